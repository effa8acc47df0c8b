// Stand-in for the test jig and the touch-sensor IC on it, compiled only on non-Windows builds
// and reached only through the SerialPort stand-in. It answers each "@<head><data>#" command from
// its own state with "$<head><data>#": relays, register map, I2C speed and address, monitoring
// interval, and the touch and detail streams, whose values it simulates over time. Windows builds
// talk to the real jig.
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    internal class JigStandIn
    {
        private const int VAL_NEW_JIG = 0x80;
        private const int REG_ID_CODE = 0x00;   // read-only on the chip
        private const int TCH_CH_CNT = 12;
        private const int DM_CH_IDX = 12;
        /// <summary>
        /// Monitoring ticks that a touch stays on one channel before it moves to the next.
        /// </summary>
        private const int TOUCH_TICKS = 20;

        private readonly object m_lock = new object();
        private readonly Random m_random = new Random();
        private readonly byte[] m_regs = new byte[256];
        private readonly Timer m_timer;

        private int m_relay;
        private ushort m_monInterval = 100;     // ms
        private ushort m_i2cSpeed = 100;        // kHz
        private byte m_chipI2cAddr = 0x6A;
        private bool m_touchOn;
        private bool m_detailsOn;
        private int m_tick;

        /// <summary>
        /// Where replies and streams go; null while no port is open.
        /// </summary>
        public Action<string> Output { get; set; }

        public JigStandIn()
        {
            ResetRegisters();
            m_timer = new Timer(OnMonitorTick, null, m_monInterval, m_monInterval);
        }

        /// <summary>
        /// Takes what the program wrote: one or more "@...#" packets.
        /// </summary>
        public void Receive(string text)
        {
            foreach (string part in text.Split('#'))
            {
                int start = part.LastIndexOf('@');
                if (start < 0 || part.Length - start < 3)
                    continue;

                lock (m_lock)
                {
                    string reply;
                    try
                    {
                        reply = Answer(part.Substring(start + 1, 2), part.Substring(start + 3));
                    }
                    catch (FormatException)
                    {
                        reply = null;
                    }
                    catch (ArgumentException)
                    {
                        reply = null;
                    }

                    if (reply != null)
                        Send("$" + reply + "#");
                }
            }
        }

        private string Answer(string head, string data)
        {
            switch (head)
            {
                case "HW":
                    m_relay = Hex(data);
                    return null;
                case "HR":
                    return head + (m_relay | VAL_NEW_JIG).ToString("X2");
                case "RA":
                    return head + ReadRegisters(1, data);
                case "RR":
                    return head + ReadRegisters(Hex(data.Substring(0, 2)), data.Substring(2));
                case "RW":
                    return head + WriteRegisters(Hex(data.Substring(0, 2)), data.Substring(2));
                case "RX":
                    return head + data.Substring(0, 2) + m_regs[Hex(data.Substring(0, 2))].ToString("X2");
                case "RY":
                    WriteRegister(Hex(data.Substring(0, 2)), Hex(data.Substring(2, 2)));
                    return head + data.Substring(0, 2) + m_regs[Hex(data.Substring(0, 2))].ToString("X2");
                case "RI":
                case "RD":
                    ResetRegisters();
                    return null;
                case "RT":
                    m_touchOn = data == "E";
                    return null;
                case "RP":
                    m_detailsOn = data == "E";
                    return null;
                case "MW":
                    m_monInterval = (ushort)Hex(data);
                    m_timer.Change(m_monInterval, m_monInterval);
                    return head + m_monInterval.ToString("X4");
                case "MR":
                    return head + m_monInterval.ToString("X4");
                case "HF":
                    // 5-character version, yyyyMMdd date, then the IC name.
                    return head + "V1.00" + "20260801" + "TSM12S";
                case "HL":
                    return head + "V1.0";
                case "HP":
                    m_i2cSpeed = (ushort)Hex(data);
                    return head + m_i2cSpeed.ToString("X4");
                case "HD":
                    return head + m_i2cSpeed.ToString("X4");
                case "RH":
                    m_chipI2cAddr = (byte)Hex(data);
                    return head + m_chipI2cAddr.ToString("X2");
                case "RC":
                    return head + m_chipI2cAddr.ToString("X2");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Count, then each address with its value: "01" + "00" gives "010012".
        /// </summary>
        private string ReadRegisters(int count, string addrs)
        {
            StringBuilder sb = new StringBuilder(count.ToString("X2"));
            for (int i = 0; i < count; i++)
            {
                string addr = addrs.Substring(i * 2, 2);
                sb.Append(addr).Append(m_regs[Hex(addr)].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the pairs in order and verifies each. The first value that does not read back
        /// stops the write: "F" + address + written + read back; else "S000000".
        /// </summary>
        private string WriteRegisters(int count, string pairs)
        {
            for (int i = 0; i < count; i++)
            {
                int addr = Hex(pairs.Substring(i * 4, 2));
                int val = Hex(pairs.Substring(i * 4 + 2, 2));
                WriteRegister(addr, val);
                if (m_regs[addr] != val)
                {
                    return "F" + addr.ToString("X2") + val.ToString("X2") + m_regs[addr].ToString("X2");
                }
            }
            return "S000000";
        }

        private void WriteRegister(int addr, int val)
        {
            if (addr != REG_ID_CODE)
                m_regs[addr] = (byte)val;
        }

        private void ResetRegisters()
        {
            Array.Clear(m_regs, 0, m_regs.Length);
            m_regs[REG_ID_CODE] = 0x12;
            m_regs[0x01] = m_chipI2cAddr;
            foreach (int addr in new int[] { 0x02, 0x03, 0x06, 0x07, 0x22, 0x23 })
            {
                m_regs[addr] = 0x44;    // sensitivity 4 on both channels
            }
        }

        /// <summary>
        /// Every monitoring interval: the touch levels ("$RT" + 3 bytes, 2 bits a channel, CH1 in
        /// the lowest bits of the first byte) and, for channels 0 to 12, "$RP" + channel, sensor
        /// and reference counts and the percent in 0.05 % steps. A touch presses and releases one
        /// channel, then moves to the next.
        /// </summary>
        private void OnMonitorTick(object state)
        {
            lock (m_lock)
            {
                if (!m_touchOn && !m_detailsOn)
                    return;

                m_tick++;
                int touchCh = (m_tick / TOUCH_TICKS) % TCH_CH_CNT;
                // 0 at the start and end of the press, 300 counts in the middle.
                int press = (int)(300 * Math.Sin(Math.PI * (m_tick % TOUCH_TICKS) / TOUCH_TICKS));

                StringBuilder sb = new StringBuilder();
                int levels = 0;
                for (int ch = 0; ch <= DM_CH_IDX; ch++)
                {
                    int delta = (ch == touchCh) ? press : 0;
                    int refCnt = (ch == DM_CH_IDX) ? 2000 : 2500 + ch * 40;
                    int senCnt = refCnt + delta + m_random.Next(-8, 9);
                    int percent = Math.Max(0, Math.Min(255, (int)Math.Round((senCnt - refCnt) * 100.0 / refCnt / 0.05)));

                    if (ch < TCH_CH_CNT)
                        levels |= Level(delta) << (ch * 2);

                    sb.Append("$RP").Append(ch.ToString("X2")).Append(senCnt.ToString("X4"))
                      .Append(refCnt.ToString("X4")).Append(percent.ToString("X2")).Append('#');
                }

                if (m_touchOn)
                {
                    Send("$RT" + (levels & 0xFF).ToString("X2") + ((levels >> 8) & 0xFF).ToString("X2")
                         + ((levels >> 16) & 0xFF).ToString("X2") + "#");
                }
                if (m_detailsOn)
                {
                    Send(sb.ToString());
                }
            }
        }

        private static int Level(int delta)
        {
            if (delta < 40) return 0;
            if (delta < 120) return 1;
            if (delta < 220) return 2;
            return 3;
        }

        private void Send(string text)
        {
            Action<string> output = Output;
            if (output != null)
                output(text);
        }

        private static int Hex(string text)
        {
            return Convert.ToInt32(text, 16);
        }
    }
}
