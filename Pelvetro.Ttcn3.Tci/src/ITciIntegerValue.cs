namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Integer value 
  /// </summary>
  public interface ITciIntegerValue: ITciValue
  {
    /// <summary>
    /// Get or set the integer's long value 
    /// </summary>
    long IntegerValue {get;set;}

    /// <summary>
    /// Get or set the integer value as string, e.g. for holding very large values
    /// </summary>
    string StringValue {get;set;}
  }
}
