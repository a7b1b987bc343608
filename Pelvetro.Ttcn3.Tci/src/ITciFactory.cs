namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Factory for ITci interfaces
  /// </summary>
  public interface ITciFactory
  {
    /// <summary>
    /// Create an new TCI module identifier
    /// </summary>
    /// <param name="sName">Module name</param>
    /// <returns>Module identifier instance</returns>
    ITciModuleId CreateModuleId(string sName);
    /// <summary>
    /// Create an new empty TCI parameter list
    /// </summary>
    /// <returns>Parameter list instance</returns>
    ITciParameterList CreateParameterList();
    /// <summary>
    /// Create an new empty TCI parameter 
    /// </summary>
    /// <returns>Parameter  instance</returns>
    ITciParameter CreateParameter();
  }
}
