using System;
using System.IO;

namespace PelneMex
{
    /// <summary>
    /// 로그 파일 기록 - one file a day, named Path + PrefixFileName + "_yyyyMMdd.log".
    /// </summary>
    class MonitoringLog
    {
        public string PrefixFileName { get; set; } = "";
        public string Path { get; set; } = "";
        /// <summary>
        /// Written as the first line of each new file.
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// Appends "HH:mm:ss.fff" and text as one line, creating the folder and the day's file as
        /// needed.
        /// </summary>
        public void Print(string text)
        {
            DateTime now = DateTime.Now;
            string fileName = Path + PrefixFileName + "_" + now.ToString("yyyyMMdd") + ".log";

            Directory.CreateDirectory(Path);

            bool isNew = !File.Exists(fileName);
            using (StreamWriter writer = new StreamWriter(fileName, true))
            {
                if (isNew && HeaderText != null)
                {
                    writer.WriteLine(HeaderText);
                }
                writer.WriteLine(now.ToString("HH:mm:ss.fff") + text);
            }
        }
    }
}
