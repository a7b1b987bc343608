namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Float value 
  /// </summary>
  public interface ITciFloatValue: ITciValue
  {
    /// <summary>
    /// Get or set the float value
    /// </summary>
    double FloatValue {get;set;}

    /// <summary>
    /// Get or set the float value as string,
    /// e.g. used for retrieving different values: NEGATIVE_INFINITY, 
    /// POSITIVE_INFINITY, NOT_A_NUMBER 
    /// </summary>
    string StringValue {get;set;}
  }
}
