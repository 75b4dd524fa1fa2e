/*
 * Extends the video control with its replay toolbar buttons, window-slot queries, record download
 * path handling, camera parameter get/set, display mirroring, last-session saving and a background
 * reconnect loop. Most methods read the per-window VideoPlayModelEx from bVideoPlayModelExDataPool
 * by window index, and a window's Object is either a VideoReplayModelEx or a VideoModel, which
 * decides what each handler can do. Device calls go through the axGIE_VideoActiveX1 control, and
 * each call and its return value are written to the trace log. Results go out two ways: to
 * subscribers through FireResponseMsgModel, and to the message log pool through FireShowMsgModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using torroRix.Comm;
using torroRix.Comm.Language;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.VideoCrlData;
using torroRix.Data.BLL;
using torroRix.Interface;
using torroRix.ServerDateTime;
using System.IO;

namespace torroRix.Control.Video.Monitor
{
    public partial class UC_VideoCtrl : System.Windows.Forms.UserControl
    {

        #region 摄像机图片下载播放控件  +  private void toolStripButton_StopPlay_Click(object sender, EventArgs e)
        /// <summary>
        /// Acts only when the window picked by GetWindowIndex(-1) holds a replay in PlayState 1 or
        /// 2. In that case it stops the replay, swaps the stored pause icon for the play icon and
        /// redraws the play button. For a live window or an empty slot, icoUrl stays "" and nothing
        /// changes.
        /// </summary>
        private void toolStripButton_StopPlay_Click(object sender, EventArgs e)
        {

            string icoUrl = "";
            IcoEnums icoOld = IcoEnums.None;
            IcoEnums icoNew = IcoEnums.None;
            short WindowsIndex = GetWindowIndex(-1);

            VideoPlayModelEx   VPM_old = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowsIndex);
            if (VPM_old != null)
            {
                VideoReplayModelEx videoReplayModelEx = VPM_old.Object as VideoReplayModelEx;
                if (videoReplayModelEx != null)
                {
                    if (videoReplayModelEx.PlayState == 1 || videoReplayModelEx.PlayState == 2)
                    {
                        StopReplay(-1);
                        icoOld = IcoEnums.PauseReplayNormal;
                        icoNew = IcoEnums.VideoPlayNormal;
                        icoUrl = GetIcoUrl(icoNew);
                        // The state is left at 2 after stopping, so a second click still passes
                        // the check above and calls StopReplay again.
                        videoReplayModelEx.PlayState = 2;
                        // The icon list holds IcoEnums values cast to int, so that a redrawn
                        // toolbar shows the play icon rather than the pause icon.
                        VPM_old.IcoNemusList.Remove((int)icoOld);
                        VPM_old.IcoNemusList.Add((int)icoNew);
                    }
                }
            }
            // The empty check skips the redraw when no replay was stopped. File.Exists keeps
            // Image.FromFile from throwing on a missing icon file.
            if (icoUrl != "" && System.IO.File.Exists(icoUrl))
            {
                this.toolStripButton_VideoPlay.Image = global::System.Drawing.Image.FromFile(icoUrl);//	播放
            }
        }

        private void toolStripButton_StopPlay_MouseEnter(object sender, EventArgs e)
        {
            // Enter and leave ask for the same "stopplay" key and differ only in the flag, false
            // here and true on leave, which picks between the two images.
            string icoUrl = GeIcoImageUrl("stopplay", false);
            if (icoUrl != "" && System.IO.File.Exists(icoUrl))
            {
                this.toolStripButton_StopPlay.Image = global::System.Drawing.Image.FromFile(icoUrl);//	结束
            }
        }

        private void toolStripButton_StopPlay_MouseLeave(object sender, EventArgs e)
        {
            string icoUrl = GeIcoImageUrl("stopplay", true);
            if (icoUrl != "" && System.IO.File.Exists(icoUrl))
            {
                this.toolStripButton_StopPlay.Image = global::System.Drawing.Image.FromFile(icoUrl);//	结束
            }
        }



        private void toolStripButton_SingFrame_Click(object sender, EventArgs e)
        {
            SingFrameReplay(-1);
        }

        private void toolStripButton_SingFrame_MouseEnter(object sender, EventArgs e)
        {
            string icoUrl = GetIcoUrl(IcoEnums.SingFrameMouseOver);
            // This checks for null rather than "", but File.Exists returns false for null or empty
            // paths, so a missing icon just leaves the old image in place.
            if (icoUrl != null && System.IO.File.Exists(icoUrl))
            {
                this.toolStripButton_SingFrame.Image = global::System.Drawing.Image.FromFile(icoUrl);//单帧
            }
        }

        private void toolStripButton_SingFrame_MouseLeave(object sender, EventArgs e)
        {
            string icoUrl = GetIcoUrl(IcoEnums.SingFrameNormal);
            if (icoUrl != null && System.IO.File.Exists(icoUrl))
            {
                this.toolStripButton_SingFrame.Image = global::System.Drawing.Image.FromFile(icoUrl);//单帧
            }
        }

        /// <summary>
        /// Stores the combo box text as the speed string on the selected window's replay model. It
        /// has no effect when that window has no replay.
        /// </summary>
        private void toolStripButton_Speed_SelectedIndexChanged(object sender, EventArgs e)
        {

            short WindowsIndex = GetWindowIndex(-1);
            VideoPlayModelEx   oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowsIndex);
            if (oVideoPlayModelEx != null)
            {
                VideoReplayModelEx videoReplayModelEx = oVideoPlayModelEx.Object as VideoReplayModelEx;
                if (videoReplayModelEx != null)
                {
                    videoReplayModelEx.VideoSpeed = toolStripButton_Speed.Text;
                }
            }
        }
        #endregion

        #region 公共代理事件
        /// <summary>
        /// Result callback shape of a window index plus a short result code.
        /// </summary>
        private delegate void OperateResult(Int16 windowIndex, Int16 Result);


        /// <summary>
        /// Signature used by the OnResultMsg event that FireResponseMsgModel raises.
        /// </summary>
        public delegate void ResultMsg(short WindowIndex, ResponseMsgModel oResponseMsgModel);

        /// <summary>
        /// OnResultMsg is the external subscriber. If none is set, the response is dropped.
        /// </summary>
        private void FireResponseMsgModel(short WindwoIndex, ResponseMsgModel oResponseMsgModel)  //写资源管理器
        {
            if (null != OnResultMsg)
            {
                OnResultMsg(WindwoIndex, oResponseMsgModel);
            }
        }


        /// <summary>
        /// Queues the message in the shared ShowMsgModelDataPool instead of showing it here, so the
        /// pool's consumer decides how it is displayed.
        /// </summary>
        private void FireShowMsgModel(ShowMsgModel oShowMsgModel)  //写日志
        {
            torroRix.DataPools.ShowMsgModelDataPool.AddShowMsgModel(oShowMsgModel);
        }
        #endregion

        /// <summary>
        /// Returns the lowest window index that the ActiveX reports as unused, scanning 0 to
        /// GetWindowNum()-1. It returns -1 when every window is used or the count is zero.
        /// </summary>
        private short GetFreeWindowIndex()
        {
            short result = -1;
            int totalWinIndex = 64;
            totalWinIndex = axGIE_VideoActiveX1.GetWindowNum();

            for (short i = 0; i < totalWinIndex; i++)
            {
                bool bUsed = GetWindowUsed(i);
                if (false == bUsed)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        public bool GetWindowUsed(short WindowIndex)
        {
            // Only a return code of exactly 1 means used, so any other code, errors included,
            // makes the window count as free.
            short iResult = axGIE_VideoActiveX1.GetWindowUsed(WindowIndex);
            if (1 == iResult)
            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// 设置下载路径
        /// </summary>
        /// <param name="DownloadPath"></param>
        /// <returns></returns>
        public bool SetRecordDownloadPath(string DownloadPath)
        {
            // The result stays false and the response stays an error unless the ActiveX returns 1.
            // Either outcome is reported to both the message pool and OnResultMsg with window
            // index -1. If anything throws, only the error log is written and no response is sent.
            bool result = false;

            try
            {
                string Msg = "设置下载路径失败";
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.error;

                LogManager.WriteTraceLog("【OCX-SetRecordFilesPath】parame：" + DownloadPath);
                //设置视频保存的目录
                Int16 ret = axGIE_VideoActiveX1.SetRecordFilesPath(0, DownloadPath, LocalConfig.RunConfig.AlarmLocalVideoPath);

                LogManager.WriteTraceLog("【OCX-SetRecordFilesPath】Return result：" + ret);
                if (1 == ret)
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_SET_DOWNLOAD_SUCCESS;
                    result = true;
                    oResponseMsgModel.ErroCode = ErrorCode.success;
                }

                // ObjectEx carries the requested path back to subscribers, whether or not it was
                // applied.
                oResponseMsgModel.MsgType = MsgType.RecordDownloadPath;
                oResponseMsgModel.ObjectEx = DownloadPath;
                oResponseMsgModel.Remark = Msg;

                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                oShowMsgModel.Content = Msg;
                oShowMsgModel.IsExecute = false;
                oShowMsgModel.MsgType = oResponseMsgModel.MsgType;
                FireShowMsgModel(oShowMsgModel);

                FireResponseMsgModel(-1, oResponseMsgModel);
            }
            catch (Exception exp)
            {
                LogManager.WriteErrorLog(exp.Message);
            }

            return result;
        }

        /// <summary>
        /// 获取当前下载路径
        /// </summary>
        /// <returns></returns>
        public string GetRecordDownloadPath()
        {
            // Always reports success to subscribers with the path in both ObjectEx and Remark. The
            // caller gets the same string, or "" if the ActiveX call throws.
            string result = "";
            try
            {
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.success;

                LogManager.WriteTraceLog("【OCX-GetRecordFilesPath】parame：" + "0");
                //获取视频保存的目录
                result = axGIE_VideoActiveX1.GetSaveFilePath();

                LogManager.WriteTraceLog("【OCX-GetRecordFilesPath】Return result：" + result);

                oResponseMsgModel.MsgType = MsgType.RecordDownloadPathCallBack;
                oResponseMsgModel.ObjectEx = result;
                oResponseMsgModel.Remark = result;
                FireResponseMsgModel(-1, oResponseMsgModel);
            }
            catch (Exception exp)
            {
                LogManager.WriteErrorLog(exp.Message);
            }
            return result;
        }

        /// <summary>
        /// Builds connection details only for a live window whose Object is a VideoModel. Replay
        /// windows and empty slots return null with an empty ChannelID.
        /// </summary>
        public UserInfoModel GetUserInfoModel(Int32 windowIndex, out string ChannelID)
        {

            UserInfoModel result = null;
            String ChannelIDs = "";
            try
            {
                VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                if (null != oVideoPlayModelEx && null != oVideoPlayModelEx.Object)
                {
                    VideoModel oVideoModel = oVideoPlayModelEx.Object as VideoModel;

                    if (null != oVideoModel)
                    {
                        ChannelIDs = oVideoModel.CameraId;

                        result = new UserInfoModel();
                        result.IpAddress = oVideoModel.IpAddress;
                        result.Port = oVideoModel.Port;
                        result.UserDeviceType = oVideoModel.UserDeviceType;
                        result.UserName = oVideoModel.Uid;
                    }
                }
            }
            catch (Exception exp)
            {
                LogManager.WriteErrorLog(exp.Message);
            }
            // Assigned after the try block so the out parameter is set even when an exception was
            // caught.
            ChannelID = ChannelIDs;
            return result;
        }



        private class GetSetDeviceConfigParamsResultModel
        {
            public int OperatorResult = 8226;
        }

        /// <summary>
        /// Turns the model into a JSON request with Util.SetVideoParamUrl and sends it through
        /// SetDeviceInfo. The reply is only logged, and the method returns false on every path.
        /// </summary>
        public bool SetVideoParam(VideoModel oVideoModel)
        {
            string msg = "";
            try
            {

                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.error;
                oResponseMsgModel.MsgType = MsgType.SetRecordFilesPathResult;


                string setVideoParamJson = Util.SetVideoParamUrl(oVideoModel);


                LogManager.WriteTraceLog("【OCX-SetDeviceInfo】parame：" + setVideoParamJson);
                msg = axGIE_VideoActiveX1.SetDeviceInfo(setVideoParamJson);

                LogManager.WriteTraceLog("【OCX-SetDeviceInfo】Return result：" + msg);

                VideoUtils.WriteLog("设置摄像机参数", oVideoModel.CameraId);

                // The command value "9988", which SetVideoFocal sets, suppresses the confirmation
                // box. Any other command shows the success box after the call.
                if (oVideoModel.Command !="9988")
                {
                    ShowMsgModel oShowMsgModel = new ShowMsgModel();
                    oShowMsgModel.Content = LanguageHelper.g_DefaultLanguageDict.KEY_SET_VIDEO_PARAM_SUCCESS;
                    // The box belongs to the global show window when one is set, and otherwise to
                    // this control.
                    IWin32Window iWin32Window = Global.GetShowObj;
                    if (null == iWin32Window)
                    {
                        iWin32Window = this;
                    }
                    MessageBox.Show(iWin32Window, oShowMsgModel.Content, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                }
            }
            catch (Exception exp)
            {
                LogManager.WriteErrorLog(exp.Message);
            }
            return false;
        }

        /// <summary>
        /// 镜像处理
        /// </summary>
        /// <param name="nEffectType"></param>
        /// <returns></returns>
        public short SetDisplayEffect(short nEffectType)
        {
            // Passes the effect type to the ActiveX for the selected window. Type 1 flips the
            // left-right mirror flag and type 2 flips the top-down flag. Each new flag is the
            // inverse of the state PTZControl holds for the channel, and the toggle is recorded
            // there before the pool entry is saved. Other types change no flags, and the ActiveX
            // result is returned, or 0 if something throws.
            short result = 0;

            try
            {
                short WindowsIndex = GetWindowIndex(-1);
                LogManager.WriteTraceLog("【OCX-SetDisplayEffect】parame：" + nEffectType);

                result = axGIE_VideoActiveX1.SetDisplayEffect(WindowsIndex, nEffectType);
                LogManager.WriteTraceLog("【OCX-SetDisplayEffect】parame：" + result);

                VideoPlayModelEx   oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowsIndex);
                if (null != oVideoPlayModelEx)
                {
                    if (nEffectType == 1)
                    {
                        oVideoPlayModelEx.VideoMenuModel.IsLeftAndRight = !Video.PTZControl.GetLeftAndRight(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        Video.PTZControl.UpdateStatus(oVideoPlayModelEx.VideoMenuModel.ChannelId, Video.PTZControl.PtzType.LeftAndRight);
                    }
                    if (nEffectType == 2)
                    {
                        oVideoPlayModelEx.VideoMenuModel.IsTopAndDown = !Video.PTZControl.GetTopAndDown(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        Video.PTZControl.UpdateStatus(oVideoPlayModelEx.VideoMenuModel.ChannelId, Video.PTZControl.PtzType.TopAndDown);
                    }
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                }
            }
            catch (Exception exp)
            {
                LogManager.WriteTraceLog(exp.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="oVideoModel"></param>
        /// <returns></returns>
        public string GetVideoParam(VideoModel oVideoModel)
        {
            string msg = "";
            try
            {
                // Keeps the requested model in the oGetVideoModel field before querying, so the
                // camera being read stays available to other members.
                oGetVideoModel = oVideoModel;

                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.success;

                string getVideoParamJson = Util.GetVideoParamUrl(oVideoModel);

                LogManager.WriteTraceLog("【OCX-GetDeviceInfo】parame：" + getVideoParamJson);
                // The raw reply string from GetDeviceInfo is returned unparsed, or "" if the call
                // throws.
                msg = axGIE_VideoActiveX1.GetDeviceInfo(getVideoParamJson);

                LogManager.WriteTraceLog("【OCX-GetDeviceInfo】Return result：" + msg);

                VideoUtils.WriteLog("获取摄像机参数", oVideoModel.CameraId);
            }
            catch (Exception exp)
            {
                LogManager.WriteErrorLog(exp.Message);
            }
            return msg;
        }




        /// <summary>
        /// Returns true only when the window holds a live VideoModel, in which case a parameter
        /// command is sent without a confirmation box. The switch below sits outside that check, so
        /// the IR flag is toggled and the pool entry saved for any window that has an entry.
        /// </summary>
        public bool SetVideoFocal(Int32 CmdValue, Int32 WindowIndex, Int32 Param, Int32 PtzSpeed)
        {
            bool result = false;

            Int16 _WindowIndex = GetWindowIndex(WindowIndex);
            VideoPlayModelEx   oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(_WindowIndex);

            if (null != oVideoPlayModelEx)
            {

                VideoModel oVideoModel = oVideoPlayModelEx.Object as VideoModel;
                if (null != oVideoModel)
                {
                    // Marks the request so SetVideoParam skips its message box. The marker stays
                    // on the shared model after this call.
                    oVideoModel.Command = "9988";
                    // Inverts the flag, so 1 becomes 0 and any other value becomes 1. For example,
                    // CmdValue 14 with Param 1 gives {"param":14,"value":0}.
                    Param = Param == 1 ? 0 : 1;
                    oVideoModel.operatertype = "{" + string.Format("\"param\":{0},\"value\":{1}", CmdValue, Param) + "}";

                    SetVideoParam(oVideoModel);
                    result = true;
                }
                    // Command 14 toggles the stored IR state in the same way that SetDisplayEffect
                    // toggles the mirror flags.
                    switch(CmdValue)//14红外滤光片
                    {

                        case 14:
                            
                            oVideoPlayModelEx.VideoMenuModel.IsIR = !Video.PTZControl.GetIR(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                            Video.PTZControl.UpdateStatus(oVideoPlayModelEx.VideoMenuModel.ChannelId, Video.PTZControl.PtzType.IR);
                            
                            break;
                        default:
                            break;
                    }
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                
            }

            return result;
        }

        /// <summary>
        /// Logs against the channel of the resolved window, or against "" when the window has no
        /// entry or menu model.
        /// </summary>
        private void writeLog(string msg, int windowIndex)
        {
            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(GetWindowIndex(windowIndex));
            VideoUtils.WriteLog(msg, oVideoPlayModelEx != null && oVideoPlayModelEx.VideoMenuModel != null ? oVideoPlayModelEx.VideoMenuModel.ChannelId : "");
        }

        /// <summary>
        /// Replaces the saved session: all rows are deleted first, then the window count and every
        /// window that plays live video are stored, so the view can be restored on the next
        /// start.
        /// </summary>
        public void SaveLastOperate()
        {

            bLastOperate.DeleteAll();

            // The window count is written to the run configuration and persisted at once,
            // separately from the per-window rows.
            LocalConfig.RunConfig.LastOperateWinCount = axGIE_VideoActiveX1.GetWindowNum();
            LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);

            List< VideoPlayModelEx> relist = bVideoPlayModelExDataPool.GetAllVideoPlayModelExList();
            foreach (VideoPlayModelEx vpme in relist)
            {
                if (vpme.WindowState == WindowState.IsRealPlay)
                {
                    VideoModel vModel = vpme.Object as VideoModel;
                    if (null != vModel)
                    {
                        torroRix.Data.Model.Tbl_LastOperate lastOperate = new torroRix.Data.Model.Tbl_LastOperate();

                        // GetMaxId is asked again for each row, so every added row gets the ID
                        // current at that moment.
                        lastOperate.ID = bLastOperate.GetMaxId();
                        lastOperate.WindexIndex = vModel.WindowIndex;
                        // Both VideoHostId and CameraID receive the camera id.
                        lastOperate.VideoHostId = vModel.CameraId;
                        lastOperate.CameraID = vModel.CameraId;
                        bLastOperate.Add(lastOperate);
                    }
                }
            }
        }

        public delegate void UpdateWindowIndexDelegate(Int32 FromIndex, Int32 ToIndex);

        /// <summary>
        /// Runs forever and makes one pass every 30 seconds. An entry not yet flagged is looked up
        /// by channel id in the video host table, and it is flagged when that status is
        /// NotConnection. Every flagged entry with a VideoModel is reopened in its own window. This
        /// loop never clears the flag, so the entry is reopened on each pass while the flag stays
        /// set.
        /// </summary>
        private void DoReConntionThread()
        {
            Tbl_VideoHost bTbl_VideoHost = new Tbl_VideoHost();
            while (true)
            {

                try
                {

                    List<VideoPlayModelEx  > realVideoModelEn = bVideoPlayModelExDataPool.GetAllVideoPlayModelExList();

                    // The entry count is written through the error log on every pass, not the
                    // trace log.
                    LogManager.WriteErrorLog("[DoReConntionThread] realVideoCount :" + realVideoModelEn.Count);
                    foreach (VideoPlayModelEx vpme in realVideoModelEn)
                    {
                        if (vpme.IsNotConnect == false)
                        {
                            torroRix.Data.Model.Tbl_VideoHost bTbl = bTbl_VideoHost.GetModel(vpme.VideoMenuModel.ChannelId);
                            if (bTbl.Status == (int)NetState.NotConnection)
                            {
                                vpme.IsNotConnect = true;
                                bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(vpme);
                            }
                        }

                        if (vpme.IsNotConnect && vpme.Object is VideoModel)
                        {
                            VideoModel oVideoModel = vpme.Object as VideoModel;
                            // Copies the pool's window index onto the model so OpenVideo reuses
                            // the same window slot.
                            oVideoModel.WindowIndex = vpme.WindowIndex;
                            OpenVideo(oVideoModel);

                            LogManager.WriteErrorLog("[DoReConntionThread] OpenVideo :" + oVideoModel.CameraId);
                        }
                    }
                }
                catch (Exception exp)
                {
                    LogManager.WriteErrorLog(exp.Message);
                }
                // The wait is 30,000 ms whether the pass succeeded or failed.
                Thread.Sleep(30 * 1000);
            }
        }

        /// <summary>
        /// Toolbar icon states, mostly in Normal and MouseOver pairs. The values are passed to
        /// GetIcoUrl and stored as ints in a window's icon list, so the numbers must stay stable.
        /// </summary>
        private enum IcoEnums
        {
            None = 0,
            SetNormal = 1,
            setMouseOver = 2,
            CloseVideoNormal = 3,
            CloseVideoMouseOver = 4,
            CloseAllVdieoNormal = 5,
            CloseAllVdieoMouseOver = 6,
            CatchPictureNorMal = 7,
            CatchPictureMouseOver = 8,
            TalkNormal = 9,
            TalkMouseOver = 10,
            SoundNormal = 11,
            SoundMouseOver = 12,
            VideoPlayNormal = 13,
            VideoPlayMouseOver = 14,
            StopPlayNormal = 15,
            StopPlayMouseOver = 16,
            SingFrameNormal = 17,
            SingFrameMouseOver = 18,
            SoundCloseNormal = 19,
            SoundCloseMouseOver = 20,
            PauseReplayNormal = 21,
            PauseReplayMouseOver = 22

        }


        /// <summary>
        /// Callback shape for a window's current playback time, with a flag for whether a replay is
        /// starting.
        /// </summary>
        public delegate void windowCurePlayTimeDelegate(Int16 WindowIndex, DateTime CureTime, bool isStartReplay);

        /// <summary>
        /// Callback shape for a device going offline, giving the window index and a device info
        /// string.
        /// </summary>
        private delegate void DevOffLineDelegate(short windowIndex, string strDeviceInfo);
    }
}
