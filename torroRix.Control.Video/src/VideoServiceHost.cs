/*
 * Runs a polling thread that, every 800 ms, walks all video windows of the owning UC_VideoCtrl and
 * starts or stops their local recording. Scheduled recording follows a per-camera record strategy
 * that stores, for each weekday, a string with one character per hour. Alarm recording is stopped
 * once it has run longer than LocalConfig.RunConfig.AlarmRecordTimeTotal seconds. Each change to a
 * window's record type or start time is written back to the window pool with
 * UpdateVideoPlayModelEx. Start creates the thread only once, and Stop aborts it and clears the
 * field so that Start can create it again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Threading;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Data.BLL;
using torroRix.Data.Model;

namespace torroRix.Control.Video
{
    /// <summary>
    /// 类VideoServiceHost的摘要说明。
    /// </summary>
    /// <remarks>
    /// VideoServiceHost
    /// 视频调度中心服务
    /// </remarks>
    public class VideoServiceHost
    {
        #region 字段

        /// <summary>
        /// 视频调用界面对象
        /// </summary>
        private Monitor.UC_VideoCtrl ucVideoCtrl;

        /// <summary>
        /// 数据访问接口层的视频连接服务器对象
        /// </summary>
        private torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();

        /// <summary>
        /// 布防录像对象
        /// </summary>
        private torroRix.Data.BLL.Tbl_RecordStrategy bRecordStrategy = new torroRix.Data.BLL.Tbl_RecordStrategy();

        /// <summary>
        /// 录像线程
        /// </summary>
        private Thread RecordThread;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_ucVideoCtrl">视频调用界面</param>
        public VideoServiceHost(Monitor.UC_VideoCtrl _ucVideoCtrl)
        {
            // The control supplies the window pool, the record pool and the start and stop
            // recording calls that the loop relies on.
            ucVideoCtrl = _ucVideoCtrl;
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 启动视频循环服务
        /// </summary>
        public void Start()
        {
            // Repeated calls do nothing while a thread exists. The thread is not marked as
            // background, so it keeps running until Stop aborts it.
            if (RecordThread == null)
            {
                RecordThread = new Thread(new ThreadStart(DoRecordThread));
                RecordThread.Start();
            }
        }

        /// <summary>
        /// 终止视频循环服务
        /// </summary>
        public void Stop()
        {
            try
            {
                if (RecordThread != null)
                {
                    // The abort lands inside the loop, whose catch logs the abort message before
                    // the runtime rethrows it and ends the thread.
                    RecordThread.Abort();
                    RecordThread = null;
                }
            }

            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 循环检查布防录像和报警录像
        /// </summary>
        private void DoRecordThread()
        {
            while (true)
            {
                try
                {
                    // A fresh list is fetched on every pass, so windows opened or closed between
                    // passes are picked up.
                    List<VideoCrlData.VideoPlayModelEx> VideoPlayModelEx_List = ucVideoCtrl.bVideoPlayModelExDataPool.GetAllVideoPlayModelExList();
                    if ((VideoPlayModelEx_List != null) && (VideoPlayModelEx_List.Count > 0))
                    {
                        for (int i = 0; i < VideoPlayModelEx_List.Count; i++)
                        {
                            VideoCrlData.VideoPlayModelEx oItem = VideoPlayModelEx_List[i];
                            VideoModel model = oItem.Object as VideoModel;
                            if (model != null)
                            {
                                // An empty result means the camera has no strategy row, and the
                                // schedule step is skipped.
                                string strDayTime = DayTimes(model.CameraId);
                                if (strDayTime != "")
                                {
                                    char[] chStr = strDayTime.ToCharArray();
                                    int nHour = DateTime.Now.Hour;
                                    // Character n stands for hour n of today. At 14:20 the
                                    // character at index 14 decides; a string of 14 or fewer
                                    // characters skips the schedule for that hour.
                                    if (chStr.Length >= 0 && chStr.Length > nHour)
                                    {
                                        if (chStr[nHour].ToString() == "1")
                                        {
                                            // During a scheduled hour this runs on every pass. The
                                            // type becomes StrategyRecord and StartRecordTime is
                                            // renewed each time, even for a window that was
                                            // recording for an alarm.
                                            ucVideoCtrl.StartRecordFiles(oItem.WindowIndex, 0);
                                            oItem.LocalRecordType = LocalRecordType.StrategyRecord;
                                            oItem.StartRecordTime = DateTime.Now;
                                            ucVideoCtrl.bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oItem);
                                        }
                                        else
                                        {
                                            // Only recording this loop started is stopped, and
                                            // only when the record pool holds the window. Manual
                                            // and alarm recordings are left alone.
                                            if (ucVideoCtrl.bRecordDataPool.ExistWindowIndex(oItem.WindowIndex) && (oItem.LocalRecordType == LocalRecordType.StrategyRecord))
                                            {
                                                ucVideoCtrl.StopRecordFiles(oItem.WindowIndex);
                                                oItem.LocalRecordType = LocalRecordType.None;
                                                ucVideoCtrl.bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oItem);
                                            }
                                        }
                                    }
                                }

                                // The alarm limit is checked whether or not a schedule exists.
                                // With a limit of 30 and a start 31 s ago, recording stops on this
                                // pass.
                                if (oItem.LocalRecordType == LocalRecordType.AlarmRecord)
                                {
                                    TimeSpan timeSpan = DateTime.Now - oItem.StartRecordTime;
                                    if (timeSpan.TotalSeconds > LocalConfig.RunConfig.AlarmRecordTimeTotal)
                                    {
                                        ucVideoCtrl.StopRecordFiles(oItem.WindowIndex);
                                        oItem.LocalRecordType = LocalRecordType.None;
                                        ucVideoCtrl.bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oItem);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // One exception ends the current pass for all remaining windows. The loop then
                    // continues on the next pass.
                    LogManager.WriteErrorLog(ex.Message);
                }

                // Because of this pause, start, stop and alarm limits can lag by up to about 800
                // ms plus the pass time.
                Thread.Sleep(800);
            }
        }

        /// <summary>
        /// Looks up the camera's strategy row and returns the string for today's weekday, or ""
        /// when no row exists.
        /// </summary>
        private string DayTimes(string CameraId)
        {
            string strDayTimes = "";
            torroRix.Data.Model.Tbl_RecordStrategy model = bRecordStrategy.GetModel(CameraId);
            if (model == null)
            {
                return "";
            }

            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    strDayTimes = model.Sunday;
                    break;
                case DayOfWeek.Monday:
                    strDayTimes = model.Monday;
                    break;
                case DayOfWeek.Tuesday:
                    strDayTimes = model.Tuesday;
                    break;
                case DayOfWeek.Wednesday:
                    strDayTimes = model.Wednesday;
                    break;
                case DayOfWeek.Thursday:
                    strDayTimes = model.Thursday;
                    break;
                case DayOfWeek.Friday:
                    strDayTimes = model.Friday;
                    break;
                case DayOfWeek.Saturday:
                    strDayTimes = model.Saturday;
                    break;
            }

            return strDayTimes;
        }

        #endregion
    }
}
