/*
 * Deletes old log files from one folder on a worker thread. Start creates that thread once, and
 * DoDeleteLog then loops forever. Every four hours it deletes the files in logPath whose names
 * carry a yyyyMMdd date more than Interval days before today. Stop aborts the thread so that a
 * later Start can make a new one.
 */
using System;
using System.IO;
using System.Threading;

namespace torroRix.Comm
{
    /// <summary>
    /// 刪除LOG類
    /// </summary>
    public class DeleteLog
    {
        /// <summary>
        /// 執行緒
        /// </summary>
        static Thread DeleteLogThread = null;
        /// <summary>
        /// 間隔週期
        /// </summary>
        const int step = 4 * 60 * 60 * 1000;

        /// <summary>
        /// 刪除間隔時間,單位：天
        /// </summary>
        public static int Interval = 7;

        /// <summary>
        /// log檔資料夾
        /// </summary>
        public static string logPath = "";

        /// <summary>
        /// 啟動
        /// </summary>
        public static void Start()
        {
            // A second Start while the thread exists does nothing, so only one cleaner runs.
            if (DeleteLogThread == null)
            {
                DeleteLogThread = new Thread(DoDeleteLog);
                DeleteLogThread.Start();
            }
        }

        /// <summary>
        /// 結束
        /// </summary>
        public static void Stop()
        {
            try
            {
                if (DeleteLogThread != null)
                {
                    DeleteLogThread.Abort();
                    DeleteLogThread = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 工作執行緒
        /// </summary>
        public static void DoDeleteLog()
        {
            while (true)
            {
                // With no folder set, the pass is skipped, but the loop still sleeps and checks
                // again later.
                if (logPath!="")
                {
                    string[] files;
                    // A missing or unreadable folder yields no files, so the pass ends quietly.
                    try { files = Directory.GetFiles(logPath); }
                    catch (Exception) { files = new string[0]; }
                    //遍歷所有
                    foreach (string filename in files)
                    {
                        //獲取檔名
                        FileInfo fileinfo = new FileInfo(filename);
                        string name = fileinfo.Name.ToLower();
                        //去掉字串
                        string time = name.Replace("error", "");
                        time = time.Replace("train", "");
                        time = time.Replace("warn", "");
                        time = time.Replace(".log", "");
                        time = time.Trim();
                        if (time.Length < 8)
                        {
                            continue;
                        }
                        time = time.Substring(0, 4) + "-" + time.Substring(4, 2) + "-" + time.Substring(6, 2);

                        DateTime dt = DateTime.Now;
                        // An unparsable date falls back to the current time, which is later than
                        // today's midnight. The difference is then negative, so the file is kept.
                        if (!DateTime.TryParse(time, out dt))
                        {
                            dt = DateTime.Now;
                        }
                        DateTime todaydt = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                        TimeSpan ts = todaydt - dt;
                        // The test is strictly greater. With Interval 7, a file dated seven days
                        // ago gives 7.0 and stays; it is deleted a day later at 8.0.
                        if (ts.TotalDays> Interval)
                        {
                            try { File.Delete(filename); }
                            catch (Exception) { }
                        }
                    }
                }                                
                Thread.Sleep(step);
            }
        }
    }
}
