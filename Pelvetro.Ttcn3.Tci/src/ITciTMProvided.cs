namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-TM provided interface
  /// </summary>
  public interface ITciTMProvided
  {
  }
}
