/*
 * Keeps the latest touch and count data for every channel and, when GV.MonLogEnabled is on,
 * appends rows to three text logs in the startup folder's log directory. Packet decodes device
 * replies and calls SetTouch or SetDetails on the shared Define.MonData instance; each updates the
 * ChannelData array, and logged rows follow the column headers the constructor builds. Parse
 * errors in SetTouch propagate to the caller, while SetDetails logs and swallows its own.
 */
using System;
using System.Threading;

namespace UnitedUI
{
    class MonitorData
    {
        /// <summary>
        /// SetDetails keeps counts only when SenCount exceeds this; a value of 20 or less zeroes
        /// the channel.
        /// </summary>
        const int MIN_SEN_CNT = 20;
        private ChannelData[] m_Channel = new ChannelData[Define.MAX_CH_CNT];
        public ChannelData[] Channel
        {
            get { return m_Channel; }
            set { m_Channel = value; }
        }

        static Mutex m_TDMutex = new Mutex();
        byte channel;

        PelneMex.MonitoringLog m_touchLog = new PelneMex.MonitoringLog();
        PelneMex.MonitoringLog m_percentLog = new PelneMex.MonitoringLog();
        PelneMex.MonitoringLog m_countLog = new PelneMex.MonitoringLog();

        public MonitorData()
        {
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
                m_Channel[i] = new ChannelData();

            m_touchLog.PrefixFileName = "touch";
            m_touchLog.Path = System.Windows.Forms.Application.StartupPath + @"\log\";
            string txt = "";
            for (int i = 0; i < Define.TCH_CH_CNT; i++)
            {
                txt += " CH" + (i + 1).ToString();
            }
            m_touchLog.HeaderText = txt;

            m_percentLog.PrefixFileName = "percent";
            m_percentLog.Path = System.Windows.Forms.Application.StartupPath + @"\log\";

            m_countLog.PrefixFileName = "count";
            m_countLog.Path = System.Windows.Forms.Application.StartupPath + @"\log\";

            string cntHeaderText = "";
            string perHeaderText = "";
            // Headers give two count columns and one percent column per channel, in index order,
            // matching the rows SetDetails prints; the DM_CH_IDX channel is labelled DM instead of
            // a number.
            for (int i = 0; i < Define.MAX_CH_CNT; i++)
            {
                if (i == Define.DM_CH_IDX)
                {
                    cntHeaderText += " DM_SEN";
                    cntHeaderText += " DM_REF";
                    perHeaderText += " DM(%)";
                }
                else
                {
                    cntHeaderText += " CH" + (i + 1).ToString() + "_SEN";
                    cntHeaderText += " CH" + (i + 1).ToString() + "_REF";
                    perHeaderText += " CH" + (i + 1).ToString() + "(%)";
                }
            }
            m_countLog.HeaderText = cntHeaderText;
            m_percentLog.HeaderText = perHeaderText;
        }

        /// <summary>
        /// touchStr must hold at least six hex digits: three bytes of four 2-bit states each,
        /// lowest bits first, filling channels 0 to 11. E.g. a first byte of 0x1B gives channels 0
        /// to 3 the states 3, 2, 1 and 0.
        /// </summary>
        public void SetTouch(string touchStr)
        {
            byte touch;
            string txt = "";

            for (int i = 0; i < 3; i++)
            {
                touch = Convert.ToByte(touchStr.Substring(i * 2, 2), 16);

                for (int j = 0; j < 4; j++)
                {
                    m_Channel[i * 4 + j].Touch = (byte)((touch >> (j * 2)) & 0x03);
                }
            }

            if (Define.GV.MonLogEnabled)
            {
                for (int i = 0; i < Define.TCH_CH_CNT; i++)
                    txt += " " + Define.MonData.Channel[i].Touch.ToString();
                if (Define.GV.MonLogEnabled == true)
                    m_touchLog.Print(txt);
            }
        }

        /// <summary>
        /// Percent is the raw byte times 0.05, e.g. 200 gives 10.00, so it tops out at 12.75. An
        /// out-of-range channel index throws inside the try and is only logged.
        /// </summary>
        public void SetDetails(Packet rpk)
        {
            try
            {
                channel = rpk.Channel;
                if (rpk.SenCount > MIN_SEN_CNT)
                {
                    m_Channel[channel].SenCount = rpk.SenCount;
                    m_Channel[channel].RefCount = rpk.RefCount;
                    m_Channel[channel].Percent = (float)(Convert.ToDouble(rpk.TouchPer) * 0.05);
                }
                else
                {
                    m_Channel[channel].SenCount = 0;
                    m_Channel[channel].RefCount = 0;
                    m_Channel[channel].Percent = 0;
                }

                // A row for all channels is written only when the DM channel's packet arrives,
                // capturing every channel's latest values at that moment.
                if (Define.GV.MonLogEnabled == true && channel == Define.DM_CH_IDX)
                {
                    string strCnt = "";
                    string strPer = "";
                    for (int i = 0; i < Define.MAX_CH_CNT; i++)
                    {
                        strCnt += " " + Define.MonData.Channel[i].SenCount.ToString();
                        strCnt += " " + Define.MonData.Channel[i].RefCount.ToString();
                        strPer += " " + Define.MonData.Channel[i].Percent.ToString("F2");
                    }

                    m_countLog.Print(strCnt);
                    m_percentLog.Print(strPer);
                }
            }
            catch (Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }
        }
    }
}
