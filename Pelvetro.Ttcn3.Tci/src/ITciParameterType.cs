namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Parameter type 
  /// </summary>
  public interface ITciParameterType
  {
    /// <summary>
    /// Get the parameter type 
    /// </summary>
    ITciType ParameterType { get;}

    /// <summary>
    /// Get the parameter passing mode
    /// </summary>
    TciParameterPassingMode ParameterPassingMode { get;}
  }
}
