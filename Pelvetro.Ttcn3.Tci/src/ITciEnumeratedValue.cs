namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Enumeration value 
  /// </summary>
  public interface ITciEnumeratedValue : ITciValue
  {
    /// <summary>
    /// Get or set the enumaration value
    /// </summary>
    string EnumValue { get;set;}

    /// <summary>
    /// Get or set the enumaration's integer value
    /// </summary>
    int IntValue { get;set;}
  }
}
