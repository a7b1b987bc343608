namespace Pelvetro.Ttcn3.Tci
{
  /// <summary>
  /// TCI-TL provided interface
  /// </summary>
  public interface ITciTLProvided
  {
  }
}
