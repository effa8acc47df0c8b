// Stand-in for System.IO.Ports.SerialPort, compiled only on non-Windows builds in place of
// System.dll's: Mono's SerialPort never raises DataReceived and cannot open a pseudo-terminal.
// It has one port, COM1, wired to the jig stand-in (JigStandIn.cs): each packet written goes to
// the jig, and the jig's replies are queued for Read and raised through DataReceived from another
// thread, as the real port does. Windows builds use the real port and the real jig.
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private const string JIG_PORT_NAME = "COM1";

        /// <summary>
        /// The device outlives the port: its state stays across disconnect and reconnect.
        /// </summary>
        private static readonly JigStandIn s_jig = new JigStandIn();

        private readonly object m_rxLock = new object();
        private readonly object m_eventLock = new object();
        private readonly List<byte> m_rxBuffer = new List<byte>();
        private bool m_isOpen;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public int BaudRate { get; set; } = 9600;
        public string PortName { get; set; } = JIG_PORT_NAME;
        public bool IsOpen { get { return m_isOpen; } }

        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            return new string[] { JIG_PORT_NAME };
        }

        public void Open()
        {
            if (m_isOpen)
                throw new InvalidOperationException("The port is already open.");
            if (PortName != JIG_PORT_NAME)
                throw new IOException("The port '" + PortName + "' does not exist.");

            m_isOpen = true;
            s_jig.Output = OnJigOutput;
        }

        public void Close()
        {
            m_isOpen = false;
            s_jig.Output = null;
            lock (m_rxLock)
            {
                m_rxBuffer.Clear();
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (m_rxLock)
                {
                    return m_rxBuffer.Count;
                }
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (m_rxLock)
            {
                int n = Math.Min(count, m_rxBuffer.Count);
                m_rxBuffer.CopyTo(0, buffer, offset, n);
                m_rxBuffer.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(string text)
        {
            if (!m_isOpen)
                throw new InvalidOperationException("The port is closed.");

            s_jig.Receive(text);
        }

        private void OnJigOutput(string text)
        {
            lock (m_rxLock)
            {
                m_rxBuffer.AddRange(Encoding.ASCII.GetBytes(text));
            }
            ThreadPool.QueueUserWorkItem(RaiseDataReceived);
        }

        /// <summary>
        /// One handler runs at a time, as on the real port's event thread. The event arguments are
        /// null: System.dll's SerialDataReceivedEventArgs has no public constructor, and the
        /// program's handler does not read them.
        /// </summary>
        private void RaiseDataReceived(object state)
        {
            lock (m_eventLock)
            {
                SerialDataReceivedEventHandler handler = DataReceived;
                if (m_isOpen && handler != null && BytesToRead > 0)
                {
                    handler(this, null);
                }
            }
        }
    }
}
