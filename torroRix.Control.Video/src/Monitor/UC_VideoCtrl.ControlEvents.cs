/*
 * Turns callbacks from the embedded video ActiveX control into changes to the window pools and
 * into ResponseMsgModel notifications sent through FireResponseMsgModel. The per-window
 * VideoPlayModelEx pool (bVideoPlayModelExDataPool) is the state these handlers share. A handler
 * looks an entry up by window index or device id, changes flags such as IsNotConnect,
 * IsOpenVideoSuccess or State, and then writes the entry back or removes it. Download tasks sit in
 * a separate pool keyed by download id, and recording windows sit in bRecordDataPool. Command
 * results are handed to OperateCommand through a delegate's BeginInvoke, so they are processed off
 * the thread that raised the event. SetServerInfo calls InitOcx only after the server settings are
 * accepted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Data.BLL;
using VideoReplayModel = torroRix.Comm.Model.Video.VideoReplayModel;
using static torroRix.Comm.LocalConfig;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.VideoCrlData;
using torroRix.Comm.Model.Alarm;
using torroRix.Comm.Model.Video.DownLoadTask;
using Newtonsoft.Json;

namespace torroRix.Control.Video.Monitor
{
    #region 视频控件
    public partial class UC_VideoCtrl : UserControl
    {
        #region ActiveX的回调事件响应
        /// <summary>
        /// 2.ActiveX的回调事件响应--警告通知事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnDeviceAlarmNotify(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEvent e)
        {
            // Exceptions from parsing, the database or the recording calls are only logged. A
            // failure at any step skips every later step for this alarm.
            try
            {
                //1.写入数据库
                Tbl_AlarmList oTbl_AlarmList = new Tbl_AlarmList();
                // The alarm arrives as a JSON string in e.lpAlarmNotifyInfo and is mapped to
                // AlarmModel. Its DeviceID drives the database row, the host lookup and the window
                // lookup below.
                AlarmModel oAlarmModel1 = (AlarmModel)Util.StrJson2Model(e.lpAlarmNotifyInfo, typeof(AlarmModel));
                Data.Model.Tbl_AlarmList oTbl_AlarmListValue = new Data.Model.Tbl_AlarmList();
                // The row id is whatever GetMaxId returns on this BLL object just before Add is
                // called on the same object.
                oTbl_AlarmListValue.ID = oTbl_AlarmList.GetMaxId();
                // The time is stored as text in the fixed "yyyy-MM-dd HH:mm:ss" form (24-hour
                // clock, zero-padded fields), not as a DateTime.
                oTbl_AlarmListValue.AlarmTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                oTbl_AlarmListValue.DeviceID = oAlarmModel1.DeviceID;
                oTbl_AlarmListValue.IPAddress = oAlarmModel1.IP;
                oTbl_AlarmListValue.Port = oAlarmModel1.Port;
                oTbl_AlarmListValue.Remark = "";
                int iType = 0;
                // AlarmType is a string. When it does not parse as a number, TryParse leaves iType
                // at 0, so the description stored is the one for value 0 of the AlarmType enum.
                int.TryParse(oAlarmModel1.AlarmType, out iType);
                // The row keeps the enum's description text rather than the numeric code.
                oTbl_AlarmListValue.AlarmType = EnumHelper.GetDescription(typeof(Comm.Enums.AlarmType), iType);
                oTbl_AlarmListValue.IsRead = 0;
                oTbl_AlarmListValue.Expand1 = "";
                oTbl_AlarmListValue.Expand2 = "";
                oTbl_AlarmList.Add(oTbl_AlarmListValue);

                //2.获取设备信息
                Data.BLL.Tbl_VideoHost oTbl_VideoHost = new Data.BLL.Tbl_VideoHost();
                // The host is looked up by device id. When no host row matches, the camera name
                // stays empty.
                Data.Model.Tbl_VideoHost oHostInfo = oTbl_VideoHost.GetModel(oAlarmModel1.DeviceID);
                string sCameraName = "";
                if (oHostInfo != null)
                {
                    sCameraName = oHostInfo.Name;
                }

                //3.启动报警事件
                VideoPlayModelEx bVideoPlayModelEx;
                // Unlike most lookups here, the pool is searched by device id. When no window
                // shows this device, no recording or capture is started for the alarm.
                bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(oAlarmModel1.DeviceID);
                if (bVideoPlayModelEx != null)
                {
                    // For the window showing the alarmed device, three calls run in this order:
                    // recording start, one capture, and a series capture into
                    // RunConfig.AlarmImagePath.
                    StartRecordFiles(bVideoPlayModelEx.WindowIndex, 1);
                    CatchPicture(bVideoPlayModelEx.WindowIndex, "", false, 1);
                    SeriesCatchPicture(bVideoPlayModelEx.WindowIndex,
                        RunConfig.AlarmImagePath,
                        2,
                        3); 

                    // The recording is marked as an alarm recording and its start time is stamped.
                    // The entry is then written back so later pool reads see the change.
                    bVideoPlayModelEx.LocalRecordType = Comm.Enums.LocalRecordType.AlarmRecord;
                    bVideoPlayModelEx.StartRecordTime = System.DateTime.Now;
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(bVideoPlayModelEx);
                }
                //4.播放声音
                if (RunConfig.isAlarmSound)
                {
                    // The sound plays only when RunConfig.isAlarmSound is on, and a new player is
                    // created for each alarm.
                    WavFilePlay bWavFilePlay = new WavFilePlay();
                    bWavFilePlay.StartPlay();
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// 3.ActiveX的回调事件响应--搜索回调事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnDeviceSearchResult(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent e)
        {
            // Exceptions are logged and not passed on to the control.
            try
            {
                // The raw device list string is traced before it is wrapped.
                LogManager.WriteTraceLog("获取设备列表:" + e.lpDeviceList);
                //1.构造搜索结果消息包
                ResponseMsgModel oResponseMsgInfo = new ResponseMsgModel();
                // ErroCode and ObjectEx are preset for both kinds of result. Any lParam other than
                // 0 or 1 sends nothing.
                oResponseMsgInfo.ErroCode = ErrorCode.Success;
                oResponseMsgInfo.ObjectEx = e.lpDeviceList;

                //2.通知搜索结果
                if (e.lParam == 0)
                {
                    // lParam 0 ends a device search. The raw device list goes out as ObjectEx,
                    // with -1 passed in place of a window index.
                    oResponseMsgInfo.MsgType = MsgType.SearchProgessEnd;
                    FireResponseMsgModel(-1, oResponseMsgInfo);
                }
                // lParam 1 is a history-record search result. The raw text moves to Remark, and
                // ObjectEx carries oSearchVideoReplay instead of the list.
                if (e.lParam == 1)
                {
                    oResponseMsgInfo.ErroCode = ErrorCode.Success;
                    oResponseMsgInfo.MsgType = MsgType.SearchHistoryRecord;
                    oResponseMsgInfo.Remark = e.lpDeviceList;
                    oResponseMsgInfo.ObjectEx = oSearchVideoReplay;

                    FireResponseMsgModel(-1, oResponseMsgInfo);
                }

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// 4.ActiveX的回调事件响应--设备离线事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnGIECommandOperateUserOffLine(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEvent e)
        {

        }
        /// <summary>
        /// 5.ActiveX的回调事件响应--打开视频实时播放回调事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnGIEOpenVideoRealPlayResult(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEvent e)
        {
            // The result code is traced before any guard, so ignored results also appear in the
            // trace log.
            LogManager.WriteTraceLog("[axGIE_VideoActiveX1_OnGIEOpenVideoRealPlayResult] Result:" + e.nResult);
            // The window index is zero-based, and the message prefix shows it one-based: index 0
            // is shown as window 1 inside 【】.
            short index = e.nIndex;
            string sShowMessage = "";
            string sMessagePre = "【" + LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + (index + 1) + "】";

            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            // ErroCode stays Success even for the failure codes. The outcome travels in MsgType
            // and in the Remark text.
            oResponseMsgModel.ErroCode = Comm.Enums.ErrorCode.Success;

            //0.判断防止对开错误的窗口关闭
            VideoPlayModelEx bVideoPlayModelEx;
            // The entry is looked up by window index and may be null. Every later branch checks
            // for null before using it.
            bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(index);
            // A window flagged IsNotConnect is waiting on a reconnect, so any result other than a
            // successful open that arrives for it is ignored. This keeps a late result from
            // closing or overwriting a window that is being reopened.
            if (bVideoPlayModelEx != null && bVideoPlayModelEx.IsNotConnect == true && e.nResult != 10202)
            {
                return;
            }

            //1.执行结果处理
            switch (e.nResult)
            {
                //打开视频成功
                case 10202:
                    // Open success (10202) is the only result a window waiting on reconnect lets
                    // through.
                    sShowMessage = LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO_SUCCESS;
                    if (bVideoPlayModelEx != null)
                    {
                        oResponseMsgModel.ObjectEx = bVideoPlayModelEx.Object;
                        // On success, State becomes true and IsCloseAndOpen is cleared.
                        // IsOpenVideoSuccess set below lets DoRecontion flag this window on a
                        // later offline event. Clearing IsNotConnect ends the reconnect wait that
                        // the guard above honors.
                        bVideoPlayModelEx.State = true;
                        bVideoPlayModelEx.IsCloseAndOpen = false;


                        #region 获取远程设备参数
                        short oBright = 0;
                        short oContrast = 0;
                        short oSat = 0;
                        short oHue = 0;
                        // The device's current Bright, Contrast, Sat and Hue values are read into
                        // the window's menu model, so the menu starts from the remote settings.
                        GetRemoteVideoPara(bVideoPlayModelEx.WindowIndex, out oBright, out oContrast, out oSat, out oHue);
                        bVideoPlayModelEx.VideoMenuModel.Bright = oBright;
                        bVideoPlayModelEx.VideoMenuModel.Contrast = oContrast;
                        bVideoPlayModelEx.VideoMenuModel.Sat = oSat;
                        bVideoPlayModelEx.VideoMenuModel.Hue = oHue;
                        #endregion
                        bVideoPlayModelEx.IsOpenVideoSuccess = true;
                        bVideoPlayModelEx.IsNotConnect = false;

                        // Written back only after all the flags and picture values are set, so one
                        // update stores the whole success state.
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(bVideoPlayModelEx);
                    }

                    // For a Monitor window, ObjectEx set above is replaced again by the
                    // window-state block below with the same object.
                    oResponseMsgModel.MsgType = MsgType.OpenVideo;
                    break;
                //打开视频失败
                case 10203:
                    sShowMessage = LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_VIDEO_ERROR;

                    // A failed open is sent as a CloseVideo message, and the window's pool entry
                    // is removed.
                    oResponseMsgModel.MsgType = MsgType.CloseVideo;
                    // 对开未知结果的要关闭
                    if (bVideoPlayModelEx != null && bVideoPlayModelEx.IsNotConnect == false)
                    {
                        // The removal is keyed by e.nIndex, the same index used for the lookup.
                        bVideoPlayModelExDataPool.RemoveVideoPlayModelEx(e.nIndex);
                    }
                    break;
                //关闭视频成功
                case 10204:
                    sShowMessage = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_VIDEO_SUCCESS;
                    oResponseMsgModel.MsgType = MsgType.CloseVideo;

                    // isShowStopLocalRecordFile is false only while the entry is removed and is
                    // set true again afterwards. OperateCommand brackets ClosePlay the same way.
                    isShowStopLocalRecordFile = false;
                    if (bVideoPlayModelEx != null && bVideoPlayModelEx.IsNotConnect == false && !bVideoPlayModelEx.IsCloseAndOpen)
                    {
                        // A window in a close-and-reopen (IsCloseAndOpen true) keeps its pool
                        // entry. The open-success case clears that flag when the reopen completes.
                        bVideoPlayModelExDataPool.RemoveVideoPlayModelEx(e.nIndex);
                    }
                    isShowStopLocalRecordFile = true;
                    break;
                //关闭视频失败
                case 10205:
                    // A failed close changes no pool state and only sends the CloseVideo message
                    // with the failure text.
                    sShowMessage = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_VIDEO_ERRO;
                    oResponseMsgModel.MsgType = MsgType.CloseVideo;
                    break;
            }
            // A result code outside the four cases leaves sShowMessage empty and MsgType unset, so
            // the Remark holds only the window prefix.
            sMessagePre += sShowMessage;
            oResponseMsgModel.Remark = sMessagePre;
            // ObjectEx depends on the window state. A Monitor window sends its stored object. A
            // Replay window gets the camera id, name, address, port, Uid and Pwd copied from the
            // replay model into a new VideoModel. A NotConnect window sends an empty VideoModel.
            VideoModel oObject = new VideoModel();
            if (bVideoPlayModelEx != null)
            {
                if (bVideoPlayModelEx.WindowState == WindowState.Monitor)
                {
                    oResponseMsgModel.ObjectEx = bVideoPlayModelEx.Object;
                }
                else if (bVideoPlayModelEx.WindowState == WindowState.Replay)
                {
                    VideoReplayModelEx oReplayObject;
                    oReplayObject = bVideoPlayModelEx.Object as VideoReplayModelEx;
                    // When a Replay entry's object is not a VideoReplayModelEx, ObjectEx keeps
                    // whatever the switch set.
                    if (oReplayObject != null)
                    {
                        oObject.CameraId = oReplayObject.OVideoReplayModel.CameraId;
                        oObject.CameraName = oReplayObject.OVideoReplayModel.CameraName;
                        oObject.IpAddress = oReplayObject.OVideoReplayModel.IpAddress;
                        oObject.Port = oReplayObject.OVideoReplayModel.Port;
                        oObject.Uid = oReplayObject.OVideoReplayModel.Uid;
                        oObject.Pwd = oReplayObject.OVideoReplayModel.Pwd;

                        oResponseMsgModel.ObjectEx = oObject;
                    }
                }
                else if (bVideoPlayModelEx.WindowState == WindowState.NotConnect)
                {
                    oResponseMsgModel.ObjectEx = oObject;
                }
            }
            // Fired once for every result that passes the reconnect guard, always with the window
            // index from the event.
            FireResponseMsgModel(index, oResponseMsgModel);
        }
        /// <summary>
        /// 6.ActiveX的回调事件响应--下载录像回调事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnGIEDownloadFileInfo(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEvent e)
        {
            DownloadTaskModel bDownloadTaskModel = null;
            // The task is looked up by download id. Callbacks for unknown ids are ignored.
            bDownloadTaskModel = bDownLoadRecordDataPool.GetDownloadTaskModel(e.nDownloadID);
            if (bDownloadTaskModel != null)
            {
                // The reported path goes into both VideoModel.DestFilepath and RecordFilePath.
                // ComplateDownLoad later reads RecordFilePath to find the finished file's name.
                bDownloadTaskModel.VideoModel.DestFilepath = e.sFileInfo;

                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = Comm.Enums.ErrorCode.Success;
                oResponseMsgModel.ObjectEx = bDownloadTaskModel;
                oResponseMsgModel.MsgType = MsgType.UpdateDownloadFilePath;

                // RecordFilePath is assigned before the message is fired, so the task object in
                // ObjectEx already carries the new path when the message is sent.
                bDownloadTaskModel.RecordFilePath = e.sFileInfo;

                // Sent with -1 in place of a window index, like the device search messages.
                FireResponseMsgModel(-1, oResponseMsgModel);
            }
        }
        /// <summary>
        /// 7.ActiveX的回调事件响应--设备离线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnGIECommandOperateDevOffLine(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent e)
        {
            // The window index and the JSON status text are passed straight through, and all the
            // work happens in DoDevOffLine.
            DoDevOffLine(e.nIndex,e.strDeviceInfo);
        }

        #endregion

        #region 功能函数
        /// <summary>
        /// 设备离线处理
        /// </summary>
        /// <param name="strDeviceInfo"></param>
        private void DoDevOffLine(short windowIndex,string strDeviceInfo)
        {
            // Exceptions, including those from the message box or DoRecontion, are logged and
            // swallowed.
            try
            {
                DevStatusModel nDevStatus = null;
                // An empty status string skips all handling, including the UpdateDevice message at
                // the end.
                if (strDeviceInfo != "")
                {
                    nDevStatus = Util.StrJson2Model(strDeviceInfo, typeof(DevStatusModel)) as DevStatusModel;
                }
                if (nDevStatus != null)
                {
                    // HostId and ChannelId both take the device id. State keeps its default for
                    // statuses 4 and 6 and for any code not listed.
                    DvsModel oDvsModel = new DvsModel();
                    oDvsModel.HostId = nDevStatus.DeviceID;
                    oDvsModel.ChannelId = nDevStatus.DeviceID;
                    switch (nDevStatus.DeviceStatus)
                    {
                        //主机IP地址无效
                        case 1:   // MESSAGE_ERR_NO_TARGET_SERVER
                            // Status 1 sets State 1 and shows an error box only when
                            // Global.isShowLonginErro is on. The box is owned by
                            // Global.GetShowObj, or by this control when that is null.
                            oDvsModel.State = 1;
                            if (Global.isShowLonginErro)
                            {
                                IWin32Window oshowObj = Global.GetShowObj;
                                if (oshowObj == null)
                                {
                                    oshowObj = this;
                                }
                                string sDismethod = "";
                                VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                                if (oVideoPlayModelEx != null)
                                {
                                    VideoModel oVideoModel = oVideoPlayModelEx.Object as VideoModel; 
                                    if (oVideoModel != null)
                                    {
                                        // For example, window index 2 showing camera "Gate" gives
                                        // KEY_WINDOW + "3[Gate]" followed by the error text. With
                                        // no entry, or an object that is not a VideoModel, only
                                        // the error text is shown.
                                        sDismethod = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + (windowIndex + 1) + "["+oVideoModel.CameraName+"]";
                                    }
                                }
                                sDismethod = sDismethod + LanguageHelper.g_DefaultLanguageDict.KEY_OLD_ERROR;
                                // MessageBox.Show blocks until the user closes it, so the
                                // UpdateDevice message below is sent only after the box is
                                // dismissed.
                                MessageBox.Show(oshowObj, sDismethod, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                            }
                            break;
                        //IP地址能Ping通，但主机开启端口没找到，可能未开启或不符合规定
                        case 2: // ERR_HEART_TIMEOUT 
                        case 8:
                        case 9:
                        case 101:
                            // Statuses 2, 8, 9 and 101 set State 2 and request a reconnect at
                            // once, without the 30-second wait used for statuses 3 and 100.
                            oDvsModel.State = 2;

                            // DoRecontion flags only windows that have opened successfully, so a
                            // window that never opened is not put into the reconnect wait.
                            DoRecontion(windowIndex);
                            break;
                        //主机心跳超时
                        case 3:
                        case 100:
                            // Statuses 3 and 100 set State 1 and reconnect only when the window's
                            // StartRealTime is more than 30 seconds old. For example, a stream
                            // that started 10 s earlier is not reconnected and has IsNotConnect
                            // cleared instead.
                            oDvsModel.State = 1;
                            VideoPlayModelEx oVideoPlayModelEx1;
                            oVideoPlayModelEx1 = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                            if(oVideoPlayModelEx1!=null)
                            {
                                //超时一次不会马上重新连接
                                if((DateTime.Now - oVideoPlayModelEx1.StartRealTime).TotalSeconds>30)
                                {
                                    DoRecontion(windowIndex);
                                }
                                else
                                {
                                    // Within the first 30 seconds, IsNotConnect is cleared and
                                    // stored, so the open-result handler stops ignoring results
                                    // for this window.
                                    oVideoPlayModelEx1.IsNotConnect = false;
                                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx1);
                                }
                            }

                            // The raw status is logged for statuses 3 and 100 whether or not a
                            // reconnect was requested.
                            LogManager.WriteErrorLog("[OnGIECommandOperateDevOffLine] :"+strDeviceInfo);
                            break;
                        //主机重新链接
                        case 4: //MESSAGE_ERR_RECON_SERVER):  
                            // Status 4 changes nothing, and the UpdateDevice message still goes
                            // out with the default State.
                            break;
                        //用户名密码错误，在调登录时返回，状态会变为离线
                        case 5: // ERR_USER_VERIFY_FAIL: 
                            // A login failure sets State 2 without requesting a reconnect, unlike
                            // statuses 2, 8, 9 and 101.
                            oDvsModel.State = 2;
                            break;
                        //对端主机版本不匹配 详细信息，请查看第6章中MESSAGE_ERR_VERSION_PRODUCT成员返回值
                        case 6: //  MESSAGE_ERR_VERSION_PRODUCT
                            // Status 6 leaves State at its default and takes no other action.
                            break;
                        //不能登录的错误
                        case 7: //  ERR_DEV_CONNECT_FAIL      
                            // Status 7 sets State 2 without requesting a reconnect.
                            oDvsModel.State = 2;
                            break;
                    }

                    // Sent for every status that parses, including those that change nothing,
                    // tagged with the window index that raised the event.
                    ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                    oResponseMsgModel.ErroCode = Comm.Enums.ErrorCode.Success;
                    oResponseMsgModel.MsgType = MsgType.UpdateDevice;
                    oResponseMsgModel.ObjectEx = oDvsModel;

                    FireResponseMsgModel(windowIndex, oResponseMsgModel);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// 执行重连
        /// </summary>
        private void DoRecontion(int windowIndex)
        {
            VideoPlayModelEx oVideoPlayModelEx1;
            // Only an entry with IsOpenVideoSuccess true is flagged, and a missing entry is
            // ignored. While IsNotConnect is true, the open-result handler drops every result
            // except open success, which clears the flag again.
            oVideoPlayModelEx1 = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);

            if (oVideoPlayModelEx1!=null&&oVideoPlayModelEx1.IsOpenVideoSuccess==true)
            {
                oVideoPlayModelEx1.IsNotConnect = true;
                // The flag takes effect only once the entry is written back to the pool.
                bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx1);
            }
        }

        #endregion
        /// <summary>
        /// 启动搜索
        /// </summary>
        public void StartDeviceSearch()
        {
            // Exceptions from the control call are logged. Search results arrive later through the
            // search-result callback.
            try
            {
                LogManager.WriteTraceLog("开始查询设备");
                axGIE_VideoActiveX1.StartDeviceSearch();
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// 设置服务器信息
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="P2PServerList"></param>
        /// <returns></returns>
        public bool SetServerInfo(string sType, List<P2PServerInfo> P2PServerList)
        {
            bool isSetSuccess = false;
            try
            {
                // An empty type falls back to "NVRPTOP". A non-empty value is passed through
                // unchanged.
                if (sType == "")
                {
                    sType = "NVRPTOP";
                }
                // The list is serialized to JSON and every '[' and ']' is removed, including any
                // inside values. For example, [{"A":1}] becomes {"A":1}, and a two-item list
                // becomes two comma-separated objects with no outer brackets.
                string P2PServerInfoJson = Util.Model2StrJson(P2PServerList);
                P2PServerInfoJson = P2PServerInfoJson.Replace("[", "").Replace("]", "");
                // Only a return of 1 counts as success, and only then is InitOcx called. Any other
                // return value or an exception leaves the result false.
                short ret = axGIE_VideoActiveX1.SetServerInfo(sType, P2PServerInfoJson);
                //1 就是设置成功
                if (ret == 1)
                {
                    axGIE_VideoActiveX1.InitOcx();
                    isSetSuccess = true;
                }
            }
            catch (Exception e)
            {
                LogManager.WriteErrorLog(e.Message);
            }
            return isSetSuccess;
        }

        /// <summary>
        /// When the control reports that two windows swapped places, the from entry takes the to
        /// index and the to entry takes the from index. For example, with nIdxFrom 0 and nIdxTo 3,
        /// the entry at 0 gets index 3 and the entry at 3 gets index 0. Monitor windows holding a
        /// VideoModel also update that model's WindowIndex and send an UpdateLeftTree message.
        /// </summary>
        private void axGIE_VideoActiveX1_OnGIEVideoeExchangeResult(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEvent e)
        {
            try
            {
                VideoPlayModelEx bFormVideoPlayModelEx;
                bFormVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(e.nIdxFrom);
                // When the from window has no entry, neither pool entry changes. The recording set
                // and OnUpdateWindowIndex below are still updated.
                if (bFormVideoPlayModelEx != null)
                {
                    VideoPlayModelEx bToVideoPlayModelEx;
                    bToVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(e.nIdxTo);
                    if (bToVideoPlayModelEx != null)
                    {
                        // A missing target entry just means the from entry moves into an empty
                        // window.
                        bToVideoPlayModelEx.WindowIndex = e.nIdxFrom;
                        if (bToVideoPlayModelEx.WindowState == WindowState.Monitor)
                        {
                            VideoModel oToVideoModel;
                            oToVideoModel = bToVideoPlayModelEx.Object as VideoModel;
                            if (oToVideoModel != null)
                            {
                                // The model's WindowIndex is set from the entry's new index, and
                                // the tree message carries that new index.
                                oToVideoModel.WindowIndex = bToVideoPlayModelEx.WindowIndex;
                                UpdateDeviceTree(bToVideoPlayModelEx.WindowIndex, oToVideoModel);
                            }
                        }
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(bToVideoPlayModelEx);
                    }

                    // The from entry is rewritten after the to entry, so both carry their swapped
                    // indexes before the tree messages for the from window go out.
                    bFormVideoPlayModelEx.WindowIndex = e.nIdxTo;
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(bFormVideoPlayModelEx);
                    if (bFormVideoPlayModelEx.WindowState == WindowState.Monitor)
                    {
                        VideoModel oFormVideoModel;
                        oFormVideoModel = bFormVideoPlayModelEx.Object as VideoModel;
                        if (oFormVideoModel != null)
                        {
                            oFormVideoModel.WindowIndex = bFormVideoPlayModelEx.WindowIndex;
                            UpdateDeviceTree(bFormVideoPlayModelEx.WindowIndex, oFormVideoModel);
                        }
                    }
                }
                // The recording marker moves only when exactly one of the two windows is
                // recording; when both or neither are, a swap needs no change. For example, with
                // only window 3 recording, a 0↔3 swap moves the marker to 0.
                if (bRecordDataPool.ExistWindowIndex(e.nIdxTo) && !bRecordDataPool.ExistWindowIndex(e.nIdxFrom))
                {
                    bRecordDataPool.Remove(e.nIdxTo);
                    bRecordDataPool.Add(e.nIdxFrom);
                }
                else if (!bRecordDataPool.ExistWindowIndex(e.nIdxTo) && bRecordDataPool.ExistWindowIndex(e.nIdxFrom))
                {
                    bRecordDataPool.Remove(e.nIdxFrom);
                    bRecordDataPool.Add(e.nIdxTo);
                }
                // The swap is forwarded to the OnUpdateWindowIndex subscriber only after the pool and
                // the recording set reflect the new indexes.
                if (OnUpdateWindowIndex != null)
                {
                    OnUpdateWindowIndex(e.nIdxFrom, e.nIdxTo);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        private void UpdateDeviceTree(short WindowIndex, VideoModel oVideoModel)
        {
            // Wraps the model in an UpdateLeftTree message. ErroCode is left unset, unlike most
            // messages here.
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            oResponseMsgModel.MsgType = MsgType.UpdateLeftTree;
            oResponseMsgModel.ObjectEx = oVideoModel;
            FireResponseMsgModel(WindowIndex, oResponseMsgModel);
        }

        /// <summary>
        /// The window index and result code go to OperateCommand through BeginInvoke on an
        /// OperateResult delegate. The event handler therefore returns at once, and OperateCommand
        /// runs on a thread-pool thread.
        /// </summary>
        private void axGIE_VideoActiveX1_OnGIECommandOperateResult(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent e)
        {
            //执行结果回调函数，一般新开线程，执行异步回调函数
            short index = e.nIndex;
            short Ret = e.nResult;
            OperateResult bOperateResult = new OperateResult(OperateCommand);
            bOperateResult.BeginInvoke(index, Ret, null, null);

        }

        /// <summary>
        /// OperateCommand用到外部资源，使用子线程调用
        /// </summary>
        private void OperateCommand(short windowIndex, short Result)
        {
            // Result codes not listed are ignored. Since nothing follows the switch, cases that
            // return and cases that break end the same way.
            VideoPlayModelEx bVideoPlayModelEx = null;
            ResponseMsgModel oResponseMsgInfo = new ResponseMsgModel();
            ShowMsgModel showInfo = new ShowMsgModel();
            switch (Result)
            {
                //设备异常，停止视频
                case -1:  // 异常等  (-1)
                // The device-exception group closes the window with isShowStopLocalRecordFile
                // false only for the duration of ClosePlay, then sets it back to true.
                case 12:
                case 27:
                case 29:
                case 3029:
                    bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                    isShowStopLocalRecordFile = false;
                    ClosePlay(windowIndex);
                    isShowStopLocalRecordFile = true;
                    return;
                //已触发该键停止播放
                case 28:  //本地文件播放完成，且需关闭视频成功
                    // Code 28 closes the window and also removes its pool entry here, which the
                    // device-exception group does not do.
                    ClosePlay(windowIndex);

                    bVideoPlayModelExDataPool.RemoveVideoPlayModelEx(windowIndex);
                    return;
                //播放文件完毕
                case 25:
                    // Code 25 hands off to StartLocalFileRePlay, which resets the window's menu
                    // and removes its pool entry.
                    StartLocalFileRePlay(windowIndex, true);
                    return;
                //抓拍图片
                case 15:
                    {
                        // The capture result is forwarded only when the control reports a
                        // non-empty capture path for that window.
                        string sFilePath = axGIE_VideoActiveX1.GetCapturePicturePath(windowIndex);
                        if (sFilePath != "")
                        {
                            ReturnCatchPicture(windowIndex, true);
                        }
                    }
                    break;
                //开始录像
                case 21:
                    // The start and stop recording results are passed on with success true.
                    // Whatever comes of them is done inside ReturnStartRecord and
                    // ReturnStopRecord.
                    ReturnStartRecord(windowIndex, true);
                    return;
                //停止录像
                case 22:
                    ReturnStopRecord(windowIndex, true);
                    break;
                //开始接续抓拍
                case 30:
                    // The continuous-capture start and completion results route to their own
                    // handlers, always with success true.
                    StartContinueCatchPic(windowIndex, true);
                    break;
                //完成接续抓拍
                case 16:
                    CompleteContinueCatchPic(windowIndex, true);
                    break;
                //遥控球机向左移动
                case 17:
                    // The four camera move results map one-to-one onto the SendResultOperateMove
                    // message types.
                    ResultOperate(MsgType.SendResultOperateMoveLeft, true, windowIndex);
                    break;
                //遥控球机向右移动
                case 18:
                    ResultOperate(MsgType.SendResultOperateMoveRight, true, windowIndex);
                    break;
                //遥控球机向上移动
                case 19:
                    ResultOperate(MsgType.SendResultOperateMoveUp, true, windowIndex);
                    break;
                //遥控球机向下移动
                case 20:
                    ResultOperate(MsgType.SendResultOperateMoveDown, true, windowIndex);
                    break;
                //下载录像成功（此成功指录像切分成功）
                case 3025:
                    // For code 3025, the window index argument is used as a download id, and
                    // ComplateDownLoad looks the task up with it.
                    ComplateDownLoad(windowIndex, true, "");
                    return;
                //下载录像失败
                case 3026:
                    {
                        DownloadTaskModel bDownTaskModel = null;
                        // Here too the index is used as a download id. The task is read before it
                        // is removed, so its camera name is still available for the message.
                        bDownTaskModel = bDownLoadRecordDataPool.GetDownloadTaskModel(windowIndex);

                        string sMessage = LanguageHelper.g_DefaultLanguageDict.KEY_NO_RECORD_FILE;
                        bDownLoadRecordDataPool.Remove(windowIndex);

                        showInfo.Content = sMessage;

                        oResponseMsgInfo.ErroCode = Comm.Enums.ErrorCode.Success;
                        // Remark starts as the id text and becomes "camera name:message" when the
                        // task is found; for example, camera "Gate" gives "Gate:" followed by
                        // KEY_NO_RECORD_FILE.
                        oResponseMsgInfo.Remark = windowIndex.ToString();
                        oResponseMsgInfo.ObjectEx = bDownTaskModel;
                        if (bDownTaskModel != null)
                        {
                            //防止窗口被刷了，找不到设备名称
                            oResponseMsgInfo.Remark = bDownTaskModel.VideoModel.CameraName + ":" + sMessage;
                        }
                        oResponseMsgInfo.MsgType = MsgType.DownLoadNoRecordFile;
                        FireResponseMsgModel(windowIndex, oResponseMsgInfo);

                        // The same message object is sent a second time as SetStateInfo, this time
                        // with only the bare message text in Remark.
                        oResponseMsgInfo.MsgType = MsgType.SetStateInfo;
                        oResponseMsgInfo.Remark = sMessage;
                        FireResponseMsgModel(windowIndex, oResponseMsgInfo);
                    }
                    break;
                //关闭回放并重置播放状态
                case 3024:
                    {
                        // Code 3024 closes the window first, then resets PlayState to 0 on the
                        // replay object still in the pool. An entry whose object is not a
                        // VideoReplayModelEx is left unchanged.
                        ClosePlay(windowIndex);
                        bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                        if (bVideoPlayModelEx != null)
                        {
                            VideoReplayModelEx oReplayObject = bVideoPlayModelEx.Object as VideoReplayModelEx;
                            if (oReplayObject != null)
                            {
                                oReplayObject.PlayState = 0;
                                bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(bVideoPlayModelEx);
                            }
                        }
                    }
                    break;
                //set窗口数量不一致
                case 256:
                    // Code 256 forwards the window's current object as ResultSetWindowNumTwo.
                    // Nothing is sent when the window has no pool entry.
                    bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                    if (bVideoPlayModelEx != null)
                    {
                        oResponseMsgInfo.ObjectEx = bVideoPlayModelEx.Object;
                        oResponseMsgInfo.ErroCode = ErrorCode.Success;
                        oResponseMsgInfo.MsgType = MsgType.ResultSetWindowNumTwo;
                        FireResponseMsgModel(windowIndex, oResponseMsgInfo);
                    }
                    break;
                //设置窗口数量结果
                case 3044:
                    // Code 3044 is handed to ResultSetWindowNum with the window index.
                    ResultSetWindowNum(windowIndex);
                    break;
            }
        }
        /// <summary>
        /// 文件播放
        /// </summary>
        /// <param name="windowIndex"></param>
        private void StartLocalFileRePlay(int windowIndex, bool isSuccess)
        {
            VideoPlayModelEx bVideoPlayModelEx = null;
            // Acts only when isSuccess is true. One message object is reused for three sends, with
            // MsgType and ObjectEx changed between them: UpdateVideoMenu, CloseVideo (only if the
            // window has an entry), then UpdateWindowState.
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            VideoMenuModel oVideoMenuModel = new VideoMenuModel();
            if (isSuccess)
            {
                //切换菜单事件到正常状态
                oVideoMenuModel.WindowState = WindowState.Normal;
                oVideoMenuModel.WindowIndex = windowIndex;
                oVideoMenuModel.IsPause = false;
                oVideoMenuModel.IsOntinueCatchPic = false;
                oVideoMenuModel.IsVideoRecordLing = false;
                oVideoMenuModel.IslistenIn = false;
                oVideoMenuModel.IsTalkBack = false;
                oVideoMenuModel.IsVideoRecordLing = false;

                oResponseMsgModel.ErroCode = ErrorCode.Success;
                oResponseMsgModel.MsgType = MsgType.UpdateVideoMenu;
                oResponseMsgModel.ObjectEx = oVideoMenuModel;
                //切换菜单状态
                FireResponseMsgModel((short)windowIndex, oResponseMsgModel);

                bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                if (bVideoPlayModelEx != null)
                {
                    // The CloseVideo message carries the window's stored object and is sent before
                    // the entry is removed below.
                    oResponseMsgModel.MsgType = MsgType.CloseVideo;
                    oResponseMsgModel.ObjectEx = bVideoPlayModelEx.Object;
                    //关闭前事件
                    FireResponseMsgModel((short)windowIndex, oResponseMsgModel);
                }
                // This is the same menu object sent in the first message, now switched to
                // NotConnect for the UpdateWindowState message.
                oVideoMenuModel.WindowState = WindowState.NotConnect;

                oResponseMsgModel.MsgType = MsgType.UpdateWindowState;
                //关闭前事件
                oResponseMsgModel.ObjectEx = oVideoMenuModel;
                FireResponseMsgModel((short)windowIndex, oResponseMsgModel);

                // The pool entry is removed only after all three messages are sent, so the
                // CloseVideo step can still read it.
                bVideoPlayModelExDataPool.RemoveVideoPlayModelEx(windowIndex);
                bVideoPlayModelEx = new VideoPlayModelEx();
                VideoReplayModelEx oVideoReplayModelEx = new VideoReplayModelEx();
                oVideoReplayModelEx.OVideoReplayModel = new VideoReplayModel();
                bVideoPlayModelEx.VideoMenuModel = new VideoMenuModel();
                bVideoPlayModelEx.Object = oVideoReplayModelEx;
                bVideoPlayModelEx.VideoMenuModel = oVideoMenuModel;
                bVideoPlayModelEx.WindowIndex = (short)windowIndex;
                bVideoPlayModelEx.WindowState = WindowState.NotConnect;
            }
        }

        /// <summary>
        /// 录像下载返回
        /// 已验证
        /// </summary>
        private void ComplateDownLoad(int DownLoadId, bool isSuccess, string filePath)
        {
            // Acts only when isSuccess is true. The download id doubles as the index passed to
            // FireResponseMsgModel.
            ResponseMsgModel oResponseMsgInfo = new ResponseMsgModel();
            ShowMsgModel showInfo = new ShowMsgModel();
            if (isSuccess)
            {
                string sFilePath = "";
                string strFileName = "";
                string sMessage = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_DOWNLOAD_COMPLETE;

                //更新task状态
                DownloadTaskModel bDownTaskModel = null;
                // The task is set to 100 percent, and its RecordFilePath, filled by the
                // download-info callback, replaces the filePath argument. For an unknown id,
                // filePath stays as passed.
                bDownTaskModel = bDownLoadRecordDataPool.GetDownloadTaskModel(DownLoadId);
                if (bDownTaskModel != null)
                {
                    bDownTaskModel.Percent = 100;
                    filePath = bDownTaskModel.RecordFilePath;
                }

                // The save-folder label comes from the language settings under "recordSavPath".
                // When that is empty, it falls back to KEY_RECORD_FILE_PATH from the default
                // dictionary.
                string savPath = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "recordSavPath");
                if (savPath == "")
                {
                    savPath = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_FILE_PATH;
                }

                sFilePath = axGIE_VideoActiveX1.GetSaveFilePath();
                string aa = axGIE_VideoActiveX1.GetRecordFilesPath((short)DownLoadId);
                // The message is built as completion text + label + ":" + the control's save path,
                // then "\" + file name when a path is known. For example, label "Path", folder
                // D:\Rec and file a.mp4 give "…Path:D:\Rec\a.mp4". If the file no longer exists,
                // the name is empty and the text ends in a backslash.
                sMessage = sMessage + savPath + ":" + sFilePath;
                if (filePath != "")
                {
                    if (System.IO.File.Exists(filePath))
                    {
                        System.IO.FileInfo fileinfo = new System.IO.FileInfo(filePath);
                        strFileName = fileinfo.Name;
                    }
                    sMessage = sMessage + @"\"+ strFileName;
                }
                // A task in Pause state is removed from the pool without any completion message.
                if (bDownTaskModel.DownloadState == DownloadState.Pause)
                {
                    bDownLoadRecordDataPool.Remove(DownLoadId);
                    return;
                }
                // The task leaves the pool before the completion message is sent: the stop that
                // the download runtime sends for a finished task then finds no running download.
                bDownLoadRecordDataPool.Remove(DownLoadId);
                // The completion message carries the task object and the full path text.
                oResponseMsgInfo.MsgType = MsgType.ComplateDownLoad;
                oResponseMsgInfo.ObjectEx = bDownTaskModel;
                oResponseMsgInfo.ErroCode = Comm.Enums.ErrorCode.Success;
                oResponseMsgInfo.Remark = sMessage;
                FireResponseMsgModel((short)DownLoadId, oResponseMsgInfo);

                showInfo.Content = sMessage;
                // FileName is set only when a file name was found on disk.
                showInfo.MsgType = MsgType.ComplateDownLoad;
                if (strFileName != "")
                {
                    showInfo.FileName = strFileName;
                }
            }
        }

        /// <summary>
        /// 完成连续抓拍方法
        /// </summary>
        private void CompleteContinueCatchPic(short cureWindowIndex, bool isSuccess)
        {
            string sFilePath = axGIE_VideoActiveX1.GetCapturePicturePath(cureWindowIndex);
            VideoPlayModelEx bVideoPlayModelEx;
            // Looked up by window index; a missing entry still lets the completion message be
            // sent.
            bVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx((int)cureWindowIndex);

            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            VideoMenuModel oVideoMenuModel = new VideoMenuModel();
            oVideoMenuModel.WindowIndex = cureWindowIndex;
            if (isSuccess)
            {
                if (bVideoPlayModelEx != null)
                {
                    if (bVideoPlayModelEx.VideoMenuModel != null)
                    {
                        // The stored menu has its continuous-capture flag cleared and its
                        // WindowState and WindowIndex synced, then it replaces the fresh menu as
                        // the object sent. With no entry or no menu, a fresh menu holding only
                        // WindowIndex is sent instead.
                        bVideoPlayModelEx.VideoMenuModel.IsOntinueCatchPic = false;
                        bVideoPlayModelEx.VideoMenuModel.WindowState = bVideoPlayModelEx.WindowState;
                        bVideoPlayModelEx.VideoMenuModel.WindowIndex = cureWindowIndex;
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(bVideoPlayModelEx);
                        oVideoMenuModel = bVideoPlayModelEx.VideoMenuModel;
                    }
                }

                // The control's image save folder appears in the message text and is used as
                // showInfo.ExecutePath.
                string savPath = axGIE_VideoActiveX1.GetSaveImagePath();
                oVideoMenuModel.WindowIndex = cureWindowIndex;

                // The folder label comes from the language key "CathPicPath". When that is empty,
                // it falls back to KEY_PIC_PATH followed by a full-width colon.
                string savPathText = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "CathPicPath");
                if (savPathText == "")
                {
                    savPathText = LanguageHelper.g_DefaultLanguageDict.KEY_PIC_PATH + "：";
                }
                // For example, window index 0, label "Pic：" and folder D:\Img give KEY_WINDOW +
                // "：1" + the completion text, a newline, then "Pic：D:\Img".
                string sShowMessage = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + "：" + (cureWindowIndex + 1) + LanguageHelper.g_DefaultLanguageDict.KEY_CONTINUE_CATCH_COMPLETE + "\n" + savPathText + savPath;
                oVideoMenuModel.Content = sShowMessage;
                oVideoMenuModel.FilePath = savPathText;

                oResponseMsgModel.MsgType = MsgType.CompleteContinueCatchPic;
                oResponseMsgModel.ObjectEx = oVideoMenuModel;
                oResponseMsgModel.Remark = oVideoMenuModel.Content;
                oResponseMsgModel.ErroCode = ErrorCode.Success;

                ShowMsgModel showInfo = new ShowMsgModel();
                showInfo.Content = sShowMessage;
                showInfo.IsExecute = false;
                showInfo.ExecutePath = savPath;
                showInfo.MsgType = oResponseMsgModel.MsgType;
                // The show-message event fires before the response message, with IsExecute false
                // and the save folder as ExecutePath.
                FireShowMsgModel(showInfo);
                FireResponseMsgModel(cureWindowIndex, oResponseMsgModel);
            }
        }
    }
    #endregion
}
