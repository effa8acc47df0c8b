/*
 * Runs a loop that drains raw text chunks from Define.RecvDataQue, appends them to a buffer and
 * cuts out frames that start with '$' and end with '#'. Each frame becomes a Packet, which goes to
 * Define.RpkQue when it parses as a packet and to the error log otherwise; Stop ends the loop
 * after the current pass.
 */
using System;
using System.Threading;

namespace UnitedUI
{
    class ReceiveThread
    {
        /// <summary>
        /// Holds text carried over between chunks, such as a frame whose '#' has not arrived yet.
        /// </summary>
        volatile string m_sRData = "";
        private volatile bool m_bStop = false;

        public void Stop()
        {
            m_bStop = true;
        }

        public void DoWork()
        {
            while (!m_bStop)
            {
                if (Define.RecvDataQue.Count == 0)
                {
                    // Polls every millisecond while the queue is empty.
                    Thread.Sleep(1);
                    continue;
                }

                m_sRData += Define.RecvDataQue.Dequeue();

                while (m_sRData.Length > 0)
                {
                    try
                    {
                        // Text before the first '$' is dropped, e.g. "xx$AB#$C" becomes "$AB#$C",
                        // yielding "$AB#" and keeping "$C" for later.
                        int iStart = m_sRData.IndexOf('$', 0);
                        if (iStart > 0)
                        {
                            m_sRData = m_sRData.Substring(iStart);
                            iStart = 0;
                        }
                        int iEnd = m_sRData.IndexOf('#');
                        if (iEnd == -1) // When don't exist end keyword
                            break;
                        // This is reached only when a '#' exists but no '$' does, so the whole
                        // buffer is discarded.
                        if (iStart == -1)
                        {
                            m_sRData = "";
                            break;
                        }

                        string sData = m_sRData.Substring(iStart, (iEnd - iStart) + 1);
                        // If several '$' come before the end, only the last one counts, e.g.
                        // "$AB$CD#" is read as "$CD#".
                        int idxStart = sData.LastIndexOf('$');
                        if (idxStart != 0)
                        {
                            sData = sData.Substring(idxStart);
                        }
                        Packet recvPk = new Packet(sData);

                        // To exclude hardware monitoring relay status log.
                        if (recvPk.Kind != PelneMex.PacketBase.Kinds.HwReadRelayStatus)
                        {
                            PelneMex.SystemLog.DBGOUT("[RECV][" + sData + "]");
                        }

                        if (recvPk.IsPacket == true)
                        {
                            Define.RpkQue.Enqueue(recvPk);          // Packet Result Queue
                        }
                        else
                        {
                            // If not packet code, log display.
                            PelneMex.SystemLog.ERROUT("[RECV][ERROR PACKET][" + sData + "]");
                        }

                        // This removes the consumed frame, including the skipped prefix, and keeps
                        // the remainder for the next pass.
                        m_sRData = m_sRData.Substring((iEnd - iStart) + 1, m_sRData.Length - ((iEnd - iStart) + 1));
                    }
                    catch (Exception ex)
                    {
                        PelneMex.SystemLog.ExceptionLog(ex);
                        // The frame that threw is dropped, so it is not parsed again.
                        m_sRData = m_sRData.Substring(m_sRData.IndexOf('#') + 1);
                    }
                }
            }
        }
    }
}
