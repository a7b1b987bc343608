/*
 * Declares a mutable duration held as a double, with equality against another duration.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriTimerDuration
  {
    double Duration{get;set;}
    bool Equals(ITriTimerDuration duration);
  }
}
