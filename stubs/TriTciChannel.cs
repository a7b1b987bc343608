// Stand-in for the TTCN-3 test engine's TRI channel, a host program that is not available here.
// It takes the engine's requests as text lines on standard input, one request a line, calls them
// on the adapter that TriProvider holds, and prints what the adapter enqueues for the engine.
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Threading;
using Pelvetro.Ttcn3.Tri;

namespace TestCast.Ttcn3.TriTci
{
    /// <summary>
    /// Connection events that the channel reports to the program.
    /// </summary>
    public interface IChannelEventHandler
    {
        void OnConnectionEstablished();
        void OnConnectionClosed();
        void OnError(string sErrorDescription);
    }

    /// <summary>
    /// The channel to the test engine: requests come in as lines on standard input, in the form
    /// "operation argument...", the last argument taking the rest of the line.
    /// </summary>
    public sealed class TriTciChannel
    {
        private static TriTciChannel s_instance = new TriTciChannel();

        public static TriTciChannel Instance
        {
            get { return s_instance; }
        }

        public string ApplicationName { get; set; }

        public IChannelEventHandler EventHandler { get; set; }

        /// <summary>
        /// Reports the connection as established and reads requests on a background thread until
        /// the input ends, then reports it closed.
        /// </summary>
        public bool Open()
        {
            EventHandler.OnConnectionEstablished();
            Thread reader = new Thread(ReadRequests);
            reader.IsBackground = true;
            reader.Start();
            return true;
        }

        /// <summary>
        /// Prints a message that the adapter hands on to the engine.
        /// </summary>
        public void EnqueueMessage(ITriPortId tsiPortId, ITriAddress sutAddress, ITriComponentId componentId, ITriMessage msg)
        {
            Console.WriteLine("EnqueueMessage " + tsiPortId.PortName + " " + componentId.ComponentName + " "
                + (sutAddress == null ? "-" : Text(sutAddress.EncodedAddress)) + " " + Text(msg.EncodedMessage));
        }

        private void ReadRequests()
        {
            string sLine;
            while ((sLine = Console.In.ReadLine()) != null)
            {
                try
                {
                    Console.WriteLine(Call(sLine));
                }
                catch (Exception e)
                {
                    EventHandler.OnError((e is TargetInvocationException ? e.InnerException : e).Message);
                }
            }
            EventHandler.OnConnectionClosed();
        }

        /// <summary>
        /// Calls the operation a request names and returns "operation: status".
        /// </summary>
        private static string Call(string sLine)
        {
            string[] request = sLine.Split(' ', 2);
            object adapter = TriProvider.Instance.TriCommunicationSA;
            MethodInfo method = typeof(ITriCommunicationSA).GetMethod(request[0]);
            if (method == null)
            {
                adapter = TriProvider.Instance.TriPlatformPA;
                method = typeof(ITriPlatformPA).GetMethod(request[0]);
            }
            if (method == null)
            {
                throw new ArgumentException("Unknown operation: " + request[0]);
            }

            ParameterInfo[] parameters = method.GetParameters();
            int nIn = Array.FindAll(parameters, p => !p.IsOut).Length;
            string[] texts = nIn == 0 ? new string[0] : (request.Length > 1 ? request[1] : "").Split(' ', nIn);
            if (texts.Length < nIn)
            {
                throw new ArgumentException(request[0] + " takes " + nIn + " arguments");
            }

            object[] args = new object[parameters.Length];
            for (int i = 0, j = 0; i < parameters.Length; i++)
            {
                if (!parameters[i].IsOut)
                {
                    args[i] = Read(parameters[i].ParameterType, texts[j++]);
                }
            }
            TriStatus status = (TriStatus)method.Invoke(adapter, args);
            string sResult = request[0] + ": " + (status == TriStatus.OK ? "OK" : "FAILED");
            foreach (ParameterInfo p in parameters)
            {
                if (p.IsOut)
                {
                    sResult += " " + args[p.Position];
                }
            }
            return sResult;
        }

        private static object Read(Type type, string sText)
        {
            if (sText == "-")
            {
                return null;
            }
            if (type == typeof(ITriComponentId))
            {
                return new TestComponent(sText);
            }
            if (type == typeof(ITriPortId))
            {
                return ReadPort(sText);
            }
            if (type == typeof(ITriPortIdList))
            {
                return new PortIdList(Array.ConvertAll(sText.Split(','), ReadPort));
            }
            if (type == typeof(ITriTestCaseId) || type == typeof(ITriFunctionId) || type == typeof(ITriSignatureId))
            {
                return new QualifiedName(sText);
            }
            if (type == typeof(ITriMessage) || type == typeof(ITriAddress))
            {
                return new EncodedData(Encoding.UTF8.GetBytes(sText));
            }
            if (type == typeof(long))
            {
                return long.Parse(sText);
            }
            if (type == typeof(string))
            {
                return sText;
            }
            throw new ArgumentException("Cannot read " + type.Name + " from " + sText);
        }

        /// <summary>
        /// Reads a port id written as component.port.
        /// </summary>
        private static ITriPortId ReadPort(string sText)
        {
            string[] parts = sText.Split('.', 2);
            if (parts.Length < 2)
            {
                throw new ArgumentException("A port id is component.port: " + sText);
            }
            return new PortId(new TestComponent(parts[0]), parts[1]);
        }

        private static string Text(byte[] data)
        {
            return Encoding.UTF8.GetString(data);
        }

        private sealed class TestComponent : ITriComponentId
        {
            private string m_sName;

            public TestComponent(string sName)
            {
                m_sName = sName;
            }

            public string ComponentId => m_sName;
            public string ComponentName => m_sName;
            public IQualifiedName ComponentTypeName => null;

            public bool Equals(ITriComponentId comp)
            {
                return comp != null && comp.ComponentName == m_sName;
            }

            public override bool Equals(object obj)
            {
                return Equals(obj as ITriComponentId);
            }

            public override int GetHashCode()
            {
                return m_sName.GetHashCode();
            }
        }

        private sealed class PortId : ITriPortId
        {
            public PortId(ITriComponentId component, string sPortName)
            {
                Component = component;
                PortName = sPortName;
            }

            public string PortName { get; }
            public ITriComponentId Component { get; }
            public bool IsArray => false;
            public int PortIndex => 0;
            public IQualifiedName PortTypeName => null;
        }

        private sealed class PortIdList : ITriPortIdList
        {
            private ITriPortId[] m_ports;

            public PortIdList(ITriPortId[] ports)
            {
                m_ports = ports;
            }

            public int Size => m_ports.Length;
            public bool IsEmpty => m_ports.Length == 0;
            public ITriPortId this[int index] => m_ports[index];

            public IEnumerator GetEnumerator()
            {
                return m_ports.GetEnumerator();
            }
        }

        private sealed class QualifiedName : ITriTestCaseId, ITriFunctionId, ITriSignatureId
        {
            public QualifiedName(string sBaseName)
            {
                BaseName = sBaseName;
            }

            public string ModuleName => null;
            public string BaseName { get; }

            public bool Equals(IQualifiedName name)
            {
                return name != null && name.ModuleName == ModuleName && name.BaseName == BaseName;
            }
        }

        /// <summary>
        /// A message or an address, held as encoded bytes.
        /// </summary>
        private sealed class EncodedData : ITriMessage, ITriAddress
        {
            private byte[] m_data;
            private int m_nBits;

            public EncodedData(byte[] data)
            {
                SetEncodedMessage(data, data.Length * 8);
            }

            public byte[] EncodedMessage
            {
                get { return m_data; }
                set { SetEncodedMessage(value, value.Length * 8); }
            }

            public byte[] EncodedAddress
            {
                get { return EncodedMessage; }
                set { EncodedMessage = value; }
            }

            public int NumberOfBits => m_nBits;

            public void SetEncodedMessage(byte[] encodedData, int numberOfBits)
            {
                m_data = encodedData;
                m_nBits = numberOfBits;
            }

            public void SetEncodedAddress(byte[] encodedData, int numberOfBits)
            {
                SetEncodedMessage(encodedData, numberOfBits);
            }

            public bool Equals(ITriMessage msg)
            {
                return msg != null && msg.NumberOfBits == m_nBits && msg.EncodedMessage.AsSpan().SequenceEqual(m_data);
            }

            public bool Equals(ITriAddress addr)
            {
                return addr != null && addr.NumberOfBits == m_nBits && addr.EncodedAddress.AsSpan().SequenceEqual(m_data);
            }
        }
    }
}
