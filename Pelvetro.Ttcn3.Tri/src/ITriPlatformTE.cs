/*
 * Declares callbacks for timer expiry, error text, a processing step over ports and the end of a
 * wait.
 */
using System;

namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriPlatformTE
  {
    void TriTimeout(ITriTimerId timerId);
    void TriPAErrorReq(String message);
    void TriProcessStep(ITriPortIdList ports);
    void TriEndWait(ITriComponentId compId);
  }
}
