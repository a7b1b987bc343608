namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Hexstring value 
  /// </summary>
  public interface ITciHexstringValue: ITciValue
  {
    /// <summary>
    /// Get or set the hexstring value as string
    /// </summary>
    string StringValue{get;set;}

    /// <summary>
    /// Hexstring octet indexer
    /// </summary>
    /// <param name="position">0 based octet index</param>
    /// <returns>Hexstring octet </returns>
    byte  this[int position] {get;set;}

    /// <summary>
    /// Get or set the length of the hexstring value
    /// </summary>
    int Length { get;set;}
  }
}
