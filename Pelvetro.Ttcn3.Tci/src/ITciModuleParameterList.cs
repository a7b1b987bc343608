using System.Collections.Generic;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// List of module parameters
  /// </summary>
  public interface ITciModuleParameterList : System.Collections.IEnumerable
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
    /// <returns>Module parameter</returns>
    ITciModuleParameter this[int index] { get; }
  }
}
