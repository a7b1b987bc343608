namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Module parameter
  /// </summary>
  public interface ITciParameter
  {
    /// <summary>
    /// Get or set the parameter named identifier instance 
    /// </summary>
    string ParameterName {get;set;}

    /// <summary>
    /// Get or set the parameter passing mode instance 
    /// </summary>
    TciParameterPassingMode ParameterPassingMode  {get;set;}

    /// <summary>
    /// Get or set the parameter control value instance 
    /// </summary>
    ITciValue Parameter {get;set;}
  }
}
