/*
 * Implements a TRI test adapter in which one object serves as the communication adapter, the
 * platform adapter and the channel event sink. Run registers the object with TriProvider, opens
 * TriTciChannel, and then blocks on an event until the channel reports that it has closed.
 * Outgoing messages from TriSend are handed unchanged to the channel's EnqueueMessage. The test
 * case name is shared state: TriExecuteTestCase stores it and TriEndTestCase reads it back.
 * Registration happens before the channel is opened, so callbacks arriving on the channel find
 * this object already in place.
 */
using System;

using Pelvetro.Ttcn3.Tri;
using TestCast.Ttcn3.TriTci;
using System.Threading;

namespace LoopbackSUT
{
    /// <summary>
    /// A single instance handles all three roles, so fields written by one callback, such as the
    /// test case name, are visible to the others.
    /// </summary>
    class TriComm : ITriCommunicationSA, ITriPlatformPA, IChannelEventHandler
    {
        /// <summary>
        /// Holds the name of the most recent test case. It is null until TriExecuteTestCase runs,
        /// and in that case string concatenation prints it as empty.
        /// </summary>
        private string m_sTestCaseName;
        /// <summary>
        /// Starts unsignaled. Run waits on it and OnConnectionClosed sets it, and because it is
        /// auto-reset, one Set releases one waiter.
        /// </summary>
        private AutoResetEvent m_evDone = new AutoResetEvent(false);

        public TriComm()
        {
        }

        /// <summary>
        /// Returns at once if Open fails; otherwise it does not return until the connection closes.
        /// </summary>
        public void Run()
        {
            // Plug this object into the TRI singleton class.
            TriProvider.Instance.TriCommunicationSA = this;
            TriProvider.Instance.TriPlatformPA = this;

            // Establish the TRI channel.
            TriTciChannel.Instance.EventHandler = this;
            TriTciChannel.Instance.ApplicationName = "LoopbackAdapter";
            if (!TriTciChannel.Instance.Open())
            {
                LogMsg("Failed to open TRI channel.");
            }
            else
            {
                // The calling thread parks here until OnConnectionClosed sets the event; then Run
                // returns and Main ends.
                m_evDone.WaitOne();
            }
        }

        /// <summary>
        /// Writes under the object's own lock, so messages from callbacks that may run on different
        /// threads are written one whole line at a time.
        /// </summary>
        private void LogMsg(string message)
        {
            lock (this)
            {
                Console.WriteLine(message);
            }
        }

        #region ITriCommunicationSA Members

        public TriStatus TriCall(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriSignatureId signatureId, ITriParameterList parameterList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriCallBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriSignatureId signatureId, ITriParameterList parameterList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriCallMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList sutAddresses, ITriSignatureId signatureId, ITriParameterList parameterList)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reads the name stored by the last TriExecuteTestCase and leaves it in place rather than
        /// clearing it.
        /// </summary>
        public TriStatus TriEndTestCase()
        {
            LogMsg("Test case " + m_sTestCaseName + " has ended.");

            return TriStatus.OK;
        }

        public TriStatus TriExecuteTestCase(ITriTestCaseId testCaseId, ITriPortIdList portIdList)
        {
            // Stored so that TriEndTestCase can report which test case ended. The port list is not
            // used.
            m_sTestCaseName = testCaseId.BaseName;
            LogMsg("Test case " + m_sTestCaseName + " has started");
            return TriStatus.OK;
        }

        /// <summary>
        /// Accepts every mapping without recording it. TriStaticMap and TriMapParam forward here,
        /// so every mapping path gets the same result.
        /// </summary>
        public TriStatus TriMap(ITriPortId compPortId, ITriPortId tsiPortId)
        {
            return TriStatus.OK;
        }

        public TriStatus TriRaise(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriSignatureId signatureId, ITriException exc)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriRaiseBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriSignatureId signatureId, ITriException exc)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriRaiseMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList sutAddresses, ITriSignatureId signatureId, ITriException exc)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriReply(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriReplyBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriReplyMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList sutAddresses, ITriSignatureId signatureId, ITriParameterList parameterList, ITriParameter returnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// No per-test state is held on the communication side, so a reset has nothing to clear.
        /// </summary>
        public TriStatus TriSAReset()
        {
            return TriStatus.OK;
        }

        /// <summary>
        /// Needs no mapping state: each message goes out using only the arguments passed to the
        /// call.
        /// </summary>
        public TriStatus TriSend(ITriComponentId componentId, 
            ITriPortId tsiPortId, 
            ITriAddress address, 
            ITriMessage sentMessage)
        {
            // Passes the TSI port, the address, the sending component and the message to the
            // channel's queue in that order, and reports OK once the enqueue call returns.
            TriTciChannel.Instance.EnqueueMessage(tsiPortId, address, componentId, sentMessage);
            return TriStatus.OK;
        }

        public TriStatus TriSendBC(ITriComponentId componentId, ITriPortId tsiPortId, ITriMessage sentMessage)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriSendMC(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddressList addresses, ITriMessage sentMessage)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriSutActionInformal(string description)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Like TriMap, this keeps no record, so unmapping a port that was never mapped also
        /// returns OK. TriUnmapParam forwards here.
        /// </summary>
        public TriStatus TriUnmap(ITriPortId compPortId, ITriPortId tsiPortId)
        {
            return TriStatus.OK;
        }

        #endregion

        #region ITriPlatformPA Members

        public TriStatus TriExternalFunction(ITriFunctionId functionId, ITriParameterList parameterList, ITriParameter returnValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region ITriPlatformPA Members


        /// <summary>
        /// The platform side holds no state, so a reset simply reports OK.
        /// </summary>
        public TriStatus TriPAReset()
        {
            return TriStatus.OK;
        }

        #endregion

        #region ITriTimerOps Members
        
        public TriStatus TriReadTimer(ITriTimerId timerId, ITriTimerDuration elapsedTime)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriStartTimer(ITriTimerId timerId, ITriTimerDuration duration)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriStopTimer(ITriTimerId timerId)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriTimerRunning(ITriTimerId timerId, ITriBoolean running)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IChannelEventHandler Members

        /// <summary>
        /// This is the only place that signals m_evDone, so it is what lets Run, and with it Main,
        /// finish.
        /// </summary>
        public void OnConnectionClosed()
        {
            LogMsg("TRI connection closed.");

            m_evDone.Set();
        }

        /// <summary>
        /// Only logs the event; Run is already waiting on m_evDone and needs no signal here.
        /// </summary>
        public void OnConnectionEstablished()
        {
            LogMsg("TRI connection established");
        }

        /// <summary>
        /// Only logs the error. It does not set m_evDone, so Run keeps waiting until
        /// OnConnectionClosed.
        /// </summary>
        public void OnError(string sErrorDescription)
        {
            LogMsg("TRI error: " + sErrorDescription);
        }


        #endregion

        #region ITriCommunicationSA Members


        public TriStatus TriGetStreamValue(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriMessage streamValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The parameter list is ignored, and the call behaves exactly like TriMap.
        /// </summary>
        public TriStatus TriMapParam(ITriPortId compPortId, ITriPortId tsiPortId, ITriParameterList paramList)
        {
            return TriMap(compPortId, tsiPortId);
        }

        public TriStatus TriSetStreamValue(ITriComponentId componentId, ITriPortId tsiPortId, ITriAddress sutAddress, ITriMessage streamValue)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Static mappings go through the same path as TriMap and also succeed without any
        /// recording.
        /// </summary>
        public TriStatus TriStaticMap(ITriPortId compPortId, ITriPortId tsiPortId)
        {
            return TriMap(compPortId, tsiPortId);
        }

        /// <summary>
        /// The parameter list is ignored, and the call behaves exactly like TriUnmap.
        /// </summary>
        public TriStatus TriUnmapParam(ITriPortId compPortId, ITriPortId tsiPortId, ITriParameterList paramList)
        {
            return TriUnmap(compPortId, tsiPortId);
        }

        #endregion

        #region ITriPlatformPA Members


        public TriStatus TriBeginWait(long timePoint, ITriComponentId compId)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriNextSampling(long timePoint, ITriPortId portId)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriReadClock(out long timePoint)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public TriStatus TriStartClock(long ticksPerSecond)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
