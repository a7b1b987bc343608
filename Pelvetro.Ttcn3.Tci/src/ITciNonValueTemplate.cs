namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Value or association's non-value template could be one of the following:
  /// a matching symbol (any or all symbol), template definition
  /// </summary>
  public interface ITciNonValueTemplate
  {
    /// <summary>
    /// Shows if the non-value template is an any symbol
    /// </summary>
    bool IsAny { get; }
    /// <summary>
    /// Shows if the non-value template is an all symbol
    /// </summary>
    bool IsAll { get; }
    /// <summary>
    /// Get the non-value template definition if not a matching symbol and null otherwise
    /// </summary>
    string TemplateDef { get; }
  }
}
