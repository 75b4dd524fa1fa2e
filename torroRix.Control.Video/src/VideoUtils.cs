/*
 * Registers one-off and scheduled record downloads, gates video and channel actions on user
 * rights, writes operator log rows and works out the executing assembly's folder. Right checks run
 * only when the device model's UserDeviceType is "ZALTABEX001" and its Uid belongs to a group
 * user. They build a UserInfoModel from the DvsModelEx and defer to UserChannelRightDataPool. The
 * two download adders build a DownloadTaskModel and skip it if RecordDownloadTaskModelDataPool
 * already holds an equal one. Otherwise they write a Tbl_DownloadTask row and then add the model
 * to the pool. Two enums list context-menu and event codes and download result codes, with Chinese
 * descriptions.
 */
namespace torroRix.Control.Video
{
    using torroRix.Comm;
    using torroRix.Comm.Enums;
    using torroRix.Comm.Language;
    using torroRix.Comm.Model;
    using torroRix.Comm.Model.Alarm;
    using torroRix.Comm.Model.Video;
    using torroRix.Comm.Model.Video.DownLoadTask;
    using torroRix.Comm.Model.Video.Right;
    using torroRix.DataPools;
    using torroRix.DataPools.DownloadTask;
    using torroRix.ServerDateTime;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;

    public class VideoUtils
    {
        /// <summary>
        /// Shared by every WriteLog call; created once when the class is first used.
        /// </summary>
        private static torroRix.Data.BLL.Tbl_Log bLog = new torroRix.Data.BLL.Tbl_Log();

        /// <summary>
        /// Queues an immediate (Once) download in the Pause state and posts a user message saying
        /// whether it was added or already listed. Returns true only when the pool accepted the new
        /// task. A failed right check returns false before any message is posted.
        /// </summary>
        public static bool AddDownloadByOnceTask(VideoReplayModel oVideoReplayModel, DvsModelEx m_DvsModelEx)
        {
            bool flag = false;
            // The server clock from the device's web server supplies RunStartTime and CreateTime,
            // and is the base for a rights-limited RunEndTime, so these are in server time rather
            // than local time.
            DateTime dateTime = GIEServerDateTimeDataPool.GetDateTime(m_DvsModelEx.WebServerAddress);
            torroRix.Data.BLL.Tbl_DownloadTask task = new torroRix.Data.BLL.Tbl_DownloadTask();
            // These are the defaults kept when no right check runs: NoRight, and a run window
            // ending one month after the local clock.
            DownloadTaskModel oDownLoadTaskModel = new DownloadTaskModel {
                RightFlag = CheckRightFlag.NoRight,
                RunEndTime = DateTime.Now.AddMonths(1)
            };
            // Channel rights are checked only for group users on "ZALTABEX001" devices; every other
            // user skips the check.
            if ((m_DvsModelEx.oDvsModel.UserDeviceType == "ZALTABEX001") && Util.isGroupUser(m_DvsModelEx.oDvsModel.Uid))
            {
                List<ChannelRightInfo> channelRightInfoList = new List<ChannelRightInfo>();
                UserInfoModel model2 = Util.DvsModelEx2UserInfoModel(m_DvsModelEx, null);
                bool is2 = false;
                // Rights are checked for the RealTime permission over the requested record range
                // at the server time. channelRightInfoList and is2 come back out for the next
                // steps.
                if (!UserChannelRightDataPool.CheckUserRight(model2, oVideoReplayModel.CameraId, PermissionType.RealTime, oVideoReplayModel.StartTime, oVideoReplayModel.EndTime, dateTime, out channelRightInfoList, out is2))
                {
                    return false;
                }
                // RunEndTime is narrowed to what the returned rights allow, counting from the
                // server time.
                DateTime runEndDateTime = UserChannelRightDataPool.GetRunEndDateTime(dateTime, channelRightInfoList);
                oDownLoadTaskModel.RunEndTime = runEndDateTime;
                oDownLoadTaskModel.RightFlag = CheckRightFlag.CheckAgain;
                // When is2 is set the flag goes back to NoRight; otherwise it stays CheckAgain.
                if (is2)
                {
                    oDownLoadTaskModel.RightFlag = CheckRightFlag.NoRight;
                }
            }
            // HostId, VideoModel, state, type and RunStartTime are all set before Exits is called,
            // so the pool tests the finished model.
            oDownLoadTaskModel.HostId = m_DvsModelEx.VideoHostId;
            oDownLoadTaskModel.VideoModel = oVideoReplayModel;
            oDownLoadTaskModel.DownloadState = DownloadState.Pause;
            oDownLoadTaskModel.curDownLoadTaskType = DownloadTaskType.Once;
            oDownLoadTaskModel.RunStartTime = dateTime;
            // An equal task already in the pool leaves flag false. Then no row or pool entry is
            // made, and the "already exists" message is shown.
            if (!RecordDownloadTaskModelDataPool.Exits(oDownLoadTaskModel))
            {
                flag = true;
            }
            if (flag)
            {
                // The row gets DownLoadId "-1", DownloadTaskType 1 for a once task, State 4 and
                // Percent 0, with all times stored as ToString text. Id comes from GetMaxId on the
                // same BLL object, and the model's TaskID goes into the row.
                torroRix.Data.Model.Tbl_DownloadTask task2 = new torroRix.Data.Model.Tbl_DownloadTask {
                    ChannelId = m_DvsModelEx.oDvsModel.ChannelId,
                    ChannelName = m_DvsModelEx.oDvsModel.Name,
                    CreateTime = dateTime.ToString(),
                    DownLoadId = "-1",
                    DownloadTaskType = 1,
                    HostId = m_DvsModelEx.VideoHostId,
                    Id = task.GetMaxId(),
                    Percent = 0,
                    TaskID = oDownLoadTaskModel.TaskID,
                    RecordEndTime = oVideoReplayModel.EndTime.ToString(),
                    RecordStartTime = oVideoReplayModel.StartTime.ToString(),
                    RightFlag = (int) oDownLoadTaskModel.RightFlag,
                    RunEndTime = oDownLoadTaskModel.RunEndTime.ToString(),
                    RunStartTime = dateTime.ToString(),
                    State = 4
                };
                // The row is written before the pool add, and flag then takes the pool's result. A
                // refused add therefore shows the "already exists" message while the row stays.
                task.Add(task2);
                flag = RecordDownloadTaskModelDataPool.Add(oDownLoadTaskModel);
            }
            ShowMsgModel model3 = new ShowMsgModel();
            if (flag)
            {
                // The message is the device name, a newline, then the localized text.
                model3.Content = m_DvsModelEx.oDvsModel.Name + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_HAS_JOINED_THE_DOWNLOAD_LIST;
            }
            else
            {
                model3.Content = m_DvsModelEx.oDvsModel.Name + "\n" + LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_LIST_EXIST;
            }
            ShowMsgModelDataPool.AddShowMsgModel(model3);
            return flag;
        }

        /// <summary>
        /// Schedules a download for RunStartTime in the Waiting state. The steps match
        /// AddDownloadByOnceTask, but no user message is posted and the caller's start time drives
        /// the run window.
        /// </summary>
        public static bool AddDownloadByTimeTask(VideoReplayModel oVideoReplayModel, DateTime RunStartTime, DvsModelEx m_DvsModelEx)
        {
            // Local time by default, replaced with server time only inside the rights branch.
            // CreateTime is therefore local time for users who skip the check.
            DateTime now = DateTime.Now;
            bool flag = false;
            torroRix.Data.BLL.Tbl_DownloadTask task = new torroRix.Data.BLL.Tbl_DownloadTask();
            DownloadTaskModel oDownLoadTaskModel = new DownloadTaskModel {
                RightFlag = CheckRightFlag.NoRight,
                RunEndTime = DateTime.Now.AddMonths(1)
            };
            if ((m_DvsModelEx.oDvsModel.UserDeviceType == "ZALTABEX001") && Util.isGroupUser(m_DvsModelEx.oDvsModel.Uid))
            {
                List<ChannelRightInfo> channelRightInfoList = new List<ChannelRightInfo>();
                UserInfoModel model2 = Util.DvsModelEx2UserInfoModel(m_DvsModelEx, null);
                bool is2 = false;
                now = GIEServerDateTimeDataPool.GetDateTime(model2.WebServerAddress);
                if (!UserChannelRightDataPool.CheckUserRight(model2, oVideoReplayModel.CameraId, PermissionType.RealTime, oVideoReplayModel.StartTime, oVideoReplayModel.EndTime, now, out channelRightInfoList, out is2))
                {
                    return false;
                }
                // Unlike the once task, RunEndTime is computed from the requested RunStartTime,
                // while the right check itself used the current server time.
                DateTime runEndDateTime = UserChannelRightDataPool.GetRunEndDateTime(RunStartTime, channelRightInfoList);
                oDownLoadTaskModel.RunEndTime = runEndDateTime;
                oDownLoadTaskModel.RightFlag = CheckRightFlag.CheckAgain;
                if (is2)
                {
                    oDownLoadTaskModel.RightFlag = CheckRightFlag.NoRight;
                }
            }
            oDownLoadTaskModel.HostId = m_DvsModelEx.VideoHostId;
            oDownLoadTaskModel.VideoModel = oVideoReplayModel;
            oDownLoadTaskModel.DownloadState = DownloadState.Waiting;
            oDownLoadTaskModel.curDownLoadTaskType = DownloadTaskType.TimeTask;
            oDownLoadTaskModel.RunStartTime = RunStartTime;
            if (!RecordDownloadTaskModelDataPool.Exits(oDownLoadTaskModel))
            {
                flag = true;
            }
            if (flag)
            {
                // Same row as the once task, except DownloadTaskType is 0, CreateTime comes from
                // now and RunStartTime comes from the parameter.
                torroRix.Data.Model.Tbl_DownloadTask task2 = new torroRix.Data.Model.Tbl_DownloadTask {
                    ChannelId = m_DvsModelEx.oDvsModel.ChannelId,
                    ChannelName = m_DvsModelEx.oDvsModel.Name,
                    CreateTime = now.ToString(),
                    DownLoadId = "-1",
                    DownloadTaskType = 0,
                    HostId = m_DvsModelEx.VideoHostId,
                    Id = task.GetMaxId(),
                    Percent = 0,
                    TaskID = oDownLoadTaskModel.TaskID,
                    RecordEndTime = oVideoReplayModel.EndTime.ToString(),
                    RecordStartTime = oVideoReplayModel.StartTime.ToString(),
                    RightFlag = (int) oDownLoadTaskModel.RightFlag,
                    RunEndTime = oDownLoadTaskModel.RunEndTime.ToString(),
                    RunStartTime = RunStartTime.ToString(),
                    State = 4
                };
                task.Add(task2);
                flag = RecordDownloadTaskModelDataPool.Add(oDownLoadTaskModel);
            }
            return flag;
        }

        public static string GetAssemblyPath()
        {
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            codeBase = codeBase.Substring(8, codeBase.Length - 8);
            string[] strArray = codeBase.Split(new char[] { '/' });
            string str2 = "";
            for (int i = 0; i < (strArray.Length - 1); i++)
            {
                str2 = str2 + strArray[i] + "/";
            }
            return str2;
        }

        /// <summary>
        /// True unless a group user on a "ZALTABEX001" device fails the channel check; outMessage is
        /// empty when no check ran.
        /// </summary>
        public static bool CheckVideoRight(DvsModelEx oDvsModelEx, PermissionType PermissionType, out string outMessage)
        {
            UserInfoModel model;
            bool flag = true;
            string str = "";
            // Devices of any other type keep flag true and the empty message. Inside, the
            // else-branch sets true again for users who are not group users.
            if (oDvsModelEx.oDvsModel.UserDeviceType == "ZALTABEX001")
            {
                if (Util.isGroupUser(oDvsModelEx.oDvsModel.Uid))
                {
                    model = Util.DvsModelEx2UserInfoModel(oDvsModelEx, null);
                    // Checks the permission on the device model's own ChannelId, and str receives
                    // whatever message the rights pool reports.
                    flag = UserChannelRightDataPool.CheckVideoRight(model, oDvsModelEx.oDvsModel.ChannelId, PermissionType, out str);
                }
                else
                {
                    flag = true;
                }
            }
            outMessage = str;
            return flag;
        }

        /// <summary>
        /// Same gate as CheckVideoRight, but it asks CheckChannelPemission whether the channel
        /// holds the permission, with no time range involved.
        /// </summary>
        public static bool CheckRecordTimeDownRight(DvsModelEx oDvsModelEx, PermissionType PermissionType, out string outMessage)
        {
            UserInfoModel model;
            bool flag = true;
            string str = "";
            if (oDvsModelEx.oDvsModel.UserDeviceType == "ZALTABEX001")
            {
                if (Util.isGroupUser(oDvsModelEx.oDvsModel.Uid))
                {
                    model = Util.DvsModelEx2UserInfoModel(oDvsModelEx, null);
                    flag = UserChannelRightDataPool.CheckChannelPemission(model, oDvsModelEx.oDvsModel.ChannelId, PermissionType, out str);
                }
                else
                {
                    flag = true;
                }
            }
            outMessage = str;
            return flag;
        }

        /// <summary>
        /// Time-bounded form: it passes ExecuteTime and the StartTime to EndTime range through to
        /// the rights pool. The device-type and group-user gate is the same, and the message is
        /// empty when the check is skipped.
        /// </summary>
        public static bool CheckVideoRight(DvsModelEx oDvsModelEx, PermissionType PermissionType, DateTime ExecuteTime, DateTime StartTime, DateTime EndTime, out string outMessage)
        {
            UserInfoModel model;
            bool flag = true;
            string str = "";
            if (oDvsModelEx.oDvsModel.UserDeviceType == "ZALTABEX001")
            {
                if (Util.isGroupUser(oDvsModelEx.oDvsModel.Uid))
                {
                    model = Util.DvsModelEx2UserInfoModel(oDvsModelEx, null);
                    flag = UserChannelRightDataPool.CheckVideoRight(model, oDvsModelEx.oDvsModel.ChannelId, PermissionType, ExecuteTime, StartTime, EndTime, out str);
                }
                else
                {
                    flag = true;
                }
            }
            outMessage = str;
            return flag;
        }

        /// <summary>
        /// Writes one Tbl_Log row stamped with the local time as text and the configured user name.
        /// An exception is written to the error log instead of being thrown, so a failed write does
        /// not reach the caller.
        /// </summary>
        public static void WriteLog(string logMsg, string VideoHostId)
        {
            try
            {
                torroRix.Data.Model.Tbl_Log oLog = new torroRix.Data.Model.Tbl_Log();
                // The same text fills both Event and Description.
                oLog.Event = logMsg;
                oLog.Description = logMsg;
                oLog.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                oLog.Oparator = LocalConfig.RunConfig.UserName;
                // A null host ID is stored as an empty string.
                oLog.VideoHostId = VideoHostId ?? "";
                bLog.Add(oLog);
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Numbers for context-menu actions and device events, each labelled by its Description
        /// attribute. The values are not in sequence, and some members share a number.
        /// </summary>
        public enum contextMenuType
        {
            [Description("关闭视频视频")]
            CloseRealPlay = -1,
            [Description("开始播放")]
            StartPlay = 11,
            [Description("停止播放")]
            CloseRealPlay1 = 12,
            [Description("全屏")]
            FullScreen = 13,
            [Description("退出全屏")]
            QuitFullScreen = 14,
            [Description("抓图")]
            CatchPicture = 15,
            [Description("连续抓图结束")]
            ContinuePhotoComplete = 0x10,
            [Description("打开声音")]
            OpenSound = 0x11,
            [Description("关闭声音")]
            CloseSound = 0x12,
            [Description("打开对讲")]
            OpenVoicecom = 0x13,
            [Description("关闭对讲")]
            CloseVicecom = 20,
            [Description("开始录像")]
            StartRecordFile = 0x15,
            [Description("停止录像")]
            StopRecordFile = 0x16,
            [Description("开启广播")]
            StartBoardVoice = 0x17,
            [Description("停止广播")]
            StopBoardvoice = 0x18,
            [Description("本地播放")]
            LocalPlay = 0x19,
            [Description("关闭所视频")]
            CloseAllPay = 2,
            [Description("停止本地播放录像")]
            StopLocalPlay = 0x1b,
            [Description("停止前端播放录像")]
            CloseRePlay = 0x1c,
            [Description("停止服务器上播放录像")]
            StopServerPlay = 0x1d,
            [Description("连续抓图开始")]
            ContinueCatchPicStart = 30,
            /// <summary>
            /// OpenLocalRecord shares 0x15 (21) with StartRecordFile, and CloseLocalRecord below
            /// shares 0x16 (22) with StopRecordFile. Code that switches on the number cannot tell
            /// either pair apart.
            /// </summary>
            [Description("开始录像")]
            OpenLocalRecord = 0x15,
            [Description("停止录像")]
            CloseLocalRecord = 0x16,
            /// <summary>
            /// From 3024 upward these overlap DownLoadResult, where DownLoadComplete 3025,
            /// DownLoadRecodFileErro 3026 and DevOffice 3031 carry the same numbers, so the two
            /// enums can be matched by integer.
            /// </summary>
            [Description("文件播放完毕消息")]
            PlayFileEnd = 3024,
            [Description("下载完成")]
            DownLoadComplete = 3025,
            [Description("无录像文件")]
            DownLoadRecodFileErro = 3026,
            [Description("用户掉线")]
            UserDisConnect = 3027,
            [Description("设备掉线")]
            DeviceDisconnect = 3028,
            [Description("实时播放数据异常")]
            DeviceRealplayUnusual = 3029,
            [Description("设备升级完成通知")]
            DeviceUpgradeFinesh = 3030,
            [Description("设备或服务器异常断开")]
            DevOffice = 3031,
            [Description("设置参数")]
            SetParam = 256,
            /// <summary>
            /// SetWindowCount is the only member here without a Description.
            /// </summary>
            SetWindowCount = 3044
        }

        /// <summary>
        /// Result codes for a download attempt. None (-1) has no Description, and DownLoadIdErro's
        /// 0x8002 equals 32770, just below the other connection-related codes.
        /// </summary>
        public enum DownLoadResult
        {
            None = -1,
            [Description("正在下载")]
            DownLoadSuccess = 1,
            [Description("下载ID错误")]
            DownLoadIdErro = 0x8002,
            [Description("启动下载等待超时")]
            StartDownLoadRunTimeOut = 32868,
            [Description("设备连接己断开")]
            ConnectDevErro = 32869,
            [Description("设备连接超时断开")]
            ConnectDevTimeOut = 32870,
            [Description("下载完成")]
            DownLoadComplete = 3025,
            [Description("无录像文件")]
            DownLoadRecodFileErro = 3026,
            [Description("设备或服务器异常断开")]
            DevOffice = 3031,
            [Description("设置下载URL失败")]
            SetDownUrlErro = 11,
            [Description("下载失败")]
            DownLoadErro = 12
        }
    }
}
