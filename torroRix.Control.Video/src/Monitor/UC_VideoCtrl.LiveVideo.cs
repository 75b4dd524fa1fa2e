/*
 * Wraps the axGIE_VideoActiveX1 control for one host form. It covers logging out of a server,
 * fetching a server's device list, renaming a device, setting the language and window count, PTZ
 * commands, opening and closing live video, and searching recordings. Several pools are shared
 * state: bVideoPlayModelExDataPool maps window indexes to what each window plays, bRecordDataPool
 * tracks windows being recorded, bDownLoadRecordDataPool holds download tasks, and
 * bGieUserInfoDataPool holds login ids per user. Most control calls count only a return of 1 as
 * success. Results reach the host through FireResponseMsgModel and FireShowMsgModel, and
 * exceptions are written to the error log instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torroRix.Control.Video;
using torroRix.Control.Video.VideoCrlData;
using torroRix.Comm;
using Newtonsoft.Json;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;


namespace torroRix.Control.Video.Monitor
{
    public partial class UC_VideoCtrl : UserControl
    {
        /// <summary>
        /// Log off server
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <returns></returns>
        public bool LogOutServer(Comm.Model.UserInfoModel oUserInfoModel)
        {
            // One response message is built for the whole logout and fired at the end; ObjectEx
            // carries the user's ObjectEx so the listener can tell which server entry it belongs
            // to.
            Comm.Model.ResponseMsgModel msg = new Comm.Model.ResponseMsgModel();
            msg.MsgType = Comm.Enums.MsgType.EnumGieApi;
            msg.ObjectEx = oUserInfoModel.ObjectEx;
            msg.ErroCode = ErrorCode.Warn;

            // Success stands only if an exception is thrown before the logout step below; once
            // that step is reached the code becomes Warn and stays Warn, whether or not the logout
            // succeeds.
            msg.ErroCode = ErrorCode.Success;
            // The return value turns true only when the server logout itself succeeds; stopping
            // streams and downloads does not affect it.
            bool b = false;
            try
            {
                // Text that identifies the server as address, port and user name, joined with
                // full-width colons and commas; it is used only in the failure message, and the
                // password is left out.
                string s = LanguageHelper.g_DefaultLanguageDict.KEY_IPADRESS + "：" + oUserInfoModel.IpAddress + "，"
                       + LanguageHelper.g_DefaultLanguageDict.KEY_PORT + "：" + oUserInfoModel.Port + "，"
                       + LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME + "：" + oUserInfoModel.UserName;
                // Starts as the success text and is replaced only when the logout call fails.
                string ErrorMessage = LanguageHelper.g_DefaultLanguageDict.KEY_LOGOUT_SUCCESS + "，";

                //Get playing video
                List<VideoPlayModelEx> oVideoPlayModelList = bVideoPlayModelExDataPool.GetAllVideoPlayModelExList();
                // Every window in the pool is checked, and a window is closed only when its
                // connection matches this user on all four fields: IP address, port, user name and
                // password.
                foreach (VideoPlayModelEx oVideoPlayModelEx in oVideoPlayModelList)
                {
                    // Live windows keep a VideoModel in Object; if Object is not a VideoModel, the
                    // `as` cast yields null and the window is skipped.
                    if (oVideoPlayModelEx.WindowState == WindowState.IsRealPlay)
                    {
                        VideoModel oVideoModel = oVideoPlayModelEx.Object as VideoModel;
                        if (oVideoModel != null)
                        {
                            if (oVideoModel.IpAddress == oUserInfoModel.IpAddress &&
                            oVideoModel.Port == oUserInfoModel.Port &&
                            oVideoModel.Uid == oUserInfoModel.UserName &&
                            oVideoModel.Pwd == oUserInfoModel.Password)
                            {
                                // If the window is recording, the recording is stopped and its
                                // pool entry is removed before the window is closed, so no
                                // recording entry is left pointing at a closed window.
                                if (bRecordDataPool.ExistWindowIndex(oVideoPlayModelEx.WindowIndex))
                                {
                                    StopRecordFiles(oVideoPlayModelEx.WindowIndex);
                                    bRecordDataPool.Remove(oVideoPlayModelEx.WindowIndex);
                                }

                                ClosePlay(oVideoPlayModelEx.WindowIndex);
                            }
                        }
                    }
                    // Replay windows keep a VideoReplayModelEx whose inner OVideoReplayModel holds
                    // the connection fields, so they need their own cast and comparison.
                    if (oVideoPlayModelEx.WindowState == WindowState.IsReplay)
                    {
                        VideoReplayModelEx oVideoReplayModel = oVideoPlayModelEx.Object as VideoReplayModelEx;
                        if (oVideoReplayModel != null)
                        {
                            if (oVideoReplayModel.OVideoReplayModel.IpAddress == oUserInfoModel.IpAddress &&
                                oVideoReplayModel.OVideoReplayModel.Port == oUserInfoModel.Port &&
                                oVideoReplayModel.OVideoReplayModel.Uid == oUserInfoModel.UserName &&
                                oVideoReplayModel.OVideoReplayModel.Pwd == oUserInfoModel.Password)
                            {
                                if (bRecordDataPool.ExistWindowIndex(oVideoPlayModelEx.WindowIndex))
                                {
                                    StopRecordFiles(oVideoPlayModelEx.WindowIndex);
                                    bRecordDataPool.Remove(oVideoPlayModelEx.WindowIndex);
                                }
                                ClosePlay(oVideoPlayModelEx.WindowIndex);
                            }
                        }
                    }
                }

                //Get the download list
                List<DownloadTaskModel> DownLoadRecordList = bDownLoadRecordDataPool.GetDownLoadRecordList();
                // Downloads from the same server are matched on the same four fields; no other
                // download is touched.
                foreach (DownloadTaskModel downloadTask in DownLoadRecordList)
                {
                    if (downloadTask.VideoModel.IpAddress == oUserInfoModel.IpAddress &&
                        downloadTask.VideoModel.Port == oUserInfoModel.Port &&
                        downloadTask.VideoModel.Uid == oUserInfoModel.UserName &&
                        downloadTask.VideoModel.Pwd == oUserInfoModel.Password)
                    {
                        // A task has two ids: DownloadID stops the running download on the
                        // control, and TaskID removes the task from the pool.
                        int DownloadID = downloadTask.DownloadID;
                        StopFilePlayDownLoad(DownloadID);//关闭下载线程
                        bDownLoadRecordDataPool.Remove(downloadTask.TaskID);
                    }
                }
               

                //Log off the server
                msg.ErroCode = ErrorCode.Warn;
                // The login id stored for this user when the device list was first fetched is what
                // the control needs to end the session.
                int LoginId = bGieUserInfoDataPool.GetLoginId(oUserInfoModel);
                bool IsSccuess = LogOutServer(LoginId);
                if (IsSccuess)
                {
                    b = true;
                }
                else
                {
                    // On failure the message becomes the logout error text followed by the server
                    // identity, and it is also shown to the user.
                    ErrorMessage = LanguageHelper.g_DefaultLanguageDict.KEY_LOGOUT_ERROR + s;
                    ShowMsgModel oShowMsgModel = new ShowMsgModel();
                    oShowMsgModel.Content = ErrorMessage;
                    oShowMsgModel.MsgType = Comm.Enums.MsgType.EnumGieApi;
                    FireShowMsgModel(oShowMsgModel);
                }
                // The user is dropped from the login pool whether the logout succeeded or failed.
                bGieUserInfoDataPool.Remove(oUserInfoModel);
                // Remark carries either the success text or the failure text built above.
                msg.Remark = ErrorMessage;
            }

            catch (Exception ex)
            {
                // An exception skips the remaining steps, but the response below is still fired
                // and the return value is whatever b held at that point.
                LogManager.WriteErrorLog(ex.Message);
            }

            // Window index -1 marks a response that belongs to no video window.
            FireResponseMsgModel(-1, msg);

            return b;
        }

        /// <summary>
        /// Log off login
        /// </summary>
        /// <param name="LoginId"></param>
        /// <returns></returns>
        public bool LogOutServer(int LoginId)
        {
            // Only a return of 1 from LoginOutServer counts as success; any other value, or an
            // exception, gives false.
            bool b = false;
            
            try
            {
                LogManager.WriteTraceLog("【Exist login server】>Function【LoginOutServer】 ,Parameter：" + LoginId);
                int Result = axGIE_VideoActiveX1.LoginOutServer(LoginId);
                LogManager.WriteTraceLog("【Exist login server】>Function【LoginOutServer】 ,Return：" + Result);
                if (Result == 1)
                {
                    b = true;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }


            return b;
        }
        /// <summary>
        /// Get Device list
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        public string GetUserDeviceList(Comm.Model.UserInfoModel oUserInfoModel)
        {
            // LoginExist returns -1 when no login exists for this user; in that case a fresh login
            // is made.
            int LoginId = LoginExist(oUserInfoModel);
            if (LoginId == -1)
            {
                //Need Login
                LoginId = LoginServer(oUserInfoModel);
                // Only a positive login id is stored; zero or a negative id is treated as a failed
                // login by the check below.
                if (LoginId > 0)
                    bGieUserInfoDataPool.Add(oUserInfoModel, LoginId);
            }
            if (LoginId > 0)//Login successfully
            {
                // When the user's ObjectEx is a DvsModelEx, it is marked as logged in so the
                // caller's tree node reflects the session.
                DvsModelEx oDvsModelEx = oUserInfoModel.ObjectEx as DvsModelEx;
                if (oDvsModelEx != null)
                {
                    oDvsModelEx.IsLogin = true;
                }
                // An empty strXml is passed, so the query is made with no extra filter string.
                return GetUserDeviceList(LoginId, "");
            }
            else//Login error
            {
                // Failure path: the user sees the error text plus the server's address, port and
                // user name, and the caller receives an empty string.
                string s = LanguageHelper.g_DefaultLanguageDict.KEY_IPADRESS + "：" + oUserInfoModel.IpAddress + "，"
                       + LanguageHelper.g_DefaultLanguageDict.KEY_PORT + "：" + oUserInfoModel.Port + "，"
                       + LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME + "：" + oUserInfoModel.UserName;
                string ErrorMessage = LanguageHelper.g_DefaultLanguageDict.KEY_GET_DEVICELIST_ERROR + s;

                //提示用户
                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                oShowMsgModel.Content = ErrorMessage;
                oShowMsgModel.MsgType = Comm.Enums.MsgType.MsgGetDevice;
                FireShowMsgModel(oShowMsgModel);

                //返回消息
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                // The response code is Success even on this failure path; the error is carried
                // only in Remark and in the message shown to the user.
                oResponseMsgModel.ErroCode = ErrorCode.Success;
                oResponseMsgModel.MsgType = Comm.Enums.MsgType.MsgGetDevice;
                oResponseMsgModel.Remark = ErrorMessage;
                FireResponseMsgModel(-1, oResponseMsgModel);
                return "";
            }
        }
        /// <summary>
        /// Get the Device list
        /// </summary>
        /// <param name="LoginId"></param>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public string GetUserDeviceList(int LoginId, string strXml)
        {
            // Returns the control's raw device-list string; on an exception it returns the empty
            // string it started with.
            string s = "";
            try
            {
                // The control is initialised before the query; InitOcx does nothing once a
                // previous initialisation has succeeded.
                InitOcx();
                LogManager.WriteTraceLog("【Get device list】Function【GetUserDeviceList】Input parameter： " + strXml);
                s = axGIE_VideoActiveX1.GetUserDeviceList_EX(LoginId, strXml, 0);

                LogManager.WriteTraceLog("【Get device list】Function【GetUserDeviceList】Return result： " + s);
                // An empty result is shown to the user as a device-list error, but it is still
                // returned to the caller unchanged.
                if (s == "")
                {
                    ShowMsgModel oShowMsgModel = new ShowMsgModel();
                    oShowMsgModel.Content = LanguageHelper.g_DefaultLanguageDict.KEY_GET_DEVICELIST_ERROR;
                    oShowMsgModel.MsgType = Comm.Enums.MsgType.MsgGetDevice;
                    FireShowMsgModel(oShowMsgModel);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return s;
        }

        //Init Ocx
        public void InitOcx()
        {
            // isIniOcx turns true only when the control's InitOcx returns 1, so a failed
            // initialisation is retried on the next call, and a successful one is never repeated.
            if (!isIniOcx)
            {
                short i = axGIE_VideoActiveX1.InitOcx();
                if (i == 1)
                {
                    isIniOcx = true;
                }
            }
        }
        /// <summary>
        /// Set Device Name
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool SetVideoDeviceName(VideoModel model)
        {
            try
            {
                // Util builds the request string from the model; the control answers with a JSON
                // text whose "status" field decides the result.
                string strXML = Util.GetSetVideoDeviceNameUrl(model);
                LogManager.WriteTraceLog(string.Format("【Update name】Function【SetVideoDeviceName】Input parameter：{0} ", strXML));

                string Result = axGIE_VideoActiveX1.SetVideoDeviceNameEx(strXML);
                LogManager.WriteTraceLog("【Update name】Function【SetVideoDeviceName】Return result： " + Result);

                // If the reply is not a JSON object, for example an array, the JObject cast below
                // throws; that exception is caught and the method returns false.
                object ResultObject = Newtonsoft.Json.JsonConvert.DeserializeObject(Result);
                if (ResultObject != null)
                {
                    string status = Util.GetJsonStringValue((Newtonsoft.Json.Linq.JObject)ResultObject, "status");
                    // Only a status of exactly "1" counts as success; any other value, a missing
                    // field, or a null parse result returns false.
                    if (status == "1")
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return false;

        }
        /// <summary>
        /// Set Control Language
        /// </summary>
        /// <param name="sLangID"></param>
        /// <returns></returns>
        public bool SetLanguage(string sLangID)
        {
            // Returns true only when the control's SetLanguage returns 1; the id string is passed
            // through unchanged.
            bool b = false;
            try
            {
                LogManager.WriteTraceLog("【Set Language】Function【SetLanguage】Set string： " + sLangID);

                short result = axGIE_VideoActiveX1.SetLanguage(sLangID);
                LogManager.WriteTraceLog("【Set Language】Function【SetLanguage】Result string： " + result);
                if (result == 1)
                {
                    b = true;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return b;
        }

        /// <summary>
        /// Set control split windows
        /// </summary>
        /// <param name="WindowNum"></param>
        public void SetWindowNum(int WindowNum)
        {
            // The count is cast to ushort for the control, and any exception is swallowed without
            // logging.
            try
            {
                axGIE_VideoActiveX1.SetWindowNum((ushort)WindowNum);
            }
            catch (Exception)
            {
            }

            // The host is told the requested window count even if the control call above threw.
            ResultSetWindowNum(WindowNum);

        }

        private void ResultSetWindowNum(int WindowNum)
        {
            // Reports the window count as both text in Remark and a boxed int in ObjectEx under
            // MsgShowWindowNum, with window index -1.
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            oResponseMsgModel.ErroCode = ErrorCode.Success;
            oResponseMsgModel.MsgType = MsgType.MsgShowWindowNum;
            oResponseMsgModel.Remark = WindowNum.ToString();
            oResponseMsgModel.ObjectEx = WindowNum;
            FireResponseMsgModel(-1, oResponseMsgModel);
        }

        /// <summary>
        /// PTZSetting
        /// </summary>
        /// <param name="CmdValue"></param>
        /// <param name="WindowIndex"></param>
        /// <param name="Param"></param>
        /// <param name="PtzSpeed"></param>
        /// <returns></returns>
        public bool PTZControl(int CmdValue, int WindowIndex, int Param, int PtzSpeed)
        {
            try
            {
                // The caller's window index is turned into the control's short index, and that
                // same index is used below to look up the window in the pool.
                short sWindowIndex = GetWindowIndex(WindowIndex);
                LogManager.WriteTraceLog(string.Format("【PTZ】Function【PTZContrl】Input parameter：{0},{1},{2},{3},{4},{5} ", sWindowIndex, CmdValue, Param, PtzSpeed, 0, 0));
                // The command is cast to ushort and the parameter and speed to short; the last two
                // arguments are always 0.
                short i = axGIE_VideoActiveX1.PTZContrl(sWindowIndex, (ushort)CmdValue, (short)Param, (short)PtzSpeed, (short)0, (short)0);
                LogManager.WriteTraceLog("【PTZ】Function【PTZContrl】Return： " + i);
                // Only a return of -1 counts as failure; any other return value goes on to update
                // the menu state.
                if (i == -1)
                {
                    return false;
                }
                else
                {
                    //Judge Left ,right,revolve left, revolve right, again query function
                    VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(sWindowIndex);
                    // For the two rotate commands, the window's menu flag is updated and the model
                    // is written back to the pool.
                    if (oVideoPlayModelEx != null)
                    {
                        VideoPtzCommand ptzCmd = (VideoPtzCommand)CmdValue;
                        switch (ptzCmd)
                        {
                            case VideoPtzCommand.LeftAndRight://Left right rotation on
                                // The flag is set to the opposite of the value read before
                                // UpdateStatus is called, so the menu shows the state after this
                                // command.
                                oVideoPlayModelEx.VideoMenuModel.IsLeftRightRevolve = !Video.PTZControl.GetVideoLeftAndRight(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                                Video.PTZControl.UpdateStatus(oVideoPlayModelEx.VideoMenuModel.ChannelId, Video.PTZControl.PtzType.VideoLeftAndRight);
                                break;
                            case VideoPtzCommand.TopAndDown://up and down revolve
                                oVideoPlayModelEx.VideoMenuModel.IsTopDownRevolve = !Video.PTZControl.GetVideoTopAndDown(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                                Video.PTZControl.UpdateStatus(oVideoPlayModelEx.VideoMenuModel.ChannelId, Video.PTZControl.PtzType.VideoTopAndDown);
                                break;
                        }
                        // The model is written back for every command, including those that change
                        // no flag.
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                    }

                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            // Returns true also when an exception was caught; only a -1 from the control gives
            // false.
            return true;
        }

        /// <summary>
        /// Open realtime video
        /// </summary>
        /// <param name="videoList"></param>
        /// <returns></returns>
        public string OpenVideo(List<VideoModel> videoList)
        {
            // Collects one text per camera across the whole list; this text is logged and
            // returned, and each response's Remark gets the text built up to that point.
            string OpenVideoNotify = "";
            try
            {
                // IsCloseAndOpen is set once a window had to be closed to make room. It is reset
                // for each camera at the start of the loop.
                bool IsCloseAndOpen = false;
                // Never reset inside the loop, so once one camera's channel setup fails, the
                // response for that camera and for every later one in this call is marked Warn.
                bool IsNoConnect = false;//no connections
                // Set again from each camera's own WindowIndex at the top of the loop, so the
                // increment at the end of one pass never carries over to the next camera.
                short IWindowIndex = -1;//Video window number
                foreach (VideoModel oVideoModel in videoList)
                {
                    IsCloseAndOpen = false;
                    // Each camera gets a new play model and response, so nothing is shared between
                    // passes.
                    VideoPlayModelEx oVideoPlayModelEx = new VideoPlayModelEx();
                    ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                    oResponseMsgModel.ErroCode = ErrorCode.Success;
                    oResponseMsgModel.MsgType = Comm.Enums.MsgType.MsgOpenRealplay;

                    //If the selection is not empty, Open windows using windows
                    IWindowIndex = GetWindowIndex(oVideoModel.WindowIndex);

                    //Determine whether this video has been played, if it's already playing, don't play it again
                    bool IsOpenSame = false;
                    // A camera counts as already open when some window's VideoModel has the same
                    // IP address, port and CameraId; replay windows hold no VideoModel and are
                    // never matched.
                    List<VideoPlayModelEx> oAllList = bVideoPlayModelExDataPool.GetAllVideoPlayModelExList();
                    foreach (VideoPlayModelEx oOpenVideoPlayModelEx in oAllList)
                    {

                        VideoModel oOpenVideoModel = oOpenVideoPlayModelEx.Object as VideoModel;
                        if (oOpenVideoModel != null
                            && oOpenVideoModel.IpAddress == oVideoModel.IpAddress
                            && oOpenVideoModel.Port == oVideoModel.Port
                            && oOpenVideoModel.CameraId == oVideoModel.CameraId)
                        {
                            IsOpenSame = true;
                            // The window index is zero-based, so one is added for the user: a
                            // camera open in window index 2 is reported as window 3.
                            short Windowindex = (short)(oOpenVideoPlayModelEx.WindowIndex + 1);
                            OpenVideoNotify += "\n【" + oVideoModel.CameraName + "】视频已在窗口" + Windowindex + " 打开，" + LanguageHelper.g_DefaultLanguageDict.KEY_NO_REOPEN;
                            break;
                        }
                    }
                    if (IsOpenSame)
                    {
                        // A camera that is already open fires no response and leaves its current
                        // window untouched.
                        continue;
                    }

                    //If the window has been open to play, terminate the opened window using this window to play
                    if (GetWindowUsed(IWindowIndex))
                    {
                        //first to find the order of free windows, if there is no window returned error
                        short FreeWindowIndex = GetFreeWindowIndex();
                        // With no free window, the target window is reused; if it is recording,
                        // the user must confirm closing it first.
                        if (FreeWindowIndex == -1)
                        {
                            bool IsCloseFromRecordState = true;
                            bool bExistRecord = bRecordDataPool.ExistWindowIndex(IWindowIndex);
                            if (bExistRecord)
                            {
                                // The dialog's owner is the global show object when one is set,
                                // otherwise this control.
                                IWin32Window oFileShowObj = Global.GetShowObj;
                                if (oFileShowObj == null)
                                {
                                    oFileShowObj = this;
                                }
                                string SelectDeleteFile = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_RECORD_VIDEO;
                                if (MessageBox.Show(oFileShowObj, SelectDeleteFile, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                                {
                                    IsCloseFromRecordState = false;
                                }
                            }
                            if (!IsCloseFromRecordState)
                            {
                                // Cancel ends the whole call with an empty string, so the text
                                // gathered so far is lost and the later cameras are not opened.
                                return "";
                            }
                            ClosePlay(IWindowIndex);
                            IsCloseAndOpen = true;//Already turned off other windows
                        }
                        else
                        {
                            // A free window is used instead of the busy target, and the choice is
                            // written back to the model; if the free index is past the current
                            // count, the layout grows, e.g. free index 4 with 4 windows gives
                            // SetWindowNum(5).
                            IWindowIndex = FreeWindowIndex;
                            oVideoModel.WindowIndex = IWindowIndex;
                            short InitWindowNum = axGIE_VideoActiveX1.GetWindowNum();
                            if (IWindowIndex >= InitWindowNum)
                            {
                                SetWindowNum(IWindowIndex + 1);
                            }
                        }
                    }

                    // Whatever path led here, a window still listed in the pool is closed before
                    // the new stream is set on it, and the close is recorded in IsCloseAndOpen.
                    if (bVideoPlayModelExDataPool.GetVideoPlayModelEx(IWindowIndex) != null)
                    {
                        ClosePlay(IWindowIndex);
                        IsCloseAndOpen = true;
                    }

                    // Opening takes two control calls in order: the channel URL is set on the
                    // window, then real play is opened; each must return 1.
                    string strXml = Util.GetVideoUrl(oVideoModel);
                    LogManager.WriteTraceLog("【Open realtime video】Function【SetRealPlayChannelUrl】Query string： " + strXml);
                    //Set channel parameters
                    short sResult = axGIE_VideoActiveX1.SetRealPlayChannelUrl_EX(IWindowIndex, strXml);
                    LogManager.WriteTraceLog("【Open realtime video】Function【SetRealPlayChannelUrl】Return result： " + sResult);

                    if (sResult == 1)
                    {
                        LogManager.WriteTraceLog("【Open realtime video】Function【OpenRealPlay】Input parameter： " + IWindowIndex);
                        sResult = axGIE_VideoActiveX1.OpenRealPlay(IWindowIndex);
                        LogManager.WriteTraceLog("【Open realtime video】Function【OpenRealPlay】Return value： " + sResult);
                        if (sResult == 1)
                        {
                            //Display on-screen menu
                            string OpenVideoSuccess = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "OpenVideoSuccess");
                            // The text comes from the language settings for this control; if none
                            // is found, the default dictionary text is used. The same rule applies
                            // to both error texts below.
                            OpenVideoSuccess = OpenVideoSuccess == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO_SUCCESS : OpenVideoSuccess;

                            // Success and error texts are appended without a separator, unlike the
                            // "already open" text, which starts with a newline.
                            OpenVideoNotify += "【" + oVideoModel.CameraName + "】" + OpenVideoSuccess;
                            // When OnResultMsg is set, the response is marked Warn and carries the
                            // video model.
                            if (OnResultMsg != null)
                            {
                                oResponseMsgModel.ErroCode = ErrorCode.Warn;
                                oResponseMsgModel.ObjectEx = oVideoModel;
                            }


                            // The window is registered in the pool, also when another stream had
                            // to be closed for it.
                            oVideoPlayModelEx.Object = oVideoModel;
                            // The window state and index are stored both on the play model and on
                            // its menu model; PTZ uses the menu model's ChannelId.
                            oVideoPlayModelEx.VideoMenuModel.WindowState = WindowState.IsRealPlay;
                            oVideoPlayModelEx.VideoMenuModel.WindowIndex = IWindowIndex;
                            oVideoPlayModelEx.VideoMenuModel.ConnectType = oVideoModel.ConnType;
                            oVideoPlayModelEx.VideoMenuModel.DeviceType = oVideoModel.DeviceType;
                            oVideoPlayModelEx.VideoMenuModel.FactoryType = oVideoModel.FactoryType;
                            // Records whether a playing window had to be closed to open this
                            // camera.
                            oVideoPlayModelEx.IsCloseAndOpen = IsCloseAndOpen;

                            oVideoPlayModelEx.VideoMenuModel.ChannelId = oVideoModel.CameraId;
                            oVideoPlayModelEx.WindowState = WindowState.IsRealPlay;
                            oVideoPlayModelEx.WindowIndex = IWindowIndex;
                            oVideoPlayModelEx.IcoNemusList = getRealVideoToolBtnShow();
                            // The model is written to the pool before the PTZ flags below are
                            // filled in on the same object.
                            bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);

                            UpdateToolBtn(oVideoPlayModelEx.IcoNemusList, false);

                            //Query up and down and left and right buttons
                            oVideoPlayModelEx.VideoMenuModel.IsLeftAndRight = Video.PTZControl.GetLeftAndRight(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                            oVideoPlayModelEx.VideoMenuModel.IsTopAndDown = Video.PTZControl.GetTopAndDown(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                            oVideoPlayModelEx.VideoMenuModel.IsLeftRightRevolve = Video.PTZControl.GetVideoLeftAndRight(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                            oVideoPlayModelEx.VideoMenuModel.IsTopDownRevolve = Video.PTZControl.GetVideoTopAndDown(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                            oVideoPlayModelEx.VideoMenuModel.IsIR = Video.PTZControl.GetIR(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        }
                        else
                        {
                            // OpenRealPlay failed after the channel was set: the error text is
                            // added, but IsNoConnect is not set and no pool entry is made.
                            string OpenVideoErro = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "OpenVideoErro");
                            OpenVideoErro = OpenVideoErro == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO_ERROR : OpenVideoErro;
                            OpenVideoNotify += "【" + oVideoModel.CameraName + "】" + OpenVideoErro;
                        }
                    }
                    else
                    {
                        // Channel setup failed: the window is not opened, and the flag turns every
                        // later response in this call into a Warn.
                        IsNoConnect = true;
                        string SetVideoChannelParamErro = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "SetVideoChannelParamErro");
                        SetVideoChannelParamErro = SetVideoChannelParamErro == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_SET_CHANNEL_PARAMETER_ERROR : SetVideoChannelParamErro;
                        OpenVideoNotify += "【" + oVideoModel.CameraName + "】" + SetVideoChannelParamErro;
                    }

                    // The loop stops when the window index reaches GetMaxWindowNum, before this
                    // camera's responses are fired.
                    if (IWindowIndex == GetMaxWindowNum) { break; }

                    // Remark holds the text built so far, covering earlier cameras too, not only
                    // this one.
                    oResponseMsgModel.Remark = OpenVideoNotify;
                    oResponseMsgModel.ErroCode = IsNoConnect ? ErrorCode.Warn : ErrorCode.Success;
                    // The model is told which window it actually ended up in, which may differ
                    // from the one requested.
                    oVideoModel.WindowIndex = IWindowIndex;
                    FireResponseMsgModel(IWindowIndex, oResponseMsgModel);
                    // The MsgVideoPlayed response below is fired with the index after this window,
                    // e.g. window 2 opens and the index sent is 3.
                    IWindowIndex++;

                    oResponseMsgModel = new ResponseMsgModel();
                    oResponseMsgModel.ErroCode = ErrorCode.Warn;
                    oResponseMsgModel.MsgType = Comm.Enums.MsgType.MsgVideoPlayed;
                    // The menu model is sent even when opening failed; in that case it holds only
                    // the defaults of the new play model.
                    oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;
                    FireResponseMsgModel(IWindowIndex, oResponseMsgModel);
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining cameras; the text gathered so far is still
                // logged and returned.
                LogManager.WriteErrorLog(ex.Message);
            }
            LogManager.WriteTraceLog("【OpenVideo】，Open realtime video return：" + OpenVideoNotify);
            return OpenVideoNotify;
        }

        //Open realtime video
        public string OpenVideo(VideoModel oVideoModel)
        {
            // Opens one camera in the window named by the model, with no duplicate check, no
            // free-window search and no closing of a stream already playing there.
            string OpenVideoNotify = "";
            try
            {
                bool IsNoConnect = false;//no connections
                // The model's WindowIndex is used as given, cast to short.
                short IWindowIndex = (short)oVideoModel.WindowIndex;
                VideoPlayModelEx oVideoPlayModelEx = new VideoPlayModelEx();
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.Success;
                oResponseMsgModel.MsgType = Comm.Enums.MsgType.MsgOpenRealplay;

                string strXml = Util.GetVideoUrl(oVideoModel);
                LogManager.WriteTraceLog("【Open realtime video】Function【SetRealPlayChannelUrl】Query string： " + strXml);
                //Set channel parameters
                short sResult = axGIE_VideoActiveX1.SetRealPlayChannelUrl_EX(IWindowIndex, strXml);
                LogManager.WriteTraceLog("【Open realtime video】Function【SetRealPlayChannelUrl】Return result： " + sResult);

                if (sResult == 1)
                {
                    LogManager.WriteTraceLog("【Open realtime video】Function【OpenRealPlay】Input parameter： " + IWindowIndex);
                    sResult = axGIE_VideoActiveX1.OpenRealPlay(IWindowIndex);
                    LogManager.WriteTraceLog("【Open realtime video】Function【OpenRealPlay】Return value： " + sResult);
                    if (sResult == 1)
                    {
                        //Display on-screen menu
                        string OpenVideoSuccess = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "OpenVideoSuccess");
                        OpenVideoSuccess = OpenVideoSuccess == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO_SUCCESS : OpenVideoSuccess;

                        OpenVideoNotify = OpenVideoNotify + "【" + oVideoModel.CameraName + "】" + OpenVideoSuccess;
                        if (OnResultMsg != null)
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Warn;
                            oResponseMsgModel.ObjectEx = oVideoModel;
                        }

                        oVideoPlayModelEx.Object = oVideoModel;
                        oVideoPlayModelEx.VideoMenuModel.WindowState = WindowState.IsRealPlay;
                        oVideoPlayModelEx.VideoMenuModel.WindowIndex = IWindowIndex;
                        oVideoPlayModelEx.VideoMenuModel.ConnectType = oVideoModel.ConnType;
                        oVideoPlayModelEx.VideoMenuModel.DeviceType = oVideoModel.DeviceType;
                        oVideoPlayModelEx.VideoMenuModel.FactoryType = oVideoModel.FactoryType;
                        // Unlike the list overload, this sets IsNotConnect instead of
                        // IsCloseAndOpen; CloseSelectVideo clears this flag before the window is
                        // closed.
                        oVideoPlayModelEx.IsNotConnect = true;

                        oVideoPlayModelEx.VideoMenuModel.ChannelId = oVideoModel.CameraId;
                        oVideoPlayModelEx.WindowState = WindowState.IsRealPlay;
                        oVideoPlayModelEx.WindowIndex = IWindowIndex;
                        oVideoPlayModelEx.IcoNemusList = getRealVideoToolBtnShow();
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);

                        UpdateToolBtn(oVideoPlayModelEx.IcoNemusList, false);

                        //Query up and down and left and right buttons
                        oVideoPlayModelEx.VideoMenuModel.IsLeftAndRight = Video.PTZControl.GetLeftAndRight(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        oVideoPlayModelEx.VideoMenuModel.IsTopAndDown = Video.PTZControl.GetTopAndDown(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        oVideoPlayModelEx.VideoMenuModel.IsLeftRightRevolve = Video.PTZControl.GetVideoLeftAndRight(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        oVideoPlayModelEx.VideoMenuModel.IsTopDownRevolve = Video.PTZControl.GetVideoTopAndDown(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                        oVideoPlayModelEx.VideoMenuModel.IsIR = Video.PTZControl.GetIR(oVideoPlayModelEx.VideoMenuModel.ChannelId);
                    }
                    else
                    {
                        string OpenVideoErro = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "OpenVideoErro");
                        OpenVideoErro = OpenVideoErro == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO_ERROR : OpenVideoErro;
                        OpenVideoNotify = OpenVideoNotify + "【" + oVideoModel.CameraName + "】" + OpenVideoErro;
                    }
                }
                else
                {
                    IsNoConnect = true;
                    string SetVideoChannelParamErro = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "SetVideoChannelParamErro");
                    SetVideoChannelParamErro = SetVideoChannelParamErro == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_SET_CHANNEL_PARAMETER_ERROR : SetVideoChannelParamErro;
                    OpenVideoNotify = OpenVideoNotify + "【" + oVideoModel.CameraName + "】" + SetVideoChannelParamErro;
                }

                oResponseMsgModel.Remark = OpenVideoNotify;
                // IsNoConnect is set only by a failed channel setup, so a failed OpenRealPlay
                // still reports Success.
                oResponseMsgModel.ErroCode = IsNoConnect ? ErrorCode.Warn : ErrorCode.Success;
                oVideoModel.WindowIndex = IWindowIndex;
                FireResponseMsgModel(IWindowIndex, oResponseMsgModel);
                // As in the list overload, the MsgVideoPlayed response goes out with the window
                // index plus one.
                IWindowIndex++;

                oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.Warn;
                oResponseMsgModel.MsgType = Comm.Enums.MsgType.MsgVideoPlayed;
                oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;
                FireResponseMsgModel(IWindowIndex, oResponseMsgModel);
            }
            catch (Exception ex)
            {

                LogManager.WriteErrorLog(ex.Message);
            }
            LogManager.WriteTraceLog("【OpenVideo】，Open realtime video return：" + OpenVideoNotify);
            return OpenVideoNotify;
        }

        //Slice closed all video
        public void CloseAllVideo()
        {
            // The window count is read from the control on every pass, and every window from 0 up
            // to that count is closed, including empty ones.
            for (short IWindowIndex = 0; IWindowIndex < axGIE_VideoActiveX1.GetWindowNum(); IWindowIndex++)
            {
                CloseSelectVideo(IWindowIndex);
            }
        }
        //Slice closed the selected video
        public void CloseSelectVideo(int windowIndex)
        {
            // IsNotConnect is cleared on the pooled model before ClosePlay runs, so the close sees
            // the window as closed on purpose.
            VideoPlayModelEx oOutVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
            if (oOutVideoPlayModelEx != null)
            {
                oOutVideoPlayModelEx.IsNotConnect = false;
            }
            ClosePlay(windowIndex);
        }


        /// <summary>
        /// Record query
        /// </summary>
        /// <param name="model"></param>
        /// <returns>Return Value，0 when the query cannot be built, empty when no records are found</returns>
        public string RecordSearch(VideoReplayModel model)
        {
            // Returns "0" when no query could be built, an empty string when the reply holds no
            // record element, and otherwise the reply after ReplaceNode has changed it.
            string record = "";
            try
            {
                // The search model is stored before the query is built, so a failed or empty
                // search still replaces the stored one.
                oSearchVideoReplay = model;
                //Splicing XML string
                string strJson = Util.GetSearchReplayUrl(model);
                if (strJson == "")
                {
                    return "0";
                }
                LogManager.WriteTraceLog("【Record query [GetFilesList_EX]】GetFilesList Query string： " + strJson);
                record = axGIE_VideoActiveX1.GetFilesList_EX(strJson);
                LogManager.WriteTraceLog("【Record query [GetFilesList_EX]】GetFilesList Return result： " + record);
                // The reply is checked case-insensitively for a "<record>" element; without one
                // the result is an empty string.
                if (!record.ToLower().Contains("<record>"))
                {
                    return "";
                }
                if (record != "")
                {
                    // ReplaceNode rewrites the reply using the search model before it is returned.
                    record = ReplaceNode(record, model);

                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            // If ReplaceNode throws, the unchanged reply from the control is returned, because
            // record already holds it.
            return record;
        }


    }
}
