namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Character string value 
  /// </summary>
  public interface ITciCharstringValue: ITciValue
  {
    /// <summary>
    /// Get or set the character string value as string
    /// </summary>
    string StringValue{get;set;}

    /// <summary>
    /// Character string indexer
    /// </summary>
    /// <param name="position">0 based character index</param>
    /// <returns>Character value </returns>
    char  this[int position] {get;set;}

    /// <summary>
    /// Get or set the length of the character string value
    /// </summary>
    int Length { get;set;}
  }
}
