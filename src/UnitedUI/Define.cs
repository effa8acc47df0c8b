/*
 * Holds program-wide static state that other classes read and set through these properties: the
 * login role, open forms, port and I2C settings, and shared monitor, register and receive-queue
 * objects.
 */
using System.Collections.Generic;

namespace UnitedUI
{
    class Define
    {
        public enum LoginIds
        {
            /// <summary>
            /// None (-1) is outside the 0 to 3 range of real roles, but an unset LoginId starts as
            /// Engineer because enum fields default to 0.
            /// </summary>
            None = -1,
            Engineer = 0,
            Test = 1,
            Work = 2,
            Admin = 3,
        }

        public const int MAX_CH_CNT  = 13;     // 채널 수
        public const int TCH_CH_CNT = 12;     // TCH 채널 수
        /// <summary>
        /// Touch channels use indexes 0 to 11, so the dummy channel takes 12, the last of
        /// MAX_CH_CNT slots.
        /// </summary>
        public const int DM_CH_IDX = 12;       // TCH Dummy 채널 Index

        public static string ComPort { get; set; }
        public static FormLogin FrmLogin { get; set; }
        public static FormMain FrmMain { get; set; }

        public static LoginIds LoginId { get; set; }

        public static FormSetMonInterval FrmSetMonInterval { get; set; }
        public static FormSetI2cSpeed FrmSetI2cSpeed { get; set; }
        public static FormSetI2cAddr FrmSetI2cAddr { get; set; }


        public static string I2cAddr { get; set; }

        public static Class.GlobalVariables GV { get; set; } = new Class.GlobalVariables();

        public static MonitorData MonData { get; set; } = new MonitorData();

        public static RegisterController RegControl { get; set; } = new RegisterController();

        public static Queue<string> RecvDataQue { get; set; } = new Queue<string>();

        public static Queue<Packet> RpkQue { get; set; } = new Queue<Packet>();
    }
}
