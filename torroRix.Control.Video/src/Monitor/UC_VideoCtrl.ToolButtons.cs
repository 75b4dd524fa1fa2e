/*
 * Implements the video control's toolbar and the player operations behind it. Each operation
 * forwards to the axGIE_VideoActiveX1 ActiveX player, writes the call and its return code to the
 * trace log, and reports the outcome through FireResponseMsgModel. A window index of -1 is
 * resolved to the player's selected window by GetWindowIndex. Per-window state lives in
 * bVideoPlayModelExDataPool and local recordings in bRecordDataPool; running downloads go into
 * bDownLoadRecordDataPool under their TaskID and are looked up and removed there by download
 * handle. ClosePlay stops a window's recording and downloads before the OCX closes it, and button
 * images come from the toolIcoList path table guarded by IcoLock.
 */
using DevComponents.DotNetBar;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Control.Video.VideoCrlData;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Windows.Forms;

namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// 视频组件
    /// </summary>
    public partial class UC_VideoCtrl : System.Windows.Forms.UserControl
    {
        #region

        /// <summary>
        /// Closes one player window, where -1 means the selected one. It clears everything bound to
        /// that window: an active local recording, running downloads of its replay, and its pool
        /// entry, then reports a Video_Close_Response. Exceptions are only written to the trace
        /// log, so callers get no error signal from this method.
        /// </summary>
        public void ClosePlay(int windowIndex)
        {
            try
            {

                bool bResult = true;//默认成功

                // bResult only records whether the player reports the window as in use
                // (GetWindowUsed returning 1). Closing goes ahead for an unused window too; the
                // flag only decides whether the response's ErroCode is Successful or Fail.
                if (this.axGIE_VideoActiveX1.GetWindowUsed((short)windowIndex) != 1)
                {
                    bResult = false;
                }
                else
                {
                    bResult = true;
                }

                // Resolved before anything else so the recording pool, the play-model pool and the
                // OCX all use the same concrete index. For example, -1 with window 2 selected
                // becomes 2, while an explicit 5 stays 5.
                short windowIndexEx = this.GetWindowIndex(windowIndex);

                // The recording on this window is stopped and its bRecordDataPool entry removed
                // before the OCX ClosePlay call below.
                if (this.bRecordDataPool.ExistWindowIndex(windowIndexEx))
                {
                    this.StopRecordFiles(windowIndexEx);
                    this.bRecordDataPool.Remove(windowIndexEx);
                }

                // Fetched before the pool entry is removed, so the response can still describe
                // what was playing; it is null when nothing was registered for the window.
                VideoPlayModelEx oVideoPlayModelEx = this.bVideoPlayModelExDataPool.GetVideoPlayModelEx((int)windowIndexEx);

                torroRix.Comm.LogManager.WriteTraceLog("【OCX-ClosePlay】Input parameter：" + windowIndexEx);
                // The OCX return code is only logged; the response's error code comes from bResult
                // alone.
                short closePlayResult = this.axGIE_VideoActiveX1.ClosePlay(windowIndexEx);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-ClosePlay】Return value：" + closePlayResult);
                ResponseMsgModel responseMsgModel = new ResponseMsgModel();

                VideoModel oVideoModel = new VideoModel();

                // The window number in the message is one-based: index 0 is shown as window 1.
                string msgTitle = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_WINDOW_SUCCESS + "," + LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + ":" + (windowIndexEx + 1);

                responseMsgModel.MsgType = MsgType.Video_Close_Response;
                responseMsgModel.Remark = msgTitle;
                // With no play model the response carries no ObjectEx, and only the pool cleanup
                // and the response below still run.
                if (oVideoPlayModelEx != null)
                {
                    // Monitor windows pass their stored object through unchanged. Replay windows
                    // get a VideoModel rebuilt from the replay camera's id, name, address, port
                    // and credentials. Download windows get the same, otherwise empty VideoModel.
                    if (oVideoPlayModelEx.WindowState == WindowState.Monitor)
                    {
                        responseMsgModel.ObjectEx = oVideoPlayModelEx.Object;
                    }
                    else if (oVideoPlayModelEx.WindowState == WindowState.Replay)
                    {
                        VideoReplayModelEx oVideoReplayModelEx = oVideoPlayModelEx.Object as VideoReplayModelEx;

                        if (oVideoReplayModelEx != null)
                        {
                            oVideoModel.CameraId = oVideoReplayModelEx.OVideoReplayModel.CameraId;
                            oVideoModel.CameraName = oVideoReplayModelEx.OVideoReplayModel.CameraName;
                            oVideoModel.IpAddress = oVideoReplayModelEx.OVideoReplayModel.IpAddress;
                            oVideoModel.Port = oVideoReplayModelEx.OVideoReplayModel.Port;
                            oVideoModel.Uid = oVideoReplayModelEx.OVideoReplayModel.Uid;
                            oVideoModel.Pwd = oVideoReplayModelEx.OVideoReplayModel.Pwd;

                            responseMsgModel.ObjectEx = oVideoModel;
                        }
                    }
                    else if (oVideoPlayModelEx.WindowState == WindowState.Download)
                    {
                        responseMsgModel.ObjectEx = oVideoModel;
                    }
                    // Set after the branch on the VideoModel instance that replay and download
                    // responses already reference, so they carry it too. It is the raw argument,
                    // so a -1 stays -1 here rather than the resolved index.
                    oVideoModel.WindowIndex = windowIndex;
                    #region 处理下载正在下载的视频
                    // Any window whose object is a replay model has its downloads stopped,
                    // whatever its WindowState.
                    if (oVideoPlayModelEx != null)
                    {
                        VideoReplayModelEx oVideoReplayModelExDown = oVideoPlayModelEx.Object as VideoReplayModelEx;
                        if (oVideoReplayModelExDown != null)
                        {
                            if (oVideoReplayModelExDown.DownLoadHandleList != null)
                            {
                                // The handles are copied into a separate list first, so the stop
                                // calls below never iterate DownLoadHandleList itself.
                                List<int> handles = new List<int>();
                                foreach (int downLoadHandle in oVideoReplayModelExDown.DownLoadHandleList)
                                {
                                    handles.Add(downLoadHandle);
                                }

                                foreach (int downLoadHandle in handles)
                                {
                                    // Each stop fires its own pair of responses and drops the task
                                    // from bDownLoadRecordDataPool, whether or not the OCX stop
                                    // succeeds.
                                    this.StopFilePlayDownLoad(downLoadHandle);
                                }
                            }
                        }
                    }
                    #endregion
                    // Logged with the VideoModel's CameraId, which is only filled in for replay
                    // windows.
                    VideoUtils.WriteLog(LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_VIDEO, oVideoModel.CameraId);
                }

                //未连接的用户不保存标志
                if (oVideoPlayModelEx == null || !oVideoPlayModelEx.IsNotConnect)
                {
                    // Windows flagged as not connected keep their pool entry and get no close
                    // response below; a window with no entry, such as an idle one, gets it.
                    this.bVideoPlayModelExDataPool.RemoveVideoPlayModelEx((int)windowIndexEx);
                }

                responseMsgModel.ErroCode = (bResult == true) ? ErrorCode.Successful : ErrorCode.Fail;

                // The same not-connected check also suppresses the close response, which is keyed
                // by the resolved window index.
                if (oVideoPlayModelEx == null || !oVideoPlayModelEx.IsNotConnect)
                {
                    this.FireResponseMsgModel((short)windowIndexEx, responseMsgModel);
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteTraceLog("OCX-" + ex.Message);
            }
        }

        /// <summary>
        /// Maps -1 to the OCX's currently selected window and passes any other value through, cast
        /// to short. The OCX is queried even when its answer is discarded.
        /// </summary>
        private short GetWindowIndex(int WindowIndex)
        {
            short result = this.axGIE_VideoActiveX1.GetWindowIndex();

            if (WindowIndex != -1)
            {
                result = (short)WindowIndex;
            }

            return result;
        }

        /// <summary>
        /// Returns the window the player currently has selected, as reported by the OCX.
        /// </summary>
        public short GetCurrentSelectWindowIndex()
        {
            return GetWindowIndex(-1);
        }

        public void SetWindowFullScreen()
        {
            this.axGIE_VideoActiveX1.SetWindowFullScreen(1, 0);
        }

        /// <summary>
        /// Starts local recording on a window and returns the OCX code, where 1 is success; -1
        /// means the selected window. The outcome is passed to ReturnStartRecord with the resolved
        /// index. After an exception the method returns -1, or the code the OCX had already
        /// returned.
        /// </summary>
        public short StartRecordFiles(short nIndex, short recordType)
        {
            short result = -1;

            try
            {
                if (nIndex == -1)
                {
                    nIndex = this.GetCurrentSelectWindowIndex();
                }

                // Duplicate-start guard: a second call for window 1 while window 1 is already in
                // bRecordDataPool returns -1 without touching the OCX.
                if (this.bRecordDataPool.ExistWindowIndex(nIndex))
                {
                    return result;
                }

                torroRix.Comm.LogManager.WriteTraceLog("【OCX-Play back control(StartRecordFiles)】Input parameter：" + nIndex);
                result = this.axGIE_VideoActiveX1.StartRecordFiles((int)nIndex, recordType);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-Play back control(StartRecordFiles)】Return：" + result);

                ResponseMsgModel responseMsgModel = new ResponseMsgModel();

                // Only a return of exactly 1 counts as success; 0 or any other code is reported as
                // failure.
                bool bResult = false;
                if (result == 1)
                {
                    bResult = true;
                }

                ReturnStartRecord(nIndex, bResult);

                writeLog(LanguageHelper.g_DefaultLanguageDict.KEY_STSRT_LOCAL_RECORD, nIndex);
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Stops local recording on a concrete window index; -1 is not resolved here. It does not
        /// touch bRecordDataPool, so ClosePlay removes the pool entry itself after calling this.
        /// Returns the OCX code, with 1 meaning success.
        /// </summary>
        public short StopRecordFiles(short nIndex)
        {
            short lRet = -1;
            try
            {
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-StopRecordFiles】Input parameter：" + nIndex);
                lRet = this.axGIE_VideoActiveX1.StopRecordFiles((int)nIndex);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-StopRecordFiles】Return：" + lRet);

                bool bResult = false;
                if (lRet == 1)
                {
                    bResult = true;
                }

                // The stop notification is only raised while isShowStopLocalRecordFile is set; the
                // OCX stop and the log happen either way.
                if (isShowStopLocalRecordFile)
                {
                    ReturnStopRecord(nIndex, bResult);
                }

                writeLog("停止本地录像", nIndex);
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
            return lRet;
        }

        /// <summary>
        /// Returns the OCX's record file path for a window, resolving -1 to the selected window
        /// first.
        /// </summary>
        public string GetRecordFilesPath(short nIndex)
        {
            if (nIndex == -1)
                nIndex = this.GetWindowIndex((int)nIndex);

            return this.axGIE_VideoActiveX1.GetRecordFilesPath(nIndex);
        }

        /// <summary>
        /// Asks the OCX for a camera's device information and strips every tab character from the
        /// reply. Any exception leaves the empty string as the result.
        /// </summary>
        public string GetDeviceInfo(string sCameraID)
        {
            string sRet = "";
            try
            {
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-GetDeviceInfoByCameraID】URL：");
                sRet = this.axGIE_VideoActiveX1.GetDeviceInfoByCameraID(sCameraID);
                sRet = sRet.Replace("\t", "");
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-GetDeviceInfoByCameraID】Return：" + sRet);
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
            return sRet;
        }
        #endregion

        #region 下载相关

        /// <summary>
        /// 录像下载(callback=ResponseMsgModel)
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="DownLoadHandle"></param>
        /// <returns></returns>
        public VideoUtils.DownLoadResult DownLoadRecord(int WindowIndex, DateTime StartTime, DateTime EndTime, out int DownLoadHandle)
        {
            // The out handle starts at -1 and the result at None, so every early exit and every
            // failure reports that no download started.
            DownLoadHandle = -1;
            VideoUtils.DownLoadResult result = VideoUtils.DownLoadResult.None;
            try
            {
                // Negative indexes, including -1, are rejected; unlike the window operations
                // above, this method does not resolve -1 to the selected window.
                if (WindowIndex < 0)
                {
                    return result;
                }

                VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);

                if (oVideoPlayModelEx != null)
                {
                    // The stored object is cast directly, so an object of another type raises an
                    // exception that the catch below logs, leaving the result None.
                    VideoReplayModelEx oVideoReplayModelEx = (VideoReplayModelEx)oVideoPlayModelEx.Object;

                    if (oVideoReplayModelEx != null)
                    {
                        VideoReplayModel oVideoReplayModel = oVideoReplayModelEx.OVideoReplayModel;
                        // The requested range is written onto the window's own replay model. The
                        // task below holds that same object as its VideoModel, so the URL is built
                        // from these new times.
                        oVideoReplayModel.StartTime = StartTime;
                        oVideoReplayModel.EndTime = EndTime;
                        //下载
                        DownloadTaskModel oDownloadTaskModel = new DownloadTaskModel();
                        // Builds a Media task for the replay camera with zero progress and both
                        // run times set to now. The overload below moves its state on to Waiting
                        // and then Running as it proceeds.
                        oDownloadTaskModel.ChannelId = oVideoReplayModel.CameraId;
                        oDownloadTaskModel.curDownLoadTaskType = DownloadTaskType.Media;
                        oDownloadTaskModel.DownloadState = DownloadState.Running;
                        oDownloadTaskModel.Percent = 0;
                        oDownloadTaskModel.RightFlag = CheckRightFlag.None;
                        oDownloadTaskModel.RunEndTime = DateTime.Now;
                        oDownloadTaskModel.RunStartTime = DateTime.Now;
                        oDownloadTaskModel.VideoModel = oVideoReplayModel;
                        oDownloadTaskModel.HostId = oVideoReplayModel.VideoHostId;

                        // The overload returns -1 on any failure. Only a strictly positive handle
                        // counts as success here, so a handle of 0 would still yield None.
                        DownLoadHandle = DownLoadRecord(oDownloadTaskModel);
                        // DownloadID is assigned even when the handle is -1.
                        oDownloadTaskModel.DownloadID = DownLoadHandle;

                        if (DownLoadHandle > 0)
                        {
                            result = VideoUtils.DownLoadResult.DownLoadSuccess;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// 录像下载
        /// </summary>
        /// <param name="oDownloadTaskModel"></param>
        /// <returns></returns>
        public int DownLoadRecord(torroRix.Comm.Model.Video.DownLoadTask.DownloadTaskModel oDownloadTaskModel)
        {
            // Registers the task's URL with the OCX and then starts the download. On success the
            // task goes into bDownLoadRecordDataPool under its TaskID and is marked Running, with
            // the handle as its DownloadID. Returns the handle, or -1 when either registration or
            // start fails.
            int DownLoadHandle = -1;

            ResponseMsgModel responseMsgModel = new ResponseMsgModel();
            responseMsgModel.MsgType = torroRix.Comm.Enums.MsgType.Video_DownLoad_Response;
            responseMsgModel.ErroCode = torroRix.Comm.Enums.ErrorCode.Fail;
            responseMsgModel.ObjectEx = oDownloadTaskModel;
            // The response is prebuilt as a failure, with the camera name plus the download-error
            // text. It is switched to the downloading text and Successful only when
            // StartDownLoadEx returns 1.
            responseMsgModel.Remark = oDownloadTaskModel.VideoModel.CameraName + "," + LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_ERROR;

            try
            {
                // The URL is built from the task's VideoModel together with that model's own
                // StartTime and EndTime.
                string sSetFilePlayDownLoadUrl_Ex = Util.GetVideoDownLoadUrl(oDownloadTaskModel.VideoModel, oDownloadTaskModel.VideoModel.StartTime, oDownloadTaskModel.VideoModel.EndTime);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-SetFilePlayDownLoadUrl_EX】URL：" + sSetFilePlayDownLoadUrl_Ex);
                DownLoadHandle = this.axGIE_VideoActiveX1.SetDownLoadUrlEx_EX(sSetFilePlayDownLoadUrl_Ex);
                VideoUtils.WriteLog("下载录像", oDownloadTaskModel.VideoModel.CameraId);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-SetDownLoadUrlEx_EX】Return result：" + DownLoadHandle);

                //在等待列表中显示
                oDownloadTaskModel.DownloadState = DownloadState.Waiting;
                // From here the task is Waiting; it becomes Running only after a successful start.
                // A failed start therefore leaves it Waiting, with -1 returned.
                if (DownLoadHandle != -1)
                {
                    torroRix.Comm.LogManager.WriteTraceLog("【OCX-StartFilePlayDownLoad】DownLoadId：" + DownLoadHandle);
                    short lRet = this.axGIE_VideoActiveX1.StartDownLoadEx(DownLoadHandle);
                    torroRix.Comm.LogManager.WriteTraceLog("【OCX-StartFilePlayDownLoad】Return result：" + lRet);

                    if (lRet == 1)
                    {
                        responseMsgModel.Remark = oDownloadTaskModel.VideoModel.CameraName + "," + LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADING;

                        responseMsgModel.ErroCode = torroRix.Comm.Enums.ErrorCode.Successful;
                        // The pool entry is keyed by TaskID, while StopFilePlayDownLoad later
                        // looks tasks up and removes them by download handle.
                        bDownLoadRecordDataPool.Add(oDownloadTaskModel.TaskID, oDownloadTaskModel);

                        oDownloadTaskModel.DownloadState = DownloadState.Running;
                        oDownloadTaskModel.DownloadID = DownLoadHandle;
                    }
                    else
                    {
                        // A handle that was registered but failed to start is reported as -1, the
                        // same as a failed registration.
                        DownLoadHandle = -1;//失败
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
            // Fired outside the try with window index -1, so the caller is told on every path. The
            // failure remark is kept if anything above threw.
            FireResponseMsgModel(-1, responseMsgModel);

            ShowMsgModel oShowMsgModel = new ShowMsgModel();
            oShowMsgModel.Content = responseMsgModel.Remark;

            return DownLoadHandle;
        }

        /// <summary>
        /// 下载继续
        /// </summary>
        /// <param name="oDownloadTaskModel"></param>
        /// <returns></returns>
        public bool DownloadContinue(torroRix.Comm.Model.Video.DownLoadTask.DownloadTaskModel oDownloadTaskModel)
        {
            // Restarts an existing task with its stored DownloadID instead of registering a new
            // URL. On a return of 1 the task is added back to bDownLoadRecordDataPool and marked
            // Running; otherwise it is left Waiting, or unchanged if the call threw. Unlike the
            // start path, the remark is also raised as a ShowMsgModel.
            bool bResult = false;

            ResponseMsgModel responseMsgModel = new ResponseMsgModel();
            responseMsgModel.MsgType = torroRix.Comm.Enums.MsgType.Video_DownLoad_Continue_Response;
            responseMsgModel.ErroCode = torroRix.Comm.Enums.ErrorCode.Fail;
            responseMsgModel.ObjectEx = oDownloadTaskModel;
            responseMsgModel.Remark = oDownloadTaskModel.VideoModel.CameraName + "," + LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_ERROR;
            try
            {
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-StartFilePlayDownLoad】URL：" + oDownloadTaskModel.DownloadID);
                short lRet = this.axGIE_VideoActiveX1.StartDownLoadEx(oDownloadTaskModel.DownloadID);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-StartFilePlayDownLoad】Return result：" + lRet);

                // Waiting is set after the OCX call returns and before its result is checked.
                oDownloadTaskModel.DownloadState = DownloadState.Waiting;

                if (lRet == 1)
                {
                    bResult = true;
                    responseMsgModel.Remark = oDownloadTaskModel.VideoModel.CameraName + "," + LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADING;
                    responseMsgModel.ErroCode = torroRix.Comm.Enums.ErrorCode.Successful;
                    bDownLoadRecordDataPool.Add(oDownloadTaskModel.TaskID, oDownloadTaskModel);
                    oDownloadTaskModel.DownloadState = DownloadState.Running;
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }

            // Both the response and the show message go out whatever the outcome, carrying the
            // error remark on failure.
            FireResponseMsgModel(-1, responseMsgModel);

            ShowMsgModel oShowMsgModel = new ShowMsgModel();
            oShowMsgModel.Content = responseMsgModel.Remark;
            FireShowMsgModel(oShowMsgModel);

            return bResult;
        }

        /// <summary>
        /// 停止下载
        /// </summary>
        /// <param name="DownLoadHandle"></param>
        /// <returns></returns>
        public bool StopFilePlayDownLoad(int DownLoadHandle)
        {
            // Stops one download by its handle and reports it twice on the same response object:
            // first as a Model_Text_Response with only the outcome text, then as a
            // Model_State_Response with the camera name in front. Returns true only when
            // StopDownLoadEx returned 1.
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            oResponseMsgModel.ErroCode = torroRix.Comm.Enums.ErrorCode.Fail;
            oResponseMsgModel.MsgType = MsgType.Model_State_Response;
            ShowMsgModel oShowMsgModel = new ShowMsgModel();

            string cameraName = "";
            // Looked up by handle before the stop. When no task matches, cameraName stays empty
            // and both messages carry only the outcome text.
            DownloadTaskModel oDowLoadTaskModel = bDownLoadRecordDataPool.GetDownloadTaskModel(DownLoadHandle);

            if (oDowLoadTaskModel != null)
            {
                cameraName = oDowLoadTaskModel.VideoModel.CameraName;
                // The task is marked Pause before the OCX is asked, so it stays Pause even when
                // the stop fails.
                oDowLoadTaskModel.DownloadState = DownloadState.Pause;
            }
            try
            {
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-StopDownLoadEx】URL：" + DownLoadHandle);
                // The handle is narrowed to short for this call, and again for the index passed to
                // FireResponseMsgModel below.
                short lRet = this.axGIE_VideoActiveX1.StopDownLoadEx((short)DownLoadHandle);
                torroRix.Comm.LogManager.WriteTraceLog("【OCX-StopDownLoadEx】Return result：" + lRet);

                if (lRet == 1)
                {
                    bDownLoadRecordDataPool.Remove(DownLoadHandle);
                    oResponseMsgModel.ErroCode = ErrorCode.Successful;
                    oDowLoadTaskModel.DownloadState = DownloadState.Pause;
                }

                // Remark is set to the handle here but is overwritten below before either response
                // is fired.
                oResponseMsgModel.Remark = DownLoadHandle.ToString();
                oResponseMsgModel.ObjectEx = oDowLoadTaskModel;
                VideoUtils.WriteLog("停止录像下载", oDowLoadTaskModel.ChannelId);
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }

            string msg = cameraName;
            bool bResult = false;
            string str = "";
            // For example, a camera named Gate and a successful stop give "Gate" followed by the
            // cancel-success text for the second response and the show message. The first
            // response's Remark holds the cancel-success text alone.
            if (oResponseMsgModel.ErroCode == ErrorCode.Successful)
            {
                str = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD_SUCCESS;
                msg = msg + str;
                bResult = true;
            }
            else
            {
                str = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE_DOWNLOAD_ERROR;
                msg = msg + str;
            }
            oShowMsgModel.Content = msg;
            oResponseMsgModel.Remark = str;
            oResponseMsgModel.MsgType = MsgType.Model_Text_Response;
            // The second fire below mutates and resends this same response object, changing only
            // Remark and MsgType.
            FireResponseMsgModel((short)DownLoadHandle, oResponseMsgModel);

            oResponseMsgModel.Remark = msg;
            oResponseMsgModel.MsgType = MsgType.Model_State_Response;
            FireResponseMsgModel((short)DownLoadHandle, oResponseMsgModel);

            //删除正在下载任务
            bDownLoadRecordDataPool.Remove(DownLoadHandle);

            return bResult;
        }

        #endregion 下载相关

        #region video control

        #region 视图控件
        /// <summary>
        /// 更新按钮是否显示
        /// </summary>
        /// <param name="btnList"></param>
        /// <param name="isReplay"></param>
        private void UpdateToolBtn(List<int> btnList, bool isReplay)
        {

            #region 隐藏所有按钮
            // Rebuilds the toolbar from a list of IcoEnums values: every button is hidden, then
            // each value re-shows and enables one button whose name contains that value's name.
            // Hiding matches items by their exact runtime type name, so other item types, and any
            // ToolStripButton subclass, keep their visibility.
            foreach (var item in tspVideoCtrl.Items)
            {
                if (item.GetType().ToString() == "System.Windows.Forms.ToolStripButton")
                {
                    ToolStripButton oToolStripBtn = (ToolStripButton)item;
                    if (oToolStripBtn != null)
                    {
                        oToolStripBtn.Visible = false;
                    }
                }
            }
            #endregion

            foreach (var item in btnList)
            {
                try
                {
                    // Each value is reduced to a lower-case key by dropping "normal" and
                    // "mouseover": for example CloseVideoNormal becomes "closevideo", which
                    // matches toolStripButton_CloseVideo. An int outside the enum turns into its
                    // digits and matches only a name containing them.
                    IcoEnums icoEnum = (IcoEnums)item;
                    string icoEnumStr = icoEnum.ToString();
                    icoEnumStr = icoEnumStr.ToLower();
                    icoEnumStr = icoEnumStr.Replace("normal", "");
                    icoEnumStr = icoEnumStr.Replace("mouseover", "");
                    foreach (var itemTws in tspVideoCtrl.Items)
                    {
                        if (itemTws.GetType().ToString() == "System.Windows.Forms.ToolStripButton")
                        {
                            ToolStripButton oToolStripBtn = (ToolStripButton)itemTws;

                            if (oToolStripBtn != null)
                            {
                                // Matching is by substring and stops at the first hit in toolbar
                                // order, so each list value shows at most one button.
                                if (oToolStripBtn.Name.ToLower().Contains(icoEnumStr))
                                {
                                    oToolStripBtn.Visible = true;
                                    oToolStripBtn.Enabled = true;
                                    break;
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
                }
            }
            // The speed button is set after the list is applied, so isReplay alone decides its
            // state, whatever the list contained.
            if (isReplay)
            {
                toolStripButton_Speed.Visible = true;
                toolStripButton_Speed.Enabled = true;
            }
            else
            {
                toolStripButton_Speed.Visible = false;
                toolStripButton_Speed.Enabled = false;
            }

        }

        /// <summary>
        /// 获取按钮链接
        /// </summary>
        /// <param name="strIcoEnum"></param>
        /// <param name="isNormal"></param>
        private string GeIcoImageUrl(string strIcoEnum, bool isNormal)
        {
            // Picks the icon path for a button in its current state on the selected window. It
            // scans that window's IcoNemusList for enum names containing the lower-cased key and
            // keeps the last match. With no play model the result is the empty string; with no
            // match it is whatever path is stored for IcoEnums.None.
            string result = "";
            IcoEnums icoEnumResult = IcoEnums.None;
            short index = this.GetWindowIndex(-1);
            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx((int)index);

            if (oVideoPlayModelEx != null)
            {
                foreach (int item in oVideoPlayModelEx.IcoNemusList)
                {
                    try
                    {
                        IcoEnums icoEnum = (IcoEnums)item;
                        string icoEnumStr = icoEnum.ToString();
                        if (icoEnumStr.Contains(strIcoEnum.ToLower()))
                        {
                            if (isNormal)
                            {
                                icoEnumResult = icoEnum;
                            }
                            else
                            {
                                // The hover variant is taken as the enum value one above the
                                // matched entry, so each MouseOver member must directly follow its
                                // Normal member in IcoEnums.
                                icoEnumResult = (IcoEnums)(item + 1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
                    }
                }

                result = this.GetIcoUrl(icoEnumResult);
            }

            return result;
        }

        /// <summary>
        ///  根据图片地址获取枚举类
        /// </summary>
        /// <param name="filePath"></param>
        private IcoEnums GetIcoEnumByFilePath(string filePath)
        {
            IcoEnums result = IcoEnums.None;

            // Turns an icon file path into the IcoEnums member named like the file. For example, a
            // path ending in SetNormal.png gives "SetNormal" and, if that member is defined,
            // IcoEnums.SetNormal. Enum.IsDefined is case-sensitive, so any other spelling returns
            // None.
            FileInfo oFileInfo = new FileInfo(filePath);
            string name = oFileInfo.Name;
            name = name.Replace(oFileInfo.Extension, "");

            Type myEnumType = typeof(IcoEnums);

            if (Enum.IsDefined(myEnumType, name))
            {
                try
                {
                    result = (IcoEnums)Enum.Parse(myEnumType, name);
                }
                catch (Exception ex)
                {
                    torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        ///  更新按钮图片
        /// </summary>
        /// <param name="key"></param>
        /// <param name="strUrl"></param>
        private void UpdateIcoUrl(IcoEnums key, string strUrl)
        {
            // All reads and writes of toolIcoList go through IcoLock. This call adds the key or
            // overwrites its existing path.
            lock (IcoLock)
            {
                if (toolIcoList.ContainsKey(key))
                {
                    toolIcoList[key] = strUrl;
                }
                else
                {
                    toolIcoList.Add(key, strUrl);
                }
            }
        }

        /// <summary>
        /// 获取按钮图片
        /// </summary>
        /// <param name="icoEnum"></param>
        private string GetIcoUrl(IcoEnums icoEnum)
        {
            // Returns the stored path, or the empty string for a key that was never stored; it
            // never returns null.
            string result = "";
            lock (IcoLock)
            {

                if (toolIcoList.ContainsKey(icoEnum))
                {
                    result = toolIcoList[icoEnum];
                }
            }
            return result;
        }
        #endregion
        #endregion
        #region btnset

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtn_Set_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtn_Set_MouseEnter(object sender, EventArgs e)
        {
            // A key with no stored path gives the empty string, which File.Exists rejects, so the
            // image is left as it was. Each successful hover loads a new Image from disk.
            string ScrPath = GetIcoUrl(IcoEnums.setMouseOver);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.tsBtnSet.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtn_Set_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the normal Set icon through the same lookup and file check.
            string ScrPath = GetIcoUrl(IcoEnums.SetNormal);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.tsBtnSet.Image = Image.FromFile(ScrPath);
                }
            }
        }
        #endregion

        #region toolBtn

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_CloseVideo_Click(object sender, EventArgs e)
        {
            this.CloseSelectVideo(-1);
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_CloseVideo_MouseEnter(object sender, EventArgs e)
        {
            // Same lookup-and-load pattern as the Set button, using the CloseVideo hover icon.
            string ScrPath = GetIcoUrl(IcoEnums.CloseVideoMouseOver);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_CloseVideo.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        ///  停止录像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_CloseVideo_MouseLeave(object sender, EventArgs e)
        {
            string ScrPath = GetIcoUrl(IcoEnums.CloseVideoNormal);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_CloseVideo.Image = Image.FromFile(ScrPath);
                }
            }
        }

        /// <summary>
        /// 关闭所有窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_closeAllVdieo_Click(object sender, EventArgs e)
        {
            this.CloseAllVideo();
        }

        /// <summary>
        /// 停止所有视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_closeAllVdieo_MouseEnter(object sender, EventArgs e)
        {
            // Same pattern with the close-all icons; a missing file leaves the current image.
            string ScrPath = GetIcoUrl(IcoEnums.CloseAllVdieoMouseOver);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_closeAllVdieo.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        ///  停止所有视频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_closeAllVdieo_MouseLeave(object sender, EventArgs e)
        {
            string ScrPath = GetIcoUrl(IcoEnums.CloseAllVdieoNormal);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_closeAllVdieo.Image = Image.FromFile(ScrPath);
                }
            }
        }

        /// <summary>
        /// 抓拍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_CatchPicture_Click(object sender, EventArgs e)
        {
            this.CatchPicture(-1, "", true, 0);
        }
        /// <summary>
        /// 抓拍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_CatchPicture_MouseEnter(object sender, EventArgs e)
        {
            // Same pattern with the capture icons; the normal image is loaded back on leave.
            string ScrPath = GetIcoUrl(IcoEnums.CatchPictureMouseOver);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_CatchPicture.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 抓拍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_CatchPicture_MouseLeave(object sender, EventArgs e)
        {
            string ScrPath = GetIcoUrl(IcoEnums.CatchPictureNorMal);
            if (ScrPath != null)
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_CatchPicture.Image = Image.FromFile(ScrPath);
                }
            }
        }

        /// <summary>
        /// 声音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Sound_Click(object sender, EventArgs e)
        {
            // Toggles sound on the selected window: the OCX sound is switched through CloseSound
            // or OpenSound, IsSound is flipped, and the old normal icon is swapped for the new one
            // in IcoNemusList. The hover lookups in GeIcoImageUrl read that list, so they follow
            // the new state. Without a play model nothing changes and ScrPath stays empty.
            string ScrPath = "";
            IcoEnums icoEnumOld = IcoEnums.None;
            IcoEnums icoEnumNew = IcoEnums.None;
            short index = this.GetWindowIndex(-1);
            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx((int)index);

            if (oVideoPlayModelEx != null)
            {
                if (oVideoPlayModelEx.IsSound == true)
                {
                    //关闭声音
                    this.CloseSound(-1);

                    //更新图标
                    icoEnumNew = IcoEnums.SoundCloseNormal;
                    icoEnumOld = IcoEnums.SoundNormal;
                    ScrPath = GetIcoUrl(icoEnumNew);
                    // The path looked up is written back under the same key, so a key that had no
                    // path ends up stored with the empty string.
                    UpdateIcoUrl(icoEnumNew, ScrPath);
                    oVideoPlayModelEx.IsSound = false;
                }
                else
                {
                    //打开声音
                    this.OpenSound(-1);
                    icoEnumNew = IcoEnums.SoundNormal;
                    icoEnumOld = IcoEnums.SoundCloseNormal;
                    ScrPath = GetIcoUrl(icoEnumNew);
                    UpdateIcoUrl(icoEnumNew, ScrPath);
                    oVideoPlayModelEx.IsSound = true;
                }

                // List.Remove drops only the first occurrence and ignores an absent value, while
                // Add always appends.
                oVideoPlayModelEx.IcoNemusList.Remove((int)icoEnumOld);
                oVideoPlayModelEx.IcoNemusList.Add((int)icoEnumNew);
            }

            // The image is only replaced when a path was found and the file exists on disk.
            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_Sound.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 声音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Sound_MouseEnter(object sender, EventArgs e)
        {
            // Hover asks for the entry one above the matched sound icon; leave, below, asks for
            // the matched entry itself.
            string ScrPath = GeIcoImageUrl("sound", false);

            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_Sound.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 声音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Sound_MouseLeave(object sender, EventArgs e)
        {
            string ScrPath = GeIcoImageUrl("sound", true);
            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_Sound.Image = Image.FromFile(ScrPath);
                }
            }
        }

        /// <summary>
        /// 对讲
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Talk_Click(object sender, EventArgs e)
        {
            // Toggles talk-back on the selected window according to its VideoMenuModel.IsTalkBack
            // flag; the button image is not changed here.
            short index = this.GetWindowIndex(-1);
            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx((int)index);
            if (oVideoPlayModelEx != null)
            {
                if (oVideoPlayModelEx.VideoMenuModel.IsTalkBack)
                {
                    StopTalk(index);
                }
                else
                {
                    StartTalk(index);
                }
            }
        }

        /// <summary>
        /// 对讲
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Talk_MouseEnter(object sender, EventArgs e)
        {
            // Hover and leave images for talk use the same GeIcoImageUrl lookup as sound, with the
            // "talk" key.
            string ScrPath = GeIcoImageUrl("talk", false);

            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_Talk.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 对讲
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Talk_MouseLeave(object sender, EventArgs e)
        {
            string ScrPath = GeIcoImageUrl("talk", true);
            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_Talk.Image = Image.FromFile(ScrPath);
                }
            }
        }

        /// <summary>
        /// 视频状态切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_VideoPlay_Click(object sender, EventArgs e)
        {
            // Pauses or resumes replay on the selected window according to PlayState: 1 pauses and
            // sets 2, and any other value resumes and sets 1, so a value of 0 is treated as
            // paused. The icon swap in IcoNemusList then works as it does for the Sound button.
            string ScrPath = "";
            IcoEnums icoEnumOld = IcoEnums.None;
            IcoEnums icoEnumNew = IcoEnums.None;
            short index = this.GetWindowIndex(-1);
            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx((int)index);

            if (oVideoPlayModelEx != null)
            {
                // The stored object is cast directly to a replay model, and this handler has no
                // catch around it.
                VideoReplayModelEx oVideoReplayModelEx = (VideoReplayModelEx)oVideoPlayModelEx.Object;
                if (oVideoReplayModelEx != null)
                {
                    if (oVideoReplayModelEx.PlayState == 1)
                    {
                        //暂停
                        this.PauseReplay(-1);

                        icoEnumOld = IcoEnums.VideoPlayNormal;
                        icoEnumNew = IcoEnums.PauseReplayNormal;
                        ScrPath = GetIcoUrl(icoEnumNew);

                        //更改状态
                        oVideoReplayModelEx.PlayState = 2;
                    }
                    else
                    {
                        //恢复
                        this.ResumeRePlay(-1);

                        icoEnumOld = IcoEnums.PauseReplayNormal;
                        icoEnumNew = IcoEnums.VideoPlayNormal;
                        ScrPath = GetIcoUrl(icoEnumNew);

                        //更改状态
                        oVideoReplayModelEx.PlayState = 1;
                    }

                    // The old icon is swapped out only when a replay model was found, matching the
                    // image update below.
                    oVideoPlayModelEx.IcoNemusList.Remove((int)icoEnumOld);
                    oVideoPlayModelEx.IcoNemusList.Add((int)icoEnumNew);
                }
            }

            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_VideoPlay.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 视频状态切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_VideoPlay_MouseEnter(object sender, EventArgs e)
        {
            // Hover and leave use the "videoplay" key with GeIcoImageUrl, in the same way as sound
            // and talk.
            string ScrPath = GeIcoImageUrl("videoplay", false);
            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_VideoPlay.Image = Image.FromFile(ScrPath);
                }
            }
        }
        /// <summary>
        /// 视频状态切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_VideoPlay_MouseLeave(object sender, EventArgs e)
        {
            string ScrPath = GeIcoImageUrl("videoplay", true);
            if (ScrPath != "")
            {
                if (File.Exists(ScrPath))
                {
                    this.toolStripButton_VideoPlay.Image = Image.FromFile(ScrPath);
                }
            }
        }

        #endregion
    }
}
