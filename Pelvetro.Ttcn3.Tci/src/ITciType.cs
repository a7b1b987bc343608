namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// Type of a TCI value
  /// </summary>
  public interface ITciType
  {
  }
}
