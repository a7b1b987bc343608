/*
 * Declares a single sink that takes a text message to write to a log.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ISystemInterface
  {
    void WriteToTCLog(string message);
  }
}
