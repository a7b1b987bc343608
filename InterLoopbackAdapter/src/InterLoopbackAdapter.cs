/*
 * A console adapter that registers one object as both the TRI system adapter and the platform
 * adapter, opens the TestCast channel and then blocks until the connection closes. When a test
 * case starts, it records the system ports. Map calls attach component ids to those ports in a
 * parallel array of lists. A message sent on one system port is enqueued back to the components
 * mapped on every other system port. Port state shared between callbacks is guarded by locking the
 * adapter instance, and map, unmap and send return FAILED unless TriExecuteTestCase has run first.
 */
using System;
using System.Collections.Generic;
using Pelvetro.Ttcn3.Tri;
using TestCast.Ttcn3.TriTci;

namespace InterLoopbackAdapter
{
    class Program
    {
        static void Main(string[] args)
        {
            // Constructing Comm registers it with TriProvider and the channel before Run opens the
            // channel, so the handlers are in place before any callback can arrive.
            Comm comm = new Comm();
            comm.Run();
        }
    }

    /// <summary>
    /// Serves the communication and platform callbacks and the channel events. Most operations only
    /// log and report OK; the real state is the system port list and its mapped components.
    /// </summary>
    class Comm : ITriCommunicationSA, ITriPlatformPA, IChannelEventHandler
    {
        /// <summary>
        /// Base name of the running test case, set at start and only read again for the end-of-test
        /// log line.
        /// </summary>
        private String m_TestCase;
        /// <summary>
        /// System ports handed over by TriExecuteTestCase. Null means no test case is running,
        /// which TriMap, TriUnmap and SendMessage check before touching anything.
        /// </summary>
        private ITriPortIdList m_lSysPortList;
        /// <summary>
        /// One list per entry of m_lSysPortList at the same index, created on first map. Example:
        /// with ports [A, B], the array has length 2, and mapping component C to B puts C into
        /// entry 1.
        /// </summary>
        private List<ITriComponentId>[] m_lMappedComponents;

        /// <summary>
        /// Starts unsignalled; Run waits on it and OnConnectionClosed sets it, which is what lets
        /// the process end.
        /// </summary>
        private System.Threading.AutoResetEvent m_evDone = new System.Threading.AutoResetEvent(false);

        public Comm()
        {
            // set communication part interfaces to be served
            TriProvider.Instance.TriCommunicationSA = this;
            TriProvider.Instance.TriPlatformPA = this;

            TriTciChannel.Instance.ApplicationName = "InterLoopbackAdapter";
            // The event handler must be set before Run calls Open so that connection events reach
            // this object.
            TriTciChannel.Instance.EventHandler = this;
        }

        private void PrintLine(String sMsg)
        {
            // Uses the same lock as the port state so log lines do not interleave. Because Monitor
            // locks are reentrant, PrintLine can be called from inside the locked sections of
            // TriMap and the other port methods without deadlocking.
            lock (this)
            {
                Console.WriteLine(DateTime.Now.ToLongTimeString() + ": " + sMsg);
            }
        }

        /// <summary>
        /// Opens the channel and parks the calling thread. If Open fails it returns at once and
        /// Main ends; otherwise it only returns after OnConnectionClosed signals m_evDone.
        /// </summary>
        public void Run()
        {
            // Start communication part
            if (!TriTciChannel.Instance.Open())
            {
                PrintLine("Error connection to TestCast");
                return;
            }

            // wait
            m_evDone.WaitOne(System.Threading.Timeout.Infinite, false);
        }

        /// <summary>
        /// The procedure-based operations here and below only log and return OK, so the test
        /// executor sees success while nothing is forwarded.
        /// </summary>
        public TriStatus TriCall
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddress sutAddress,
                ITriSignatureId signatureId,
                ITriParameterList parameterList
            )
        {
            PrintLine("TriCall not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriCallBC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,  // maybe null
                ITriSignatureId signatureId,
                ITriParameterList parameterList
            )
        {
            PrintLine("TriCallBC not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriCallMC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,  // maybe null
                ITriAddressList sutAddresses,
                ITriSignatureId signatureId,
                ITriParameterList parameterList
            )
        {
            PrintLine("TriCallMC not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriRaise
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddress sutAddress,
                ITriSignatureId signatureId,
                ITriException exc
            )
        {
            PrintLine("TriRaise not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriRaiseBC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriSignatureId signatureId,
                ITriException exc
            )
        {
            PrintLine("TriRaiseBC not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriRaiseMC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddressList sutAddresses,
                ITriSignatureId signatureId,
                ITriException exc
            )
        {
            PrintLine("TriRaiseMC not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriReply
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddress sutAddress,
                ITriSignatureId signatureId,
                ITriParameterList parameterList,
                ITriParameter returnValue
            )
        {
            PrintLine("TriReply not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriReplyBC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriSignatureId signatureId,
                ITriParameterList parameterList,
                ITriParameter returnValue
            )
        {
            PrintLine("TriReplyBC not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriReplyMC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddressList sutAddresses,
                ITriSignatureId signatureId,
                ITriParameterList parameterList,
                ITriParameter returnValue
            )
        {
            PrintLine("TriReplyMC not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriEndTestCase()
        {
            lock( this )
            {
                // Clearing the list makes later map and send calls return FAILED;
                // m_lMappedComponents keeps its old lists until the next TriExecuteTestCase or
                // TriSAReset replaces them.
                m_lSysPortList = null;
            }
            PrintLine("Testcase has ended: " + m_TestCase);
            return TriStatus.OK;
        }

        public TriStatus TriExecuteTestCase
            (
                ITriTestCaseId testCaseId,
                ITriPortIdList portIdList
            )
        {
            // These assignments are made without taking the lock that the port methods use.
            m_TestCase = testCaseId.BaseName;
            PrintLine("Testcase has started: " + m_TestCase);
            m_lSysPortList = portIdList;
            // The array has one slot per system port, all null, so slot i always corresponds to
            // m_lSysPortList[i].
            m_lMappedComponents = new List<ITriComponentId>[ portIdList.Size ];
            return TriStatus.OK;
        }

        public TriStatus TriSAReset()
        {
            lock( this )
            {
                // Unlike TriEndTestCase, a reset drops the mapped components as well.
                m_lSysPortList = null;
                m_lMappedComponents = null;
            }
            return TriStatus.OK;
        }

        public TriStatus TriMap
            (
                ITriPortId compPortId,
                ITriPortId tsiPortId
            )
        {
            // Looks up the system port by name and appends the component that owns compPortId.
            // Duplicates are not checked, so mapping the same component twice lists it twice and
            // SendMessage would then enqueue each message to it twice.
            PrintLine("TRI Map called for port:" + tsiPortId.PortName);
            lock( this )
            {
                if( m_lSysPortList == null )
                {
                    PrintLine("Out of test case");
                    return TriStatus.FAILED;
                }

                // Linear search by PortName; the first match wins. Returning from inside the lock
                // releases it. A name with no match falls through to FAILED.
                for( int i = 0; i < m_lSysPortList.Size; i++ )
                {
                    if( m_lSysPortList[i].PortName == tsiPortId.PortName )
                    {
                        if( m_lMappedComponents[i] == null )
                        {
                            m_lMappedComponents[i] = new List<ITriComponentId>();
                        }
                        m_lMappedComponents[i].Add( compPortId.Component );
    
                        return TriStatus.OK;
                    }
                }
            }

            PrintLine("TriMap: Unknown port");
            return TriStatus.FAILED;
        }

        public TriStatus TriUnmap
            (
                ITriPortId compPortId,
                ITriPortId tsiPortId
            )
        {
            // Mirrors TriMap's lookup, but List.Remove removes only the first occurrence and
            // returns OK even when the component was never mapped.
            PrintLine("TRI Unmap called for port:" + tsiPortId.PortName);
            lock( this )
            {
                if( m_lSysPortList == null )
                {
                    PrintLine("Out of test case");
                    return TriStatus.FAILED;
                }

                for( int i = 0; i < m_lSysPortList.Size; i++ )
                {
                    if( m_lSysPortList[i].PortName == tsiPortId.PortName )
                    {
                        if( m_lMappedComponents[i] == null )
                        {
                            // Creating an empty list keeps the Remove call valid for a port that
                            // was never mapped.
                            m_lMappedComponents[i] = new List<ITriComponentId>();
                        }
                        m_lMappedComponents[i].Remove( compPortId.Component );

                        return TriStatus.OK;
                    }
                }
            }

            PrintLine("TriUnmap: Unknown port");
            return TriStatus.FAILED;
        }

        public TriStatus TriMapParam
            (
                ITriPortId compPortId,
                ITriPortId tsiPortId,
                ITriParameterList paramList
            )
        {
            // The parameter list is ignored; the mapping is the same as a plain TriMap.
            return TriMap( compPortId, tsiPortId );
        }

        public TriStatus TriUnmapParam
            (
                ITriPortId compPortId,
                ITriPortId tsiPortId,
                ITriParameterList paramList
            )
        {
            return TriUnmap( compPortId, tsiPortId );
        }

        public TriStatus TriStaticMap
            (
                ITriPortId compPortId,
                ITriPortId tsiPortId
            )
        {
            // Static maps are stored the same way as dynamic ones.
            return TriMap( compPortId, tsiPortId );
        }

        public TriStatus TriSetStreamValue
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddress sutAddress,
                ITriMessage streamValue
            )
        {
            // Stream values are neither read nor written; the message object is left as passed in.
            PrintLine("TriSetStreamValue not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriGetStreamValue
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddress sutAddress,
                ITriMessage streamValue
            )
        {
            PrintLine("TriGetStreamValue not implemented");
            return TriStatus.OK;
        }

        private TriStatus SendMessage
            ( 
                ITriPortId tsiPortId,
                ITriMessage msg
            )
        {
            // Delivers a message looped back to the other system ports rather than to any SUT.
            // Example: ports [A, B, C] with B unmapped and component X mapped on C. Sending on A
            // skips A (same name), skips B (null list) and enqueues the message to X with C as the
            // port.
            PrintLine("TE delivered a message to the port " + tsiPortId.PortName);
            lock( this )
            {
                // As in TriMap, a send outside a test case is refused.
                if( m_lSysPortList == null )
                {
                    PrintLine("Out of test case");
                    return TriStatus.FAILED;
                }

                for( int i = 0; i < m_lSysPortList.Size; i++ )
                {
                    // Skips the sending port itself and any port that has never had a component
                    // mapped.
                    if( m_lSysPortList[i].PortName == tsiPortId.PortName 
                    ||  m_lMappedComponents[i] == null )
                        continue;

                    foreach( ITriComponentId compId in m_lMappedComponents[i] )
                    {
                        // The receiving system port is passed as the port, and no SUT address is
                        // given.
                        TriTciChannel.Instance.EnqueueMessage(
                            m_lSysPortList[i], 
                            null, compId, msg );
                    }
                }
            }
            // OK is returned even when no other port has a mapped component and nothing was
            // enqueued.
            return TriStatus.OK;
        }

        public TriStatus TriSend
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddress address,
                ITriMessage sentMessage
            )
        {
            // The sending component and SUT address are ignored; only the port name decides where
            // the message goes. The broadcast and multicast variants below behave identically.
            return SendMessage( tsiPortId, sentMessage );
        }

        public TriStatus TriSendBC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriMessage sentMessage
            )
        {
            return SendMessage( tsiPortId, sentMessage );
        }

        public TriStatus TriSendMC
            (
                ITriComponentId componentId,
                ITriPortId tsiPortId,
                ITriAddressList addresses,
                ITriMessage sentMessage
            )
        {
            return SendMessage( tsiPortId, sentMessage );
        }

        public TriStatus TriSutActionInformal
            (
                String description
            )
        {
            // The informal action text is only logged; no SUT action takes place.
            PrintLine("TriSutActionInformal: " + description);

            return TriStatus.OK;
        }

        public TriStatus TriExternalFunction 
            (
                ITriFunctionId functionId, 
                ITriParameterList parameterList,
                ITriParameter returnValue
            )
        {
            // returnValue is left untouched, and the call still reports OK.
            PrintLine("TriExternal function not implemented for: " + functionId.BaseName);
            return TriStatus.OK;
        }

        #region Platform Adapter Interface
        // --------------------------------------------------------------------
        // Platform Adapter Interface Methods
        // --------------------------------------------------------------------

        public TriStatus TriPAReset()
        {
            return TriStatus.OK;
        }

        public TriStatus TriReadTimer
            (
                ITriTimerId timerId,
                ITriTimerDuration elapsedTime
            )
        {
            // The timer operations return OK without starting, stopping or tracking any timer, and
            // leave elapsedTime and running as passed in.
            return TriStatus.OK;
        }

        public TriStatus TriStartTimer
            (
                ITriTimerId timerId,
                ITriTimerDuration duration
            )
        {
            return TriStatus.OK;
        }

        public TriStatus TriStopTimer
            (
                ITriTimerId timerId
            )
        {
            return TriStatus.OK;
        }

        public TriStatus TriTimerRunning
            (
                ITriTimerId timerId,
                ITriBoolean running
            )
        {
            return TriStatus.OK;
        }

        public TriStatus TriStartClock
            (
                long ticksPerSecond
            )
        {
            PrintLine("TriStartClock not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriReadClock
            (
                out long timePoint
            )
        {
            PrintLine("TriReadClock not implemented");
            // The out parameter must be assigned before returning, so the clock always reads as
            // zero.
            timePoint = 0;
            return TriStatus.OK;
        }

        public TriStatus TriNextSampling
            (
                long timePoint,
                ITriPortId portId
            )
        {
            PrintLine("TriNextSampling not implemented");
            return TriStatus.OK;
        }

        public TriStatus TriBeginWait
            (
                long timePoint,
                ITriComponentId compId
            )
        {
            PrintLine("TriBeginWait not implemented");
            return TriStatus.OK;
        }
        #endregion

        #region TestCast IChannelEventHandler Interface
        // --------------------------------------------------------------------
        // TestCast EventHandler methods
        // --------------------------------------------------------------------

        /// <summary>
        /// Event IChannelEventHandler.OnConnectionClosed
        /// </summary>
        public void OnConnectionClosed()
        {
            // This is the only place m_evDone is set, so a closed connection is what releases Run
            // and ends the program.
            PrintLine("TRI Connection closed");

            // just signal the waiting main thread that we are done
            m_evDone.Set();
        }

        /// <summary>
        /// Event IChannelEventHandler.OnConnectionEstablished
        /// </summary>
        public void OnConnectionEstablished()
        {
            // Only logged; port state is set up later by TriExecuteTestCase.
            PrintLine("TRI Connection established");
        }

        /// <summary>
        /// Event IChannelEventHandler.OnError
        /// </summary>
        public void OnError( String sErrorDescription )
        {
            // Errors are only logged. m_evDone is not set here, so Run keeps waiting until the
            // connection actually closes.
            PrintLine("TRI Error: " + sErrorDescription);
        }

        #endregion
    }
}
