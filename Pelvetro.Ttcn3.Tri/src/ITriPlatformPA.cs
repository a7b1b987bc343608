/*
 * Declares the platform operations: reset, timers named by id, external functions, and a clock
 * that is started with a tick rate and then read, sampled and waited on. Each returns a TriStatus.
 */
namespace Pelvetro.Ttcn3.Tri
{
  public interface ITriPlatformPA
  {
    TriStatus TriPAReset();
    TriStatus TriStartTimer(ITriTimerId timerId, ITriTimerDuration duration);
    TriStatus TriStopTimer(ITriTimerId timerId);
    /// <summary>
    /// Elapsed time comes back by writing into the passed duration object, as the running state
    /// does through the passed ITriBoolean.
    /// </summary>
    TriStatus TriReadTimer(ITriTimerId timerId, ITriTimerDuration elapsedTime);
    TriStatus TriTimerRunning(ITriTimerId timerId, ITriBoolean running);
    TriStatus TriExternalFunction(ITriFunctionId functionId, ITriParameterList parameterList,
              ITriParameter returnValue);
    TriStatus TriStartClock(long ticksPerSecond);
    TriStatus TriReadClock(out long timePoint);
    TriStatus TriNextSampling(long timePoint, ITriPortId portId);
    TriStatus TriBeginWait(long timePoint, ITriComponentId compId);
  }
}
