using System.Collections.Generic;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// List for description parameters in behavior
  /// </summary>
  public interface ITciParameterList: System.Collections.IEnumerable
  {
    /// <summary>
    /// Size of the list
    /// </summary>
    int Size {  get ;}

    /// <summary>
    /// Shows if the list is  empty
    /// </summary>
    bool IsEmpty {get;}

    /// <summary>
    /// Indexer
    /// </summary>
    /// <param name="index">0 based index</param>
    /// <returns>Parameter instance</returns>
    ITciParameter this[int index] { get; }

    /// <summary>
    /// Clear the list (remove all items)
    /// </summary>
    void Clear();

    /// <summary>
    /// Add a parameter to the list
    /// </summary>
    /// <param name="parameter">Parameter instance</param>
    void Add(ITciParameter parameter);
  }
}
