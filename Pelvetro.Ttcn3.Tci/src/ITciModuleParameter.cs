namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Module parameter value 
  /// </summary>
  public interface ITciModuleParameter
  {
    /// <summary>
    /// Get the module paramter identifier  
    /// </summary>
    ITciModuleParameterId ModuleParameterName { get;}

    /// <summary>
    /// Get the module paramter default value (can be null if there is no default defined) 
    /// </summary>
    ITciValue DefaultValue { get; }
  }
}
