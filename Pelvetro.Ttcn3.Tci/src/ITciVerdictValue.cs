namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Verdict value
  /// </summary>
  public interface ITciVerdictValue: ITciValue
  {
  }
}
