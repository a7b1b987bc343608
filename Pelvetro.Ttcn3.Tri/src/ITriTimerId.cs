/*
 * Declares a timer identity given by its name, with equality against another timer id.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriTimerId
  {
    string TimerName{get;}
    bool Equals(ITriTimerId timer);
  }
}
