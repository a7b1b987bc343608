namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Base of every TCI value
  /// </summary>
  public interface ITciValue
  {
  }
}
