/*
 * Drives the hosted video ActiveX control axGIE_VideoActiveX1 for picture capture, intercom,
 * audio, continuous capture and recorded-file playback, and reports each outcome to the host
 * through FireResponseMsgModel or FireShowMsgModel. Per-window state is kept in
 * bVideoPlayModelExDataPool: methods fetch a VideoPlayModelEx by window index, change its
 * VideoMenuModel or its VideoReplayModelEx payload, then call UpdateVideoPlayModelEx to store it
 * back. Playback follows an order: StartRePlay sets the file URL and opens it, PauseReplay,
 * ResumeRePlay, SetFilePlayCurPos and ZoomReplay then act on that window, and StopReplay closes
 * it. Every control call here is judged by whether it returns 1; any other value is handled as
 * failure. PlayState is set to 1 after an open or resume, 2 after a pause, and 0 is read as not
 * playing.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using torroRix.Control.Video;
using DevComponents.DotNetBar.Controls;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model;
using torroRix.Comm.Language;
using torroRix.Comm.Enums;
using torroRix.Comm;
using AxBrataLio;
using torroRix.ServerDateTime;
using Newtonsoft.Json;

namespace torroRix.Control.Video.Monitor
{
    public partial class UC_VideoCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Normalizes a record-list XML string for later time lookups. The whole text is lowercased
        /// and every "records" substring becomes "root", so "&lt;Records&gt;&lt;Record&gt;" turns
        /// into "&lt;root&gt;&lt;record&gt;" and matches the "root/record" path that isRecordTime
        /// queries. For DHSZHT the renamed string is returned without parsing. For other factory
        /// types each record's times are clamped into the model's range. Malformed XML makes
        /// LoadXml throw, and an unparsable starttime makes DateTime.Parse throw; neither is caught
        /// here.
        /// </summary>
        private string ReplaceNode(string strXml, VideoReplayModel model)
        {
            strXml = strXml.ToLower();
            strXml = strXml.Replace("records", "root");
            if (model.FactoryType != FactoryType.DHSZHT.ToString())
            {
                XmlDocument oXmlDocument = new XmlDocument();
                oXmlDocument.LoadXml(strXml);
                XmlNodeList nodeList = oXmlDocument.SelectNodes("root/record");
                if (nodeList != null)
                {
                    foreach (XmlNode item in nodeList)
                    {
                        XmlNode stratTimeNode = item.SelectSingleNode("starttime");
                        if (stratTimeNode != null)
                        {
                            DateTime dtstratTimeNode = DateTime.Parse(stratTimeNode.InnerText);
                            // The start is clamped up to the query start: with a model start of
                            // 10:00, a record starting at 09:50 is rewritten to 10:00, while one
                            // starting at 10:05 is left alone. The written text uses the current
                            // culture's default DateTime format, which DateTime.TryParse in
                            // isRecordTime reads back under the same culture.
                            if (dtstratTimeNode < model.StartTime)
                            {
                                stratTimeNode.InnerText = model.StartTime.ToString();
                            }
                        }
                        XmlNode endTimeNode = item.SelectSingleNode("endtime");
                        if (endTimeNode != null)
                        {
                            DateTime dtendTimeNode = DateTime.Now;
                            // An end time that does not parse is blanked rather than removed, so
                            // the record stays in the list. isRecordTime then reads the empty text
                            // as DateTime.MinValue, and that record can never contain a seek time.
                            if (!DateTime.TryParse(endTimeNode.InnerText, out dtendTimeNode))
                            {
                                endTimeNode.InnerText = "";
                            }
                            else if (dtendTimeNode > model.EndTime)
                            {
                                endTimeNode.InnerText = model.EndTime.ToString();
                            }
                        }
                    }
                    // When no record elements exist, an empty string is returned rather than the
                    // serialized empty root. Passing that empty string to isRecordTime makes
                    // LoadXml throw.
                    if (nodeList.Count <= 0)
                    {
                        strXml = "";
                    }
                    else
                    {
                        strXml = oXmlDocument.OuterXml;
                    }
                }
            }
            return strXml;
        }

        #region Preview capture
        /// <summary>
        /// Preview capture
        /// </summary>
        /// <param name="WindowIndex">Window sequence number</param>
        /// <param name="picFileName">Picture ptath</param>
        /// <param name="isResult">If have whether to returm </param>
        /// <param name="imgType">[Set Preview]Picture type (0 BMP 1 JPG 2 PNG)</param>
        public string CatchPicture(int WindowIndex, string picFileName, bool isResult,short imgType)
        {
            string ss = "";
            try
            {
                // The caller's index goes through GetWindowIndex before it reaches the control.
                // imgType is passed on unchanged, using the 0 BMP, 1 JPG, 2 PNG codes from the
                // summary.
                short intWindowIndex = GetWindowIndex(WindowIndex);
                int rs = axGIE_VideoActiveX1.CapturePicture(intWindowIndex, picFileName, imgType);//Preview capture
                if (rs == 1)
                {
                    // ReturnCatchPicture runs only when the capture returned 1 and the caller
                    // asked for a result; otherwise only the trace log is written.
                    if (isResult)
                    {
                        ReturnCatchPicture(intWindowIndex, true);
                    }
                }
                LogManager.WriteTraceLog("【CatchPicture】Return：" + ss);
            }
            catch (Exception e)
            {

                 // Exceptions from the control are logged and not rethrown.
                 LogManager.WriteErrorLog(e.Message);
            }
            return ss;
        }
        #endregion

        #region Start intercom
        /// <summary>
        ///Start intercom
        /// </summary>
        /// <returns></returns>
        public Boolean StartTalk(int WindowIndex)
        {
            Boolean bResult = false;
            // Only -1 is resolved through GetWindowIndex. Any other index is cast straight to
            // short; on this unchecked cast an int above 32767 wraps.
            short iWindowIndex = (short)WindowIndex;
            try
            {
                if (WindowIndex == -1)
                {
                    iWindowIndex = GetWindowIndex(-1);
                }

                LogManager.WriteTraceLog("【OCX-Start talking（OpenRealPlayVoiceCom）】Parameter：" + iWindowIndex);
                short iResult = axGIE_VideoActiveX1.OpenRealPlayVoiceCom(iWindowIndex);//Start intercom
                LogManager.WriteTraceLog("【OCX-Start talking（OpenRealPlayVoiceCom）】Return：" + iResult);
                if (iResult == 1)//Success
                {
                    bResult = true;
                }
                // writeLog runs whether or not the control succeeded, with a fixed operation
                // label.
                writeLog("开启对讲", iWindowIndex);
            }
            catch (Exception e)
            {

                LogManager.WriteErrorLog(e.Message);
            }
            // ResultOperate sits outside the try, so it still runs after an exception, with
            // bResult false. On success it sets IsTalkBack; either way it raises the matching
            // message.
            ResultOperate(MsgType.VideoStartCall, bResult, iWindowIndex);
            return bResult;
        }
        #endregion

        #region Stop intercom
        public Boolean StopTalk(int WindowIndex)
        {
            Boolean bResult = false;
            // Same index rule as StartTalk: -1 is resolved, and any other value is cast directly.
            short iWindowIndex = (short)WindowIndex;
            try
            {
                if (WindowIndex == -1)
                {
                    iWindowIndex = GetWindowIndex(-1);
                }

                LogManager.WriteTraceLog("【OCX-Stop talking（CloseRealPlayVoiceCom）】Parameter：" + iWindowIndex);

                short iResult = axGIE_VideoActiveX1.CloseRealPlayVoiceCom(GetWindowIndex(iWindowIndex));
                LogManager.WriteTraceLog("【OCX-Stop talking（CloseRealPlayVoiceCom）】Return:" + iResult);
                if (iResult == 1)//Success
                {
                    bResult = true;
                }
                writeLog("关闭对讲", iWindowIndex);
            }
            catch (Exception e)
            {

                LogManager.WriteErrorLog(e.Message);
            }

            // Reported as VideoStopCall, which clears IsTalkBack only when the close succeeded.
            ResultOperate(MsgType.VideoStopCall, bResult, iWindowIndex);

            return false;
        }
        #endregion

        /// <summary>
        /// Turns the outcome of an intercom or listen-in call into UI state and messages. On
        /// success it sets the matching VideoMenuModel flag, raises a ResponseMsgModel carrying
        /// that menu model, and writes the entry back to the pool. On failure it only raises a
        /// ShowMsgModel with the localized error text. If the window has no pool entry, strMsg
        /// stays empty: a success still fires, with a null ObjectEx, and a failure shows empty
        /// content.
        /// </summary>
        private void ResultOperate(MsgType oMsgType,bool isSuccess, short windowIndex)
        {
            string strMsg = "";

            VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
            if (oVideoPlayModelEx != null)
            {
                // Only the four intercom and listen-in types choose a text. VideoActiveXDownClick
                // and any other type leave strMsg empty and change no flag.
                switch (oMsgType)
                {
                    case MsgType.VideoActiveXDownClick:
                        break;
                    case MsgType.VideoStartCall:
                        if (isSuccess)
                        {
                            oVideoPlayModelEx.VideoMenuModel.IsTalkBack = true;
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_START_TALKING_SUCCESS;
                        }
                        else
                        {
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_START_TALKING_ERROR;
                        }
                        break;
                    case MsgType.VideoStopCall:
                        if (isSuccess)
                        {
                            oVideoPlayModelEx.VideoMenuModel.IsTalkBack = false;
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_TALKING_SUCCESS;
                        }
                        else
                        {
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_TALKING_ERROR;
                        }
                        break;
                    case MsgType.VideoStartListenIn:
                        if (isSuccess)
                        {
                            oVideoPlayModelEx.VideoMenuModel.IslistenIn = true;
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_START_LISTEN_SUCCESS;
                        }
                        else
                        {
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_START_LISTEN_ERROR;
                        }
                        break;
                    case MsgType.VideoStopListenIn:
                        if (isSuccess)
                        {
                            oVideoPlayModelEx.VideoMenuModel.IslistenIn = false;
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_LISTEN_SUCCESS;
                        }
                        else
                        {
                            strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_LISTEN_ERROR;
                        }
                        break;
                    default:
                        break;
                }
            }


            if (isSuccess)
            {
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.MsgType = oMsgType;
                oResponseMsgModel.Remark = strMsg;
                oResponseMsgModel.ObjectEx = oVideoPlayModelEx != null ? oVideoPlayModelEx.VideoMenuModel : null;
                // The response event is raised before UpdateVideoPlayModelEx stores the changed
                // entry back.
                FireResponseMsgModel(windowIndex, oResponseMsgModel);

                if (oVideoPlayModelEx != null)
                {
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                }
            }
            else
            { 
                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                oShowMsgModel.Content = strMsg;
                oShowMsgModel.MsgType = MsgType.VideoStartCall;
                FireShowMsgModel(oShowMsgModel);
            }
        }

        #region turn on the audio
        /// <summary>
        /// turn on the audio
        /// </summary>
        /// <returns></returns>
        public Boolean OpenSound(int WindowIndex)
        {
            // Opens the window's audio through OpenePlayAudio and reports it as listen-in:
            // ResultOperate receives VideoStartListenIn and sets IslistenIn on success. The -1
            // index rule is the same as in StartTalk.
            Boolean bResult = false;
            short iWindowIndex = (short)WindowIndex;
            try
            {
                if (WindowIndex == -1)
                {
                    iWindowIndex = GetWindowIndex(-1);
                }

                LogManager.WriteTraceLog("【OCX-Open sound success（OpenSound）】Parameter：" + iWindowIndex);
                
                short iResult = axGIE_VideoActiveX1.OpenePlayAudio(iWindowIndex);
                LogManager.WriteTraceLog("【OCX-Open sound fail（OpenSound）】Return result：" + iResult);
                if (iResult == 1)//Return success
                {
                    bResult = true;
                }
                // writeLog is given the raw WindowIndex argument, not the resolved iWindowIndex,
                // so a call with -1 logs -1.
                writeLog(LanguageHelper.g_DefaultLanguageDict.KEY_OPEN_SOUND, WindowIndex);
            }
            catch (Exception e)
            {

                LogManager.WriteErrorLog(e.Message);
            }

            ResultOperate(MsgType.VideoStartListenIn, bResult, iWindowIndex);

            return false;
        }
        #endregion

        #region Close the audio
        /// <summary>
        /// Close the audio
        /// </summary>
        /// <returns></returns>
        public Boolean CloseSound(int WindowIndex)
        {
            Boolean bResult = false;
            short iWindowIndex = (short)WindowIndex;
            try
            {
                if (WindowIndex == -1)
                {
                    iWindowIndex = GetWindowIndex(-1);
                }

                LogManager.WriteTraceLog("【OCX-Close sound success（ClosePlayAudio）】Parameter：" + iWindowIndex);

                // Closes audio through ClosePlayAudio on the resolved window.
                short iResult = axGIE_VideoActiveX1.ClosePlayAudio(iWindowIndex);
                LogManager.WriteTraceLog("【OCX-Close sound fail（ClosePlayAudio）】Return result：" + iResult);
                if (iResult == 1)//Success
                {
                    bResult = true;
                }
                writeLog(LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_SOUND, WindowIndex);
            }
            catch (Exception e)
            {

                LogManager.WriteErrorLog(e.Message);
            }

            // VideoStopListenIn clears IslistenIn only when ClosePlayAudio returned 1.
            ResultOperate(MsgType.VideoStopListenIn, bResult, iWindowIndex);
            return false;
        }
        #endregion

        #region Continue catch picture
        /// <summary>
        /// Continue catch picture
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="filePath">File save path</param>
        /// <param name="lTimeInter">Interval Time (unit：s)</param>
        /// <param name="times">Interval times</param>
        /// <returns></returns>
        public bool SeriesCatchPicture(int WindowIndex, string filePath, int lTimeInter, int times)
        {
            try
            {
                // The control call takes only the path, the interval in seconds and the count.
                // WindowIndex is used only in the trace log and writeLog calls.
                short iResult = axGIE_VideoActiveX1.SetContinueCapturePicturePath(filePath, lTimeInter, times);
                if (iResult == 1)//Success
                {
                    LogManager.WriteTraceLog("【OCX-Continue catch pic（SetContinueCapturePicturePath）】Parameter：" + WindowIndex);
                    return true;
                }
                else
                {
                    // writeLog runs only for a result other than 1; a success returns before any
                    // operation entry is written.
                    writeLog("连续抓图", WindowIndex);
                }
            }
            catch (Exception e)
            {
                LogManager.WriteErrorLog(e.Message);
            }

            LogManager.WriteTraceLog("【OCX-Continue catch pic（SetContinueCapturePicturePath）】Parameter：" + WindowIndex);
            return false;
        }
        #endregion

        #region Playback

        #region Open record
        /// <summary>
        /// Opens a recorded file for a camera's time range in a window and reports the result. The
        /// URL comes from Util.GetReplayUrl, and an empty URL returns false before any window
        /// change or message. The request may move to another window; that index is written back
        /// into model.WindowIndex, so the caller's model shows where playback opened.
        /// </summary>
        public Boolean StartRePlay(VideoReplayModel model)
        {
            Boolean result = false;
            try
            {
                string strUrl = Util.GetReplayUrl(model);
                if (strUrl == "")//Get fail
                {
                    return result;
                }

                short iWindowIndex = GetWindowIndex(model.WindowIndex);

                // When the requested window is busy, a free window from GetFreeWindowIndex is used
                // if one exists; otherwise the requested window is closed and reused. For example,
                // if window 1 is busy, free index 4 is returned and the control shows 4 windows (0
                // to 3), the layout grows through SetWindowNum(5) and playback opens in window 4.
                if (GetWindowUsed(iWindowIndex))//The window has been used
                {
                    short iWindowIndex1 = GetFreeWindowIndex();
                    if (iWindowIndex1 == -1)
                    {
                        ClosePlay(iWindowIndex);
                    }
                    else
                    {
                        iWindowIndex = iWindowIndex1;
                        model.WindowIndex = iWindowIndex;
                        short iWindowCount = axGIE_VideoActiveX1.GetWindowNum();
                        if (iWindowIndex >= iWindowCount)
                        {
                            SetWindowNum(iWindowIndex + 1);
                        }
                    }
                }
                
                LogManager.WriteTraceLog("【OCX-Set record file path（SetFilePlayChannelUrl_EX）】Parameter：" + strUrl);
                // The URL must be set before OpenFilePlay, which runs only if this call returned
                // 1.
                int iResult = this.axGIE_VideoActiveX1.SetFilePlayChannelUrl_EX(iWindowIndex, strUrl);//Set record file path
                LogManager.WriteTraceLog("【OCX-Set record file path（SetFilePlayChannelUrl）】Result：" + iResult);
                // ErroCode starts as Remind and switches to Success only when both control calls
                // succeed. Remind therefore marks every failure path and triggers the ShowMsgModel
                // below.
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.ErroCode = ErrorCode.Remind;
                oResponseMsgModel.MsgType = MsgType.VideoRePlayback;

                // The hint shows a 1-based window number: window index 0 appears as KEY_WINDOW
                // followed by 1.
                String playHint = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + (iWindowIndex + 1);
                if (iResult == 1)//Success
                {
                    LogManager.WriteTraceLog("【OCX-Open record（OpenFilePlay）】Parameter：" + iWindowIndex);
                    iResult = axGIE_VideoActiveX1.OpenFilePlay(iWindowIndex);//Open record
                    LogManager.WriteTraceLog("【OCX-Open record（OpenFilePlay）】Result：" + iResult);
                    if (iResult == 1)
                    {
                        result = true;
                        
                        // An existing pool entry gets CureTime set to the range start and
                        // PlayState 1; a window without an entry is registered through
                        // AddReVideoPlay instead. The payload is cast directly, so an Object of
                        // another type throws InvalidCastException, which the catch below logs.
                        VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(iWindowIndex);
                        if (oVideoPlayModelEx != null)
                        {
                            VideoCrlData.VideoReplayModelEx oVideoReplayModelEx = (VideoCrlData.VideoReplayModelEx)oVideoPlayModelEx.Object;
                            if (oVideoReplayModelEx != null)
                            {
                                oVideoReplayModelEx.CureTime = model.StartTime;
                                oVideoReplayModelEx.PlayState = 1;
                                bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                            }                            
                        }
                        else
                        {
                            AddReVideoPlay(model, "", iWindowIndex);
                        }

                        // The play-time handler is told that the window now sits at
                        // model.StartTime. This call happens only on the success path.
                        if (OnwindowCurePlayTimeHandler != null)
                        {
                            OnwindowCurePlayTimeHandler(iWindowIndex,model.StartTime, true);
                        }
                        oResponseMsgModel.ErroCode = ErrorCode.Success;
                        playHint += LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_RECORD_SUCCESS + ",";
                    }
                    else
                    {
                        // On failure the hint is replaced rather than appended, so the
                        // window-number prefix is dropped and only the failure text, the camera
                        // label and the camera name remain.
                        playHint = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_RECORD_FAIL + ",";

                    }                  
                }
                else
                {
                    playHint = LanguageHelper.g_DefaultLanguageDict.KEY_SET_RECORD_PARAMETER_ERROR + ",";

                }
                oResponseMsgModel.ObjectEx = model;

                playHint += LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA + model.CameraName;
                oResponseMsgModel.Remark = playHint;
                // The response fires in every outcome that does not throw. A ShowMsgModel is added
                // only when ErroCode stayed Remind.
                FireResponseMsgModel(iWindowIndex, oResponseMsgModel);

                if(oResponseMsgModel.ErroCode == ErrorCode.Remind)
                {
                    ShowMsgModel oShowMsgModel1 = new ShowMsgModel();
                    oShowMsgModel1.Content = playHint;
                    oShowMsgModel1.MsgType = oResponseMsgModel.MsgType;
                    FireShowMsgModel(oShowMsgModel1);
                }
                writeLog("打开录像", iWindowIndex);
            }
            catch (Exception e)
            {
              
                LogManager.WriteErrorLog(e.Message);
            }
            return result;
        }
        #endregion

        #region The specified time to play
        /// <summary>
        /// Restarts the stored replay of a window from a new start time. It changes the pooled
        /// model's StartTime in place and hands that same model to StartRePlay, which reopens the
        /// file from the new start and may also rewrite the model's WindowIndex. A window with no
        /// pool entry or no replay payload returns false, though writeLog still runs.
        /// </summary>
        public Boolean StartRePlayTime(int WindowIndex, DateTime StartTime)
        {
            Boolean bResult = false;
            try
            {
                short iWindowIndex = GetWindowIndex(WindowIndex);

                VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(iWindowIndex);
                if (oVideoPlayModelEx != null)
                {
                    VideoCrlData.VideoReplayModelEx oVideoReplayModelEx = (VideoCrlData.VideoReplayModelEx)oVideoPlayModelEx.Object;
                    if (oVideoReplayModelEx != null)
                    {
                        oVideoReplayModelEx.CureTime = StartTime;
                        oVideoReplayModelEx.OVideoReplayModel.StartTime = StartTime;
                        bResult = StartRePlay(oVideoReplayModelEx.OVideoReplayModel);
                    }
                }
                writeLog("开始播放录像", iWindowIndex);
            }
            catch (Exception e)
            {
             
                LogManager.WriteErrorLog(e.Message);
            }
            return bResult;
        }
        #endregion

        #region Check whether there is in playback
        /// <summary>
        /// Finds a window already playing the same recording: the first replay entry whose start,
        /// end, IpAddress, Port, Uid and CameraId all equal the request. Entries whose Object is
        /// not a VideoReplayModelEx are skipped by the as-cast. With no match, WindowIndex stays -1
        /// and the result is false.
        /// </summary>
        public Boolean CheckIsReplay(VideoReplayModel model, out short WindowIndex)
        {
            WindowIndex = -1;
            Boolean result = false;
            List<VideoCrlData.VideoPlayModelEx> replayModelList = bVideoPlayModelExDataPool.GetVideoPlayModelExListByReAllVideoPlay();
            foreach (var item in replayModelList)
            {
                VideoCrlData.VideoReplayModelEx tempModel = item.Object as VideoCrlData.VideoReplayModelEx;
                if (tempModel != null)
                {
                    if (tempModel.OVideoReplayModel.StartTime == model.StartTime &&
                       tempModel.OVideoReplayModel.EndTime == model.EndTime &&
                       tempModel.OVideoReplayModel.IpAddress == model.IpAddress &&
                       tempModel.OVideoReplayModel.Port == model.Port &&
                       tempModel.OVideoReplayModel.Uid == model.Uid &&
                       tempModel.OVideoReplayModel.CameraId == model.CameraId)
                    {
                        WindowIndex = item.WindowIndex;
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        #endregion

        #region Set play speed
        /// <summary>
        /// Moves a window's playback to the absolute time CureTime. A replay payload with PlayState
        /// 0 is reopened first. CureTime is then checked against the record list: if no recording
        /// covers it, the window is paused and flagged RecordIsNull; otherwise a paused window is
        /// resumed, the time is sent to SetFilePlayCurTime, and the window is marked playing. The
        /// result is true only after a successful SetFilePlayCurTime.
        /// </summary>
        public Boolean SetFilePlayCurPos(int WindowIndex, DateTime CureTime)
        {
            Boolean result = false;
            try
            {
                short iWindowIndex = GetWindowIndex(WindowIndex);
                VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(iWindowIndex);
                if (oVideoPlayModelEx != null)
                {
                    VideoCrlData.VideoReplayModelEx oVideoReplayModelEx = (VideoCrlData.VideoReplayModelEx)oVideoPlayModelEx.Object;
                    if (oVideoReplayModelEx != null)
                    {
                        ////If not playback, open playback
                        if (oVideoReplayModelEx.PlayState == 0 &&
                            oVideoReplayModelEx.OVideoReplayModel != null)
                        {
                            // StartRePlayTime receives the raw WindowIndex and the payload's own
                            // StartTime, so the file reopens from the start of its range before
                            // the seek below.
                            StartRePlayTime(WindowIndex, oVideoReplayModelEx.StartTime);
                        }

                        //判断时间是否含有录像
                        //获取是否包含在录像时间中

                        bool bl = isRecordTime(oVideoReplayModelEx.ReplayRecords, CureTime);
                        if (!bl)
                        {
                            // In the gap case, CureTime is stored as the draw time with state 2
                            // before the pause. WindowState.RecordIsNull on the menu model tells
                            // the host there is no recording at that point, and the method returns
                            // false without calling the seek.
                            UpdateDrawFlag(CureTime, oVideoPlayModelEx, 2);

                            //暂停
                            PauseReplay(iWindowIndex);

                            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                            oResponseMsgModel.MsgType = MsgType.VideoPausetPaly;
                            oResponseMsgModel.ErroCode = ErrorCode.Success;
                            oVideoPlayModelEx.VideoMenuModel.WindowState = WindowState.RecordIsNull;
                            oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;

                            FireResponseMsgModel(iWindowIndex, oResponseMsgModel);

                            return false;
                        }

                        //开始恢复录像
                        if (oVideoReplayModelEx.PlayState == 2)
                        {
                            // Only a window with state 2 is resumed, and only after the gap check
                            // has passed.
                            ResumeRePlay(iWindowIndex);
                        }

                        // The control receives an absolute time string in yyyy-MM-dd HH:mm:ss
                        // form, with 24-hour hours, not a percentage.
                        string timePos = CureTime.ToString("yyyy-MM-dd HH:mm:ss");
                        LogManager.WriteTraceLog("【Set play speed（SetFilePlayCurTime）】Input parameter－percent：" + timePos);
                        short iResult = axGIE_VideoActiveX1.SetFilePlayCurTime(iWindowIndex, timePos);
                        LogManager.WriteTraceLog("【Set play speed（SetFilePlayCurTime）】Return：" + iResult);
                        if (iResult == 1)//Return Success
                        {
                            UpdateDrawFlag(CureTime, oVideoPlayModelEx, 1);

                            result = true;

                            // After a successful seek, the control's left-button-down handler is
                            // called directly with a null sender and null args, so that handler
                            // must accept nulls.
                            axGIE_VideoActiveX1_OnGIELButtonDown(null, null);
                        }
                    }
                }
            }
            catch (Exception e)
            {
               
                LogManager.WriteErrorLog(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Records where the timeline was asked to draw and the playback state. DrawTime is stored;
        /// DraFlag becomes 1 when DrawTime is after the current CureTime and -1 when it is before,
        /// and equal times leave DraFlag unchanged. For example, CureTime 10:00 with DrawTime 10:30
        /// gives DraFlag 1. PlayState is overwritten by the argument and the entry is saved to the
        /// pool. Errors are logged, not rethrown.
        /// </summary>
        private void UpdateDrawFlag(DateTime DrawTime, VideoCrlData.VideoPlayModelEx oVideoPlayModelEx, int PlayState)
        {
            try
            {
                if (oVideoPlayModelEx == null)
                {
                    return;
                }

                    VideoCrlData.VideoReplayModelEx oVideoReplayModelEx = (VideoCrlData.VideoReplayModelEx)oVideoPlayModelEx.Object;
                if (oVideoReplayModelEx != null)
                {
                    oVideoReplayModelEx.DrawTime = DrawTime;
                    if (DrawTime > oVideoReplayModelEx.CureTime)
                    {
                        oVideoReplayModelEx.DraFlag = 1;
                    }
                    if (DrawTime < oVideoReplayModelEx.CureTime)
                    {
                        oVideoReplayModelEx.DraFlag = -1;
                    }

                    oVideoReplayModelEx.PlayState = PlayState;
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Tells whether cureTime falls inside any record's start-to-end span, with both ends
        /// inclusive. The text is lowercased so that element names match the lowercase path.
        /// Records missing a starttime or endtime element are skipped. A null string throws on
        /// ToLower, and that exception is not caught here.
        /// </summary>
        private Boolean isRecordTime(string strDocXml, DateTime cureTime)
        {
            Boolean ref_result = false;
            XmlDocument oXmlDocument = new XmlDocument();
            oXmlDocument.LoadXml(strDocXml.ToLower());
            XmlNodeList nodeList = oXmlDocument.SelectNodes("root/record");
            if (nodeList != null)
            {
                DateTime tstartTime;
                DateTime tendTime;
                foreach (XmlNode item in nodeList)
                {
                    tstartTime = DateTime.Now;
                    tendTime = DateTime.Now;
                    XmlNode startTimeNode = item.SelectSingleNode("starttime");
                    if (startTimeNode != null)
                    {
                        // A failed TryParse sets the out value to DateTime.MinValue, replacing the
                        // DateTime.Now seed. An unparsable start opens the span from the earliest
                        // time, so it matches any time up to the end. An unparsable or blank end
                        // closes the span at MinValue: start 10:00 with a blank end gives [10:00,
                        // MinValue], which is never true.
                        DateTime.TryParse(startTimeNode.InnerText, out tstartTime);
                        XmlNode endTimeNode = item.SelectSingleNode("endtime");
                        if (endTimeNode != null)
                        {
                            DateTime.TryParse(endTimeNode.InnerText, out tendTime);

                            if (cureTime >= tstartTime && cureTime <= tendTime)
                            {
                                ref_result = true;
                                // The first matching record ends the search.
                                break;
                            }
                        }

                    }
                }
            }
            return ref_result;
        }
        #endregion

        #region Recover record playing
        /// <summary>
        /// Resumes a paused file by calling PauseFilePlay with flag 0; PauseReplay uses 1. On
        /// success it sets PlayState 1 and IsPause false on the pooled entry, stores the entry, and
        /// raises a ResponseMsgModel carrying the menu model. On failure it only raises a
        /// ShowMsgModel with the failure hint. Exceptions go to the trace log, not the error log.
        /// </summary>
        public Boolean ResumeRePlay(int WindowIndex)
        {
            Boolean bResult = false;
            try
            {
                short iWindowIndex = GetWindowIndex(WindowIndex);

                LogManager.WriteTraceLog("【OCX-ResumeRePlay】Input：" + iWindowIndex);

                short iResult = axGIE_VideoActiveX1.PauseFilePlay(iWindowIndex, 0);
                LogManager.WriteTraceLog("【OCX-ResumeRePlay PauseFilePlay】Output：" + iResult); 
                
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.MsgType = MsgType.VideoResumePlay;
                oResponseMsgModel.ErroCode = ErrorCode.Remind;
                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                string Hint = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + iWindowIndex;
                if (iResult == 1)
                {
                    oResponseMsgModel.ErroCode = ErrorCode.Success;
                    Hint += "," + LanguageHelper.g_DefaultLanguageDict.KEY_RECOVER_RECORD_PLAY_SUCCESS;

                    //Update whether pause in memory information
                    VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(iWindowIndex);
                    if (oVideoPlayModelEx != null)
                    {
                        VideoCrlData.VideoReplayModelEx oVideoReplayModelEx = (VideoCrlData.VideoReplayModelEx)oVideoPlayModelEx.Object;
                        if (oVideoReplayModelEx != null)
                        {
                            oVideoReplayModelEx.PlayState = 1;
                            oVideoPlayModelEx.Object = oVideoReplayModelEx;
                            oVideoPlayModelEx.VideoMenuModel.IsPause = false;

                            oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;
                        }
                        // The entry is written back even when its replay payload is null; only the
                        // menu fields are then left untouched.
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                    }

                    bResult = true;
                }
                else
                {
                    Hint += "," + LanguageHelper.g_DefaultLanguageDict.KEY_RECOVER_RECORD_PLAY_FAIL;
                }

                if (oResponseMsgModel.ErroCode == ErrorCode.Remind)
                {
                    oShowMsgModel.Content = Hint;
                    FireShowMsgModel(oShowMsgModel);
                }
                else
                {
                    // The response is raised with the caller's WindowIndex cast to short, not with
                    // the resolved iWindowIndex.
                    FireResponseMsgModel((short)WindowIndex, oResponseMsgModel);
                }
                writeLog("恢复录像播放", WindowIndex);
            }
            catch (Exception e)
            {
                
               LogManager.WriteTraceLog(e.Message);
            }
            return bResult;
        }
        #endregion

        #region Pause record playing
        /// <summary>
        /// Mirrors ResumeRePlay with flag 1. Success sets PlayState 2 and IsPause true and raises
        /// VideoPausetPaly; failure shows the KEY_PAUSE_PLAY_FAIL text. SetFilePlayCurPos calls it
        /// for seeks into gaps and then raises its own VideoPausetPaly carrying RecordIsNull.
        /// </summary>
        public Boolean PauseReplay(int WindowIndex)
        {
            Boolean bResult = false;
            try
            {
                short iWindowIndex = GetWindowIndex(WindowIndex);
                short iResult = axGIE_VideoActiveX1.PauseFilePlay(iWindowIndex, 1);
                LogManager.WriteTraceLog("【OCX-PauseReplay PauseFilePlay】-Return：" + iResult);  
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.MsgType = MsgType.VideoPausetPaly;
                oResponseMsgModel.ErroCode = ErrorCode.Remind;
                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                string Hint = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + iWindowIndex;
                if (iResult == 1)
                {
                    oResponseMsgModel.ErroCode = ErrorCode.Success;
                    Hint += "," + LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_SUCCESS;

                    //Update whether pause in memory information
                    VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(iWindowIndex);
                    if (oVideoPlayModelEx != null)
                    {
                        VideoCrlData.VideoReplayModelEx oVideoReplayModelEx = (VideoCrlData.VideoReplayModelEx)oVideoPlayModelEx.Object;
                        if (oVideoReplayModelEx != null)
                        {
                            oVideoReplayModelEx.PlayState = 2;
                            oVideoPlayModelEx.Object = oVideoReplayModelEx;
                            oVideoPlayModelEx.VideoMenuModel.IsPause = true;

                            oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;
                        }
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                    }

                    bResult = true;
                }
                else
                {
                    Hint += "," + LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE_PLAY_FAIL;
                }

                if (oResponseMsgModel.ErroCode == ErrorCode.Remind)
                {
                    oShowMsgModel.Content = Hint;
                    FireShowMsgModel(oShowMsgModel);
                }
                else
                {
                    FireResponseMsgModel((short)WindowIndex, oResponseMsgModel);
                }
                writeLog("暂停录像播放", WindowIndex);
            }
            catch (Exception e)
            {
              
                LogManager.WriteTraceLog(e.Message);
            }
            return bResult;
        }
        #endregion
        
        #region Stop record playing
        /// <summary>
        //Stop record playing
        /// </summary>
        /// <returns></returns>
        public Boolean StopReplay(int WindowIndex)
        {
            try
            {
                short iWindowIndex = GetWindowIndex(WindowIndex);
                // ClosePlay runs only after CloseFilePlay returns 1; a failure writes only a trace
                // line.
                short iResult = axGIE_VideoActiveX1.CloseFilePlay(iWindowIndex);
                LogManager.WriteTraceLog("【OCX-StopReplay(StopRecordFiles)】Return：" + iResult);
                if (iResult == 1)
                {
                    LogManager.WriteTraceLog("【OCX-CloseFilePlay】OK,Return：" + iResult);
                    ClosePlay(iWindowIndex);
                }
                else
                {
                    LogManager.WriteTraceLog("【OCX-CloseFilePlay】Fail,Return：" + iResult);
                }
            }
            catch (Exception e)
            {

                LogManager.WriteErrorLog(e.Message);
            }
            return false;
        }
        #endregion
        
        #region Single play record
        public Boolean SingFrameReplay(int WindowIndex)
        {
            try
            {
                LogManager.WriteTraceLog("【OCX-Single play(SetFilePlayRate])】Input parameter：" + 2);
                // Sends the fixed rate code 2 to SetFilePlayRate for the resolved window. Unlike
                // ZoomReplay, it does not update the pooled ScaleReplay.
                short iResult2 = axGIE_VideoActiveX1.SetFilePlayRate(GetWindowIndex(WindowIndex), 2);
                LogManager.WriteTraceLog("【OCX-Single play(SetFilePlayRate)】Return value：" + iResult2);
                if (iResult2 == 1)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
              
                LogManager.WriteErrorLog(e.Message);
            }
            return false;
        }
        #endregion

        #region Playback speed
        /// <summary>
        /// Playback control
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="strCurScale">Playback speed 1 / 4X 1 / 2X 1X 2X 4X 8X 16X</param>
        /// <returns></returns>
        public bool ZoomReplay(int WindowIndex,string strCurScale)
        {
            try
            {
                // Maps the speed label to the control's rate code: 1/4X to -2, 1/2X to -1, 1X to
                // 0, 2X to 2, 4X to 3, 8X to 4 and 16X to 5. Labels must match exactly, including
                // case. Any other string falls to the default and sends 0, the same code as 1X,
                // yet that label is still stored as ScaleReplay on success.
                double ScaleReplay = 0;
                switch (strCurScale)
                {
                    case "1/4X":
                        ScaleReplay = -2;
                        break;
                    case "1/2X":
                        ScaleReplay = -1;
                        break;
                    case "1X":
                        ScaleReplay = 0;
                        break;
                    case "2X":
                        ScaleReplay = 2;
                        break;
                    case "4X":
                        ScaleReplay = 3;
                        break;
                    case "8X":
                        ScaleReplay = 4;
                        break;
                    case "16X":
                        ScaleReplay = 5;
                        break;
                    default:
                        break;
                }
                
                LogManager.WriteTraceLog("【OCX Playback control(SetFilePlayRate)】Input parameter：" + ScaleReplay);
                // WindowIndex is replaced by the resolved index, so the pool lookup below uses the
                // same window as the control call.
                WindowIndex = GetWindowIndex(WindowIndex);
                //Set the playback speed
                short iResult1 = axGIE_VideoActiveX1.SetFilePlayRate((short)WindowIndex, (short)ScaleReplay);

                LogManager.WriteTraceLog("【OCX Playback control(SetFilePlayRate)】Return result：" + iResult1);
                if (iResult1 == 1)
                {
                    VideoCrlData.VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);
                    if (oVideoPlayModelEx != null)
                    {
                        if (oVideoPlayModelEx.VideoMenuModel != null)
                        {
                            // ScaleReplay keeps the text label, not the numeric rate code.
                            oVideoPlayModelEx.VideoMenuModel.ScaleReplay = strCurScale;
                        }
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                LogManager.WriteTraceLog("OCX-" + e.Message);
            }
            return false;
        }
        #endregion

        #endregion

        /// <summary>
        /// Check window whether is used
        /// </summary>
        /// <param name="windowIndex"></param>
        /// <returns></returns>
        private bool CheckWindowIsUse(int windowIndex)
        {
            // Asks the user to confirm before a window is reused. When GetWindowDownLoadUsed
            // reports 1, an OK/Cancel box with KEY_OPENVIDEO_WARM appears: Cancel returns false
            // and leaves the window alone, while OK closes it with ClosePlay. The flag is then
            // queried again, and if it is still 1, a second box with KEY_OPENVIDEO_WARM2 asks once
            // more. A true result means the caller may go on.
            if (axGIE_VideoActiveX1.GetWindowDownLoadUsed(GetWindowIndex(windowIndex)) == 1)
            {//Check window whether have video and download
                if (MessageBox.Show(LanguageHelper.g_DefaultLanguageDict.KEY_OPENVIDEO_WARM,
                    LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {//Close
                    return false;
                }
                // ClosePlay receives the raw windowIndex, while the check above passed it through
                // GetWindowIndex.
                ClosePlay(windowIndex);
            }
            if (axGIE_VideoActiveX1.GetWindowDownLoadUsed(GetWindowIndex(windowIndex)) == 1)
            {
                if (MessageBox.Show(LanguageHelper.g_DefaultLanguageDict.KEY_OPENVIDEO_WARM2,
                    LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return false;
                }
                ClosePlay(windowIndex);
            }
            return true;
        }
    }
}
