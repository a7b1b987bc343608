namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Octetstring value 
  /// </summary>
  public interface ITciOctetstringValue: ITciValue
  {
    /// <summary>
    /// Get or set the octetstring value as string
    /// </summary>
    string StringValue{get;set;}

    /// <summary>
    /// Octetstring octet indexer
    /// </summary>
    /// <param name="position">0 based octet index</param>
    /// <returns>Octetstring octet </returns>
    byte this[int position] {get;set;}

    /// <summary>
    /// Get or set the length of the octetstring value
    /// </summary>
    int Length { get;set;}
  }
}
