namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-TM required interface
  /// </summary>
  public interface ITciTMRequired
  {
  }
}
