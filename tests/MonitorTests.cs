/*
 * Checks how monitoring replies are parsed into Define.MonData, and how the count, percent and
 * system logs are written. Each test builds packets from literal reply strings and reads back the
 * log files named by prefix and today's date.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PelneMex;
using Xunit;

namespace UnitedUI.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void TouchReplySetsTheTwelveLevelsInChannelOrder()
        {
            // Byte 0 holds CH1 to CH4 from the lowest bits up, byte 2 CH9 to CH12.
            new Packet("$RT1B0180#");

            byte[] expected = { 3, 2, 1, 0, 1, 0, 0, 0, 0, 0, 0, 2 };
            for (int i = 0; i < 12; i++)
                Assert.Equal(expected[i], Define.MonData.Channel[i].Touch);
        }

        [Fact]
        public void DetailsRepliesSetCountsAndPercentIncludingDm()
        {
            // Channel 02, sensor 09C4 = 2500, reference 0A28 = 2600, percent 64 = 100 steps of
            // 0.05, which is 5.0.
            new Packet("$RP0209C40A2864#");
            // Channel 0C is 12, the DM index: counts of 07D0 = 2000, and 02 steps give 0.1 %.
            new Packet("$RP0C07D007D002#");

            Assert.Equal(2500, Define.MonData.Channel[2].SenCount);
            Assert.Equal(2600, Define.MonData.Channel[2].RefCount);
            Assert.Equal(5.0, Define.MonData.Channel[2].Percent, 3);
            Assert.Equal(2000, Define.MonData.Channel[Define.DM_CH_IDX].SenCount);
            Assert.Equal(0.1, Define.MonData.Channel[Define.DM_CH_IDX].Percent, 3);

            // A sensor count of 20 or less is no reading: the channel is zeroed.
            new Packet("$RP0200140A2864#");
            Assert.Equal(0, Define.MonData.Channel[2].SenCount);
            Assert.Equal(0, Define.MonData.Channel[2].RefCount);
            Assert.Equal(0.0, Define.MonData.Channel[2].Percent);
        }

        private static string LogFile(string prefix)
        {
            return Application.StartupPath + @"\log\" + prefix + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
        }

        [Fact]
        public void FullSweepWritesOneCountAndOnePercentLineUnderTheHeader()
        {
            File.Delete(LogFile("count"));
            File.Delete(LogFile("percent"));
            // Logging is switched off again in finally, so the tests that follow write no log
            // lines.
            Define.GV.MonLogEnabled = true;
            try
            {
                // The same reply goes to every channel. The files must then hold a header and
                // exactly one line, ending with the last channel's 2500 2600 and 5.00.
                for (int ch = 0; ch < Define.MAX_CH_CNT; ch++)
                    new Packet("$RP" + ch.ToString("X2") + "09C40A2864#");
            }
            finally
            {
                Define.GV.MonLogEnabled = false;
            }

            string[] count = File.ReadAllLines(LogFile("count"));
            Assert.Equal(2, count.Length);
            Assert.StartsWith(" CH1_SEN CH1_REF", count[0]);
            Assert.EndsWith(" 2500 2600", count[1]);
            string[] percent = File.ReadAllLines(LogFile("percent"));
            Assert.Equal(2, percent.Length);
            Assert.EndsWith(" DM(%)", percent[0]);
            Assert.EndsWith(" 5.00", percent[1]);
        }

        [Fact]
        public void SystemLogWritesOnlyWhileEnabled()
        {
            string file = LogFile("system");
            File.Delete(file);

            SystemLog.SysLogEnabled = true;
            SystemLog.LOGOUT("[SEND][@HR#]");
            SystemLog.SysLogEnabled = false;
            // This runs after logging is off, so only the LOGOUT line may be in the file.
            SystemLog.ERROUT("while off");

            string[] lines = File.ReadAllLines(file);
            Assert.Single(lines);
            Assert.Contains("[SEND][@HR#]", lines[0]);
        }
    }
}
