namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Character value
  /// </summary>
  public interface ITciCharValue: ITciValue
  {
    /// <summary>
    /// Get or set the character value
    /// </summary>
    char  CharValue {get;set;}
  }
}
