namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Bitstring value 
  /// </summary>
  public interface ITciBitstringValue: ITciValue
  {
    /// <summary>
    /// Get or set the bitstring value as string
    /// </summary>
    string StringValue{get;set;}

    /// <summary>
    /// Bitstring octet indexer
    /// </summary>
    /// <param name="position">0 based octet index</param>
    /// <returns>Bitstring octet </returns>
    byte  this[int position] {get;set;}

    /// <summary>
    /// Get or set the length of the bitstring value
    /// </summary>
    int Length { get;set;}
  }
}
