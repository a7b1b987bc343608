using System.Collections.Generic;

namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// List of module identifiers
  /// </summary>
  public interface ITciModuleIdList: System.Collections.IEnumerable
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
    /// <returns>Module identifier</returns>
    ITciModuleId this[int index] { get; }
  }
}
