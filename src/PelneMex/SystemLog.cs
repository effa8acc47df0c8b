using System;
using System.Windows.Forms;

namespace PelneMex
{
    /// <summary>
    /// System log: while SysLogEnabled (Help > System Log), every call appends one line to
    /// log\system_yyyyMMdd.log; while off, nothing is written.
    /// </summary>
    static class SystemLog
    {
        public static bool SysLogEnabled { get; set; } = false;

        private static object m_lock = new object();
        private static MonitoringLog m_log = new MonitoringLog
        {
            PrefixFileName = "system",
            Path = Application.StartupPath + @"\log\"
        };

        public static void ERROUT(string text)
        {
            Write("[ERR]", text);
        }

        public static void DBGOUT(string text)
        {
            Write("[DBG]", text);
        }

        public static void LOGOUT(string text)
        {
            Write("[LOG]", text);
        }

        public static void ExceptionLog(Exception ex)
        {
            Write("[EXC]", ex.ToString());
        }

        /// <summary>
        /// Called from the UI, receive and serial threads, so the file is written under a lock. A
        /// failed write is dropped: logging must not stop the caller.
        /// </summary>
        private static void Write(string kind, string text)
        {
            if (!SysLogEnabled)
                return;

            lock (m_lock)
            {
                try
                {
                    m_log.Print(" " + kind + " " + text);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
