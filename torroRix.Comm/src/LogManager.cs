using System;
using System.IO;
using System.Text;

namespace torroRix.Comm
{
    /// <summary>
    /// Daily log files in the Log folder beside the exe: "train" + yyyyMMdd + ".log" for trace lines
    /// and "error" + yyyyMMdd + ".log" for errors, the names DeleteLog purges. It reads no
    /// LocalConfig, because the config's first load logs through here.
    /// </summary>
    public static class LogManager
    {
        private static readonly object _lock = new object();

        private static string _logPath = "";
        /// <summary>
        /// 日志文件夹
        /// </summary>
        public static string LogPath
        {
            get
            {
                if (_logPath == "")
                {
                    _logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                }
                return _logPath;
            }
        }

        /// <summary>
        /// 写跟踪日志
        /// </summary>
        public static void WriteTraceLog(string msg)
        {
            WriteLog("train", msg);
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        public static void WriteErrorLog(string msg)
        {
            WriteLog("error", msg);
        }

        private static void WriteLog(string prefix, string msg)
        {
            try
            {
                DateTime now = DateTime.Now;
                lock (_lock)
                {
                    if (!Directory.Exists(LogPath))
                    {
                        Directory.CreateDirectory(LogPath);
                    }
                    string file = Path.Combine(LogPath, prefix + now.ToString("yyyyMMdd") + ".log");
                    File.AppendAllText(file, now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
