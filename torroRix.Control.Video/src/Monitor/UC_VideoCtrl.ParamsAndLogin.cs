/*
 * Turns results from the embedded video ActiveX control into response and on-screen messages for
 * picture capture, continuous capture and recording, and keeps each window's VideoPlayModelEx in
 * bVideoPlayModelExDataPool in step with them. Window selection, replay setup and the free-window
 * search in CheckAndGetwindowIndex read and write that same pool. DoThreadReplay loops in the
 * background: it polls replay play time and download progress, then sleeps 200 ms after each pass
 * that finishes without an exception, until StopThreadReplay aborts ThreadReplay. The picture
 * setters take brightness, contrast, saturation and hue from the cached menu model or from the
 * device, replace one of them, and send all four through SetRemoteVideoPara. That method updates
 * the cache only when the device returns 1. LoginServer calls the ActiveX control directly, while
 * LoginExist only asks bGieUserInfoDataPool.
 */
#region 命名空间部分

using DevComponents.DotNetBar;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Loading;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Control;
using torroRix.Control.Video.VideoCrlData;
using torroRix.Interface;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

#endregion

namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// 视频控件
    /// </summary>
    public partial class UC_VideoCtrl : UserControl
    {
        #region 成员方法

        /// <summary>
        /// 开始继续抓拍
        /// </summary>
        /// <param name="cureWindowIndex">窗口Id</param>
        /// <param name="isSuccess"></param>
        private void StartContinueCatchPic(short cureWindowIndex, bool isSuccess)
        {
            // The pool lookup may return null. The menu flags are changed only when the capture
            // succeeded and both the model and its VideoMenuModel exist.
            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(cureWindowIndex);
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            VideoMenuModel oVideoMenuModel = new VideoMenuModel();
            oVideoMenuModel.WindowIndex = cureWindowIndex;
            // When isSuccess is false, the objects above are built but nothing is fired, so
            // listeners get no response for a failed continuous capture.
            if (isSuccess)
            {
                if (oVideoPlayModelEx != null && oVideoPlayModelEx.VideoMenuModel != null)
                {
                    // The pooled menu model gets the continuous-capture flag, the window state and
                    // the index. It is written back to the pool before it is reused as the object
                    // for the response.
                    oVideoPlayModelEx.VideoMenuModel.IsOntinueCatchPic = true;
                    oVideoPlayModelEx.VideoMenuModel.WindowState = oVideoPlayModelEx.WindowState;
                    oVideoPlayModelEx.VideoMenuModel.WindowIndex = cureWindowIndex;
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);

                    oVideoMenuModel = oVideoPlayModelEx.VideoMenuModel;
                }

                // Continuous capture reports the folder from GetSaveImagePath, not a file for each
                // window. Single capture in ReturnCatchPicture asks for a picture path per window.
                string filePath = axGIE_VideoActiveX1.GetSaveImagePath();//取得保存图片的路径

                oVideoMenuModel.WindowIndex = cureWindowIndex;
                // An empty string from the language lookup means the key has no entry. The default
                // dictionary label plus a full-width colon is used instead. The same
                // lookup-then-fallback pattern repeats for every label in this file.
                string cathPicPath = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "CathPicPath");
                if (cathPicPath == "")
                {
                    cathPicPath = LanguageHelper.g_DefaultLanguageDict.KEY_PIC_PATH + "：";
                }

                //添加连续抓拍提示
                string content = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + "：" + (cureWindowIndex + 1) + LanguageHelper.g_DefaultLanguageDict.KEY_CATCHING + "\n" + cathPicPath + filePath;
                // The text shows the 1-based window number. For window index 0 it reads the window
                // label, then 1, then the catching text, a newline, the path label and the folder.
                oVideoMenuModel.Content = content;
                oVideoMenuModel.FilePath = filePath;
                oResponseMsgModel.MsgType = MsgType.OpenContinuePictureSuccess;
                oResponseMsgModel.ObjectEx = oVideoMenuModel;

                oResponseMsgModel.Remark = oVideoMenuModel.Content;
                oResponseMsgModel.ErroCode = ErrorCode.Successful;
                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                oShowMsgModel.Content = content;
                // IsExecute is false here and true for single capture. ExecutePath still carries
                // the folder so the message can refer to it.
                oShowMsgModel.IsExecute = false;

                oShowMsgModel.ExecutePath = filePath;
                oShowMsgModel.MsgType = oResponseMsgModel.MsgType;
                // The on-screen message is raised first, then the response event for this window's
                // listeners.
                FireShowMsgModel(oShowMsgModel);

                FireResponseMsgModel(cureWindowIndex, oResponseMsgModel);
            }
        }

        /// <summary>
        /// 返回抓拍图片
        /// </summary>
        /// <param name="cureWindowIndex"></param>
        /// <param name="isSuccess"></param>
        private void ReturnCatchPicture(short cureWindowIndex, bool isSuccess)
        {
            // Only a successful capture produces output; a failed one fires neither the message
            // nor the response.
            if (isSuccess)
            {
                // The picture path is asked from the ActiveX control for this window, so each
                // window reports its own last capture.
                string picPath = axGIE_VideoActiveX1.GetCapturePicturePath(cureWindowIndex);
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                VideoMenuModel oVideoMenuModel = new VideoMenuModel();
                oVideoMenuModel.WindowIndex = cureWindowIndex;

                string cathPicPath = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "CathPicPath");
                if (cathPicPath == "")
                {
                    cathPicPath = LanguageHelper.g_DefaultLanguageDict.KEY_PIC_PATH + "：";
                }

                // The label plus the path becomes both the response Remark and the displayed text,
                // so both show the same string.
                oVideoMenuModel.Content = cathPicPath + picPath;
                oVideoMenuModel.FilePath = picPath;
                oVideoMenuModel.WindowIndex = cureWindowIndex;
               

                oResponseMsgModel.MsgType = MsgType.CatchPictureSuccess;
                oResponseMsgModel.ObjectEx = oVideoMenuModel;
                oResponseMsgModel.Remark =  oVideoMenuModel.Content;
                oResponseMsgModel.ErroCode = ErrorCode.Successful;
               

                ShowMsgModel oShowMsgModel = new ShowMsgModel();
                oShowMsgModel.Content = oVideoMenuModel.Content;
                // Unlike continuous capture, IsExecute is true here and ExecutePath is the picture
                // file itself rather than a folder.
                oShowMsgModel.IsExecute = true;

                oShowMsgModel.ExecutePath = picPath;
                oShowMsgModel.MsgType = oResponseMsgModel.MsgType;
                FireShowMsgModel(oShowMsgModel);
               
                FireResponseMsgModel(cureWindowIndex, oResponseMsgModel);
            }
            
        }

        /// <summary>
        /// 开启录像结果
        /// </summary>
        /// <param name="windowIndex"></param>
        /// <param name="isSuccess"></param>
        private void ReturnStartRecord(short windowIndex, bool isSuccess)
        {
            VideoPlayModelEx oVideoPlayModelEx = null;
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            // MsgType stays OpenVideoRecordSuccess on the failure path too. Only ErroCode, set to
            // Successful on the success branch, and the Remark text tell listeners which outcome
            // happened.
            oResponseMsgModel.MsgType = MsgType.OpenVideoRecordSuccess;
            ShowMsgModel oShowMsgModel = new ShowMsgModel();
            if (isSuccess)
            {
                oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);
                // If the pool has no model for this window, a successful start still fires a
                // response, but with no ObjectEx or Remark. The window is then not added to
                // bRecordDataPool.
                if (oVideoPlayModelEx != null)
                {
                    // Marks the window as recording in its menu model, so later UI state and
                    // ReturnStopRecord can see it.
                    oVideoPlayModelEx.VideoMenuModel.IsVideoRecordLing = true;
                    string strRecording = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "StartRecord");
                    if (strRecording == "")
                    {
                        strRecording = LanguageHelper.g_DefaultLanguageDict.KEY_RECORDING;
                    }

                    string strWindows = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "windowIndex");
                    if (strWindows == "")
                    {
                        // Fallback example: windowIndex 2 gives the window label followed by "3",
                        // because the text uses the 1-based number.
                        strWindows = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + (windowIndex + 1).ToString();
                    }

                    string strFile = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "RecordFilePath");
                    if (strFile == "")
                    {
                        strFile = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_FILE_PATH;
                    }
                    // The window and recording texts are joined by two spaces. The file label
                    // follows on a new line and the record path is appended next.
                    string content = strWindows + "  " + strRecording + "\n" + strFile;
                    string path = axGIE_VideoActiveX1.GetRecordFilesPath(windowIndex);
                    content += path;
                    oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;
                    oResponseMsgModel.ErroCode = ErrorCode.Successful;
                    oResponseMsgModel.Remark = content;
                    // The window state and index are copied onto the pooled model before
                    // UpdateVideoPlayModelEx, so the stored copy matches what the response
                    // carries.
                    oVideoPlayModelEx.VideoMenuModel.WindowState = oVideoPlayModelEx.WindowState;
                    oVideoPlayModelEx.WindowIndex = windowIndex;
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);

                    oShowMsgModel.Content = content;
                    oShowMsgModel.ExecutePath = path;
                    // bRecordDataPool holds windows with an active recording. ReturnStopRecord
                    // removes the same index.
                    bRecordDataPool.Add(windowIndex);
                }
            }
            else
            {
                // On failure, the localized or default error text goes into the Remark and the
                // message content; ObjectEx is left unset.
                string strErro = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "StartRecordErro");
                if (strErro == "")
                {
                    strErro = LanguageHelper.g_DefaultLanguageDict.KEY_LOCALE_RECORD_ERROR;
                }

                oResponseMsgModel.Remark = strErro;
                oShowMsgModel.Content = strErro;

            }
            // The response goes to this window's listeners on both the success and failure paths.
            FireResponseMsgModel(windowIndex, oResponseMsgModel);
        }

        /// <summary>
        /// 关闭录像结果
        /// </summary>
        /// <param name="windowIndex"></param>
        /// <param name="isSuccess"></param>
        private void ReturnStopRecord(short windowIndex, bool isSuccess)
        {
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();

            oResponseMsgModel.MsgType = MsgType.CloseVideoRecordSuccess;
            ShowMsgModel oShowMsgModel = new ShowMsgModel();

            if (isSuccess)
            {
                // The model may be null. In that case the response carries no ObjectEx, but the
                // text, paths and bRecordDataPool removal below still happen.
                VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);

                // The record file path is read before any state changes, for both the text and the
                // file-name split below.
                string path = axGIE_VideoActiveX1.GetRecordFilesPath(windowIndex);

                string strStopRecordSuccess = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "StopRecordSuccess");
                if (strStopRecordSuccess == "")
                {
                    strStopRecordSuccess = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_RECORD;
                }

                string strWindows = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "windowIndex");
                if (strWindows == "")
                {
                    strWindows = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + (windowIndex + 1).ToString();
                }

                string strFile = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "RecordFilePath");
                if (strFile == "")
                {
                    strFile = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_FILE_PATH;
                }
                // Unlike the start message, the window, the status and the file label with its
                // path are each on their own line.
                string content = strWindows + "\n" + strStopRecordSuccess + "\n" + strFile + path;
                

                if (oVideoPlayModelEx != null)
                {
                    // Clears the recording flag set by ReturnStartRecord and refreshes the state
                    // and index on the menu model sent with the response.
                    oVideoPlayModelEx.VideoMenuModel.IsVideoRecordLing = false;
                    oVideoPlayModelEx.VideoMenuModel.WindowState = oVideoPlayModelEx.WindowState;
                    oVideoPlayModelEx.VideoMenuModel.WindowIndex = windowIndex;
                    oResponseMsgModel.ObjectEx = oVideoPlayModelEx.VideoMenuModel;
                }

                oShowMsgModel.Content = content;
                oShowMsgModel.MsgType = MsgType.CloseVideoRecordSuccess;
                oShowMsgModel.ExecutePath = path;

                oResponseMsgModel.MsgType = MsgType.CloseVideoRecordSuccess;
                oResponseMsgModel.Remark = content;

                // Removes the window from the active-recording set, matching the Add done when
                // recording started.
                bRecordDataPool.Remove(windowIndex);
                bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                // When the path names an existing file, FileName gets its name and ExecutePath is
                // cut to the folder by removing a backslash or slash plus the name. For example,
                // D:\rec\a.mp4 gives FileName a.mp4 and ExecutePath D:\rec.
                if (File.Exists(path) ==true)
                {
                    FileInfo fileInfo = new FileInfo(path);
                    oShowMsgModel.FileName = fileInfo.Name;
                    oShowMsgModel.ExecutePath = oShowMsgModel.ExecutePath.Replace("\\" + fileInfo.Name, "");
                    oShowMsgModel.ExecutePath = oShowMsgModel.ExecutePath.Replace("/" + fileInfo.Name, "");
                }
            }
            else
            {
                // On failure, the localized or default stop-failure text becomes both the Remark
                // and the message content.
                string strStopRecordFail = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "CloseRecordErro");
                 if (strStopRecordFail == "")
	            {
                    strStopRecordFail = LanguageHelper.g_DefaultLanguageDict.KEY_STOP_RECORD_FAIL;
                }

                 oResponseMsgModel.Remark = strStopRecordFail;
                 oShowMsgModel.Content = strStopRecordFail;
            }
            // Only the response event is raised here; listeners read the text from Remark.
            FireResponseMsgModel(windowIndex, oResponseMsgModel);
        }

        /// <summary>
        /// 加载路径ico图片
        /// </summary>
        private void LoadIcoUrl()
        {
            // Icons are loaded only when IsShowVideoCtrl is true. Otherwise the toolbar keeps its
            // current images.
            if (IsShowVideoCtrl == true)
            {
                // The icon folder is IcoPath under the assembly folder. A missing folder leaves
                // every button image unchanged.
                string icoPathAll = VideoUtils.GetAssemblyPath() + "\\" + IcoPath;

                if (Directory.Exists(icoPathAll) == true)
                {
                    // Each file is mapped to an IcoEnums value by its path. Files that map to None
                    // are skipped, and the rest are registered with UpdateIcoUrl so that GetIcoUrl
                    // below can return them.
                    string[] dArrryFile = Directory.GetFiles(icoPathAll);
                    foreach (var item in dArrryFile)
                    {
                        IcoEnums icoEnums = GetIcoEnumByFilePath(item);
                        if (icoEnums==IcoEnums.None)
                        {
                            continue;
                        }
                        UpdateIcoUrl(icoEnums, item);
                    }

                    // Each button gets its normal-state image only if a file was registered for it
                    // and still exists. Otherwise its current image is kept.
                    string tempPath = GetIcoUrl(IcoEnums.SetNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        // Image.FromFile keeps the source file locked for as long as the image is
                        // alive.
                        tsBtnSet.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.CatchPictureNorMal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_CatchPicture.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.CloseAllVdieoNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_closeAllVdieo.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.CloseVideoNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_CloseVideo.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.SingFrameNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_SingFrame.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.SoundNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_Sound.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.StopPlayNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_StopPlay.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.TalkNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_Talk.Image = Image.FromFile(tempPath);
                    }

                    tempPath = GetIcoUrl(IcoEnums.VideoPlayNormal);
                    if (File.Exists(tempPath) == true)
                    {
                        toolStripButton_VideoPlay.Image = Image.FromFile(tempPath);
                    }
                }
            }
        }

        /// <summary>
        /// 视频封装类选择的窗口索引改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnGIELButtonDown(object sender, EventArgs e)
        {
            // Resolves the selected window with GetWindowIndex(-1), the same call the setters use
            // when they are given -1.
            short windowIndex = GetWindowIndex(-1);


            VideoMenuModel oVideoMenuModel = new VideoMenuModel();
            // These defaults are sent as they are when the pool has no model for the clicked
            // window: state None and an empty menu model.
            WindowState windowState = WindowState.None;

            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(windowIndex);

            if (oVideoPlayModelEx != null)
            {
                // A real-video window whose State is false returns early, so no WindowIndexChanged
                // response is fired for it.
                if (oVideoPlayModelEx.WindowState == WindowState.RealVideo)
                {
                    if (oVideoPlayModelEx.State == false)
                    {
                        return;
                    }
                }

                bool tempBol = false;
                // tempBol is true only for replay windows and is passed to UpdateToolBtn with the
                // window's button list.
                if (oVideoPlayModelEx.WindowState == WindowState.VideoReplay)
                {
                    tempBol = true;
                }

                windowState = oVideoPlayModelEx.WindowState;
                oVideoMenuModel = oVideoPlayModelEx.VideoMenuModel;
                // A Bright of 0 counts as "not yet read", so the four picture values are fetched
                // from the device once and cached. If the device really reports 0, or the read
                // fails and leaves zeros, it is read again on the next click.
                if (oVideoPlayModelEx.VideoMenuModel.Bright == 0)
                {
                    short Bright = 0;
                    short Contrast = 0;
                    short Sat = 0;
                    short Hue = 0;
                    GetRemoteVideoPara(oVideoPlayModelEx.WindowIndex, out Bright, out Contrast, out Sat, out Hue);

                    oVideoPlayModelEx.VideoMenuModel.Bright = Bright;
                    oVideoPlayModelEx.VideoMenuModel.Contrast = Contrast;
                    oVideoPlayModelEx.VideoMenuModel.Sat = Sat;
                    oVideoPlayModelEx.VideoMenuModel.Hue = Hue;
                    bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);

                    // Object holds a VideoModel for live video. For other content, such as the
                    // VideoReplayModelEx stored by AddReVideoPlay, the as-cast gives null and
                    // ChannelId is left as it is.
                    VideoModel oVideoModel = oVideoPlayModelEx.Object as VideoModel;
                    if (oVideoModel != null)
                    {
                        oVideoMenuModel.ChannelId = oVideoModel.CameraId;
                    }


                }
                oVideoMenuModel = oVideoPlayModelEx.VideoMenuModel;
                // The toolbar is rebuilt from the button list stored with this window, so
                // selecting a window switches between live and replay buttons.
                UpdateToolBtn(oVideoPlayModelEx.IcoNemusList, tempBol);

            }



            // State and index are stamped on the menu model just before firing. With no pooled
            // model, this is the fresh model with state None.
            oVideoMenuModel.WindowState = windowState;
            oVideoMenuModel.WindowIndex = windowIndex;
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            oResponseMsgModel.ErroCode = ErrorCode.Successful;
            oResponseMsgModel.MsgType = MsgType.WindowIndexChanged;
            oResponseMsgModel.ObjectEx = oVideoMenuModel;

            FireResponseMsgModel(windowIndex, oResponseMsgModel);

        }

        #region 回放部分

        /// <summary>
        /// 添加回放视频播放
        /// </summary>
        /// <param name="model"></param>
        /// <param name="windowIndex"></param>
        /// <returns></returns>
        public short AddReVideoPlay(VideoReplayModel model, string ReplayRecords, short windowIndex)
        {

            // The replay wrapper starts with PlayState 1 and CureTime at StartTime. DoThreadReplay
            // later checks polled play times against StartTime, EndTime and CureTime.
            VideoReplayModelEx oVideoReplayModelEx = new VideoReplayModelEx();
            oVideoReplayModelEx.OVideoReplayModel = model;
            oVideoReplayModelEx.PlayState = 1;
            oVideoReplayModelEx.ReplayRecords = ReplayRecords;
            oVideoReplayModelEx.StartTime = model.StartTime;
            oVideoReplayModelEx.EndTime = model.EndTime;
            oVideoReplayModelEx.CureTime = model.StartTime;

            // The caller's model is changed: its WindowIndex is set to the target window.
            model.WindowIndex = windowIndex;
            // A new VideoPlayModelEx is built for the window and handed to the pool, tagged as
            // VideoReplay both on the model and on its menu model.
            VideoPlayModelEx oVideoPlayModelEx = new VideoPlayModelEx();
            oVideoPlayModelEx.VideoMenuModel.WindowState = WindowState.VideoReplay;
            oVideoPlayModelEx.VideoMenuModel.WindowIndex = windowIndex;
            oVideoPlayModelEx.VideoMenuModel.DeviceType = model.DeviceType;
            oVideoPlayModelEx.VideoMenuModel.ConnectType = model.ConnType;
            oVideoPlayModelEx.VideoMenuModel.FactoryType = model.FactoryType;

            oVideoPlayModelEx.Object = oVideoReplayModelEx;
            oVideoPlayModelEx.WindowState = WindowState.VideoReplay;
            oVideoPlayModelEx.WindowIndex = windowIndex;
            // Replay windows get the replay button list. The same list is applied to the toolbar
            // right away with tempBol false.
            oVideoPlayModelEx.IcoNemusList = getRepVideoToolBtnShow();
            bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
            UpdateToolBtn(oVideoPlayModelEx.IcoNemusList, false);

            // The index is returned as given; the caller is expected to have resolved it, for
            // example through CheckAndGetwindowIndex.
            return windowIndex;
        }

        /// <summary>
        /// 检查得到windowIndex
        /// </summary>
        /// <param name="windowIndex"></param>
        /// <returns></returns>
        public short CheckAndGetwindowIndex(short windowIndex)
        {
            // Only -1 starts a selection. Any other index is returned unchanged, even if that
            // window is busy.
            if (windowIndex == -1)
            {
                windowIndex = GetWindowIndex(-1);
                IWin32Window owner = Global.GetShowObj;
                if (owner == null)
                {
                    owner = this;
                }

                // If the selected window is unused, it is returned as it is. Otherwise a free
                // window is looked for before asking the user anything.
                if (GetWindowUsed(windowIndex))
                {
                    //先找空闲窗口，如果没有再判断最大窗口数
                    short freeWindowIndex = (short)GetFreeWindowIndex();
                    // No free window: with fewer than 16 windows the user is asked to add one,
                    // otherwise the user is asked to overwrite the selected window.
                    if (freeWindowIndex == -1)
                    {

                        short WindowNum = axGIE_VideoActiveX1.GetWindowNum();
                        if (WindowNum < 16)
                        {
                            // The loading indicator is stopped before the modal question box is
                            // shown.
                            LoadingFun.Stop();
                            string buf = LanguageHelper.g_DefaultLanguageDict.KEY_SET_MAX_WINDOWS;

                            if (System.Windows.Forms.MessageBox.Show(owner, buf, torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                // -100 is returned when the user cancels. It is separate from -1
                                // (the selection request), so callers must treat it as an abort.
                                return -100;
                            }
                            // Example: with 9 windows, WindowNum becomes 10 and the new last
                            // window, index 9, is returned.
                            WindowNum++;
                            SetWindowNum(WindowNum);
                            windowIndex = (short)(WindowNum - 1);
                        }
                        else
                        {
                            LoadingFun.Stop();
                            string buf = LanguageHelper.g_DefaultLanguageDict.KEY_COVER_WINDOW1;

                            if (System.Windows.Forms.MessageBox.Show(owner, buf, torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                return -100;
                            }
                            // The selected window's playback is closed, and that same index is
                            // then reused.
                            ClosePlay(windowIndex);
                        }
                    }
                    else
                    {
                        windowIndex = freeWindowIndex;
                        short WindowNum = axGIE_VideoActiveX1.GetWindowNum();
                        // A free window may lie beyond the current window count. For example, free
                        // index 4 with 4 windows leads to SetWindowNum(5) so that index 4 exists.
                        if (windowIndex >= WindowNum)
                        {
                            SetWindowNum((short)(windowIndex + 1));
                        }
                    }
                }
            }
            return windowIndex;
        }

        /// <summary>
        /// Doing回放
        /// </summary>
        private void DoThreadReplay()
        {
            // The loop has no exit condition; it ends only when StopThreadReplay aborts
            // ThreadReplay. Exceptions are logged and the loop goes on.
            while (true)
            {
                try
                {
                    List<VideoPlayModelEx> lstOVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelExListByReVideoPlay();

                    if (lstOVideoPlayModelEx != null)
                    {
                        DateTime curTime = new DateTime();
                        VideoReplayModelEx oVideoReplayModelEx = null;
                        string time = "";

                        foreach (VideoPlayModelEx item in lstOVideoPlayModelEx)
                        {
                            // A direct cast is used, so an Object that is not a VideoReplayModelEx
                            // throws. The outer catch logs it and the rest of that pass is
                            // skipped.
                            oVideoReplayModelEx = (VideoReplayModelEx)item.Object;
                            if (oVideoReplayModelEx != null)
                            {
                                LogManager.WriteTraceLog("【Get play speed】Function【GetFilePlayCurTime】Input： " + item.WindowIndex);
                                time = axGIE_VideoActiveX1.GetFilePlayCurTime(item.WindowIndex);
                                LogManager.WriteTraceLog("【Get play speed】Function【GetFilePlayCurTime】Output： " + time);
                                curTime = DateTime.Now;
                                // The time string from the control is parsed with
                                // DateTime.TryParse. A time is reported only if parsing succeeds,
                                // a handler is subscribed, and the time lies within StartTime to
                                // EndTime inclusive.
                                if (DateTime.TryParse(time, out curTime) == true
                                       && OnwindowCurePlayTimeHandler != null
                                       && curTime >= oVideoReplayModelEx.StartTime && curTime <= oVideoReplayModelEx.EndTime)
                                {
                                    bool tempBol = false;

                                    // A non-zero DraFlag holds back reports until the polled time
                                    // reaches DrawTime. Case 1 resumes once curTime is past
                                    // DrawTime. Case -1 resumes once curTime is below the previous
                                    // CureTime and not before DrawTime. Either case then clears
                                    // the flag.
                                    switch (oVideoReplayModelEx.DraFlag)
                                    {
                                        case 1://相当于快退 -1 快退+10

                                            // Example: with DraFlag 1 and DrawTime 10:05, polls at
                                            // 10:03 and 10:04 are not reported. A poll at 10:06
                                            // clears the flag and is reported.
                                            if (curTime > oVideoReplayModelEx.DrawTime)
                                            {
                                                oVideoReplayModelEx.DraFlag = 0;
                                                tempBol = true;
                                            }
                                            break;
                                        case -1://相当于快退+10 快进-1 

                                            if (curTime < oVideoReplayModelEx.CureTime && curTime >= oVideoReplayModelEx.DrawTime)
                                            {
                                                oVideoReplayModelEx.DraFlag = 0;
                                                tempBol = true;
                                            }
                                            break;
                                        default:
                                            tempBol = true;
                                            break;
                                    }

                                    // CureTime is updated on every in-range poll, whether or not
                                    // it is reported. The -1 case therefore compares against the
                                    // previous poll's time.
                                    oVideoReplayModelEx.CureTime = curTime;

                                    if (tempBol == true)
                                    {
                                        OnwindowCurePlayTimeHandler(item.WindowIndex, curTime, false);
                                    }
                                }
                            }
                        }
                        //获取提示下载进度
                        List<DownloadTaskModel> lstDownLoadAdd = bDownLoadRecordDataPool.GetDownLoadRecordList();

                        // Download progress is polled on the same pass, but only when the replay
                        // list above was not null.
                        if ((lstDownLoadAdd != null) && (lstDownLoadAdd.Count > 0) )
                        {
                            // Each task's Percent is overwritten with the value DoDownLoadPos
                            // returns, which is 0 when the query fails or throws.
                            foreach (DownloadTaskModel item in lstDownLoadAdd)
                            {
                                    //提示文件下载的百分比
                                    item.Percent = DoDownLoadPos(-1, item.DownloadID, item);
                            }
                        }
                    }
                    // The sleep sets the polling rate. An exception in the pass skips it, and the
                    // next pass starts at once.
                    Thread.Sleep(200);
                }
                catch (Exception ex)
                {
                    LogManager.WriteErrorLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// 提示文件下载的百分比
        /// </summary>
        /// <param name="windowIndex"></param>
        /// <param name="DownLoadHandle"></param>
        /// <returns></returns>
        private short DoDownLoadPos(short windowIndex, int DownLoadHandle,DownloadTaskModel oDownloadTaskModel)
        {
            // downPos stays 0 if the ActiveX call throws, so the caller stores 0 as the percent.
            short downPos = 0;
            try
            {
                LogManager.WriteTraceLog("【Get download speed】>Function【GetFilePlayDownLoadPosValue】Input： " + DownLoadHandle);

                // DownloadID is cast to short. Values outside -32768 to 32767 wrap in the default
                // unchecked context.
                downPos = axGIE_VideoActiveX1.GetDownLoadPosValueEx((short)DownLoadHandle);




                LogManager.WriteTraceLog("【Get download speed】>Function【GetDownLoadPosValueEx】Output： " + downPos);

                // Only positive progress is reported, as DownLoadRecordPercent with windowIndex -1
                // and the task as ObjectEx. A value of 0 or less sends nothing.
                if (downPos > 0)
                {
                    oDownloadTaskModel.Percent = downPos;

                    ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                    oResponseMsgModel.ErroCode = ErrorCode.Successful;
                    oResponseMsgModel.MsgType = MsgType.DownLoadRecordPercent;
                    oResponseMsgModel.Remark = downPos.ToString();
                    oResponseMsgModel.ObjectEx = oDownloadTaskModel;
                    FireResponseMsgModel(windowIndex, oResponseMsgModel);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

            return downPos;
        }

        /// <summary>
        /// 关闭回放线程
        /// </summary>
        private void StopThreadReplay()
        {
            try
            {
                // Thread.Abort raises ThreadAbortException inside DoThreadReplay. Its catch logs
                // it, but the runtime rethrows at the end of that catch, so the thread ends.
                if (ThreadReplay != null)
                {
                    ThreadReplay.Abort();
                }
            }
            catch (Exception ex)
            {
                // Errors from Abort are only logged here, including the
                // PlatformNotSupportedException it throws on runtimes that do not support it.
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 在控件创建前调用，初始化打开播放按钮其它禁用
        /// </summary>
        private void SetToolBtnShow()
        {
            // The initial toolbar shows these five button ids. The live list adds 9 to the same
            // five, and the replay list adds 13, 15, 17 and 21.
            List<int> tempLst = new List<int>();
            tempLst.Add(1);
            tempLst.Add(7);
            tempLst.Add(5);
            tempLst.Add(3);
            tempLst.Add(19);
            UpdateToolBtn(tempLst, false);
        }

        /// <summary>
        /// The button list stored with live-video windows and applied by UpdateToolBtn when such a
        /// window is selected.
        /// </summary>
        List<int> getRealVideoToolBtnShow()
        {
            List<int> tempList = new List<int>();
            tempList.Add(1);
            tempList.Add(7);
            tempList.Add(5);
            tempList.Add(3);
            tempList.Add(19);
            tempList.Add(9);
            return tempList;
        }

        /// <summary>
        /// The button list stored by AddReVideoPlay with replay windows.
        /// </summary>
        List<int> getRepVideoToolBtnShow()
        {
            List<int> tempList = new List<int>();
            tempList.Add(1);
            tempList.Add(7);
            tempList.Add(5);
            tempList.Add(3);
            tempList.Add(19);
            tempList.Add(13);
            tempList.Add(15);
            tempList.Add(17);
            tempList.Add(21);
            return tempList;
        }

        #endregion

        #region "视频参数部分"
        /// <summary>
        /// 设置亮度
        /// </summary>
        public bool SetBright(short WindowIndex, short Bright)
        {
            // -1 means the selected window, resolved through GetWindowIndex.
            if (WindowIndex == -1)
            {
                WindowIndex = GetWindowIndex(WindowIndex);
            }

            short nBright = 0;
            short nContrast = 0;
            short nSat = 0;
            short nHue = 0;

            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);

            // Cached values are preferred, so the other three settings keep what this control last
            // set or read; a device read happens for windows without a model or not yet fetched.
            if (oVideoPlayModelEx != null && oVideoPlayModelEx.VideoMenuModel.Bright != 0)
            {
                nBright = oVideoPlayModelEx.VideoMenuModel.Bright;
                nContrast = oVideoPlayModelEx.VideoMenuModel.Contrast;
                nSat = oVideoPlayModelEx.VideoMenuModel.Sat;
                nHue = oVideoPlayModelEx.VideoMenuModel.Hue;
            }
            else
            {
                GetRemoteVideoPara(WindowIndex, out nBright, out nContrast, out nSat, out nHue);
            }

            // Only brightness takes the new value; the other three are sent unchanged. For
            // example, with cached values 50, 40, 30, 20 and Bright 60, the device gets 60, 40,
            // 30, 20.
            return SetRemoteVideoPara(WindowIndex,
                                       Bright,
                                       nContrast,
                                       nSat,
                                       nHue);
        }

        /// <summary>
        /// 设置对比度
        /// </summary>
        public bool SetContrast(short WindowIndex, short Contrast)
        {
            // Same cache-or-device pattern as SetBright. Bright being non-zero is still the
            // "cached" test even though contrast is the value being changed.
            if (WindowIndex == -1)
            {
                WindowIndex = GetWindowIndex(WindowIndex);
            }

            short nBright = 0;
            short nContrast = 0;
            short nSat = 0;
            short nHue = 0;

            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);

            if (oVideoPlayModelEx != null && oVideoPlayModelEx.VideoMenuModel.Bright != 0)
            {
                nBright = oVideoPlayModelEx.VideoMenuModel.Bright;
                nContrast = oVideoPlayModelEx.VideoMenuModel.Contrast;
                nSat = oVideoPlayModelEx.VideoMenuModel.Sat;
                nHue = oVideoPlayModelEx.VideoMenuModel.Hue;
            }
            else
            {
                GetRemoteVideoPara(WindowIndex, out nBright, out nContrast, out nSat, out nHue);
            }

            // Only contrast is replaced. If the device read fails, the other three go out as the
            // zeros that GetRemoteVideoPara leaves.
            return SetRemoteVideoPara(WindowIndex,
                                       nBright,
                                       Contrast,
                                       nSat,
                                       nHue);
        }


        /// <summary>
        /// 设置饱合度
        /// </summary>
        public bool SetSat(short WindowIndex, short Sat)
        {
            // Same pattern, applied to saturation.
            if (WindowIndex == -1)
            {
                WindowIndex = GetWindowIndex(WindowIndex);
            }

            short nBright = 0;
            short nContrast = 0;
            short nSat = 0;
            short nHue = 0;

            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);

            if (oVideoPlayModelEx != null && oVideoPlayModelEx.VideoMenuModel.Bright != 0)
            {
                nBright = oVideoPlayModelEx.VideoMenuModel.Bright;
                nContrast = oVideoPlayModelEx.VideoMenuModel.Contrast;
                nSat = oVideoPlayModelEx.VideoMenuModel.Sat;
                nHue = oVideoPlayModelEx.VideoMenuModel.Hue;
            }
            else
            {
                GetRemoteVideoPara(WindowIndex, out nBright, out nContrast, out nSat, out nHue);
            }

            // Only saturation is replaced; the other values come from the cache or the device.
            return SetRemoteVideoPara(WindowIndex,
                                       nBright,
                                       nContrast,
                                       Sat,
                                       nHue);
        }


        /// <summary>
        /// 设置色度
        /// </summary>
        public bool SetHue(short WindowIndex, short Hue)
        {
            // Same pattern, applied to hue.
            if (WindowIndex == -1)
            {
                WindowIndex = GetWindowIndex(WindowIndex);
            }

            short nBright = 0;
            short nContrast = 0;
            short nSat = 0;
            short nHue = 0;

            VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);

            if (oVideoPlayModelEx != null && oVideoPlayModelEx.VideoMenuModel.Bright != 0)
            {
                nBright = oVideoPlayModelEx.VideoMenuModel.Bright;
                nContrast = oVideoPlayModelEx.VideoMenuModel.Contrast;
                nSat = oVideoPlayModelEx.VideoMenuModel.Sat;
                nHue = oVideoPlayModelEx.VideoMenuModel.Hue;
            }
            else
            {
                GetRemoteVideoPara(WindowIndex, out nBright, out nContrast, out nSat, out nHue);
            }



            // Only hue is replaced; brightness, contrast and saturation keep their cached or
            // freshly read values.
            return SetRemoteVideoPara(WindowIndex,
                                       nBright,
                                       nContrast,
                                       nSat,
                                       Hue);
        }

        /// <summary>
        /// 设置视频参数
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="nBright"></param>
        /// <param name="nContrast"></param>
        /// <param name="nSat"></param>
        /// <param name="nHue"></param>
        /// <returns></returns>
        public bool SetRemoteVideoPara(short WindowIndex, short nBright, short nContrast, short nSat, short nHue)
        {
            // -1 is resolved again here, so callers may pass -1 directly. For the setters above
            // the index is already resolved.
            if (WindowIndex == -1)
            {
                WindowIndex = GetWindowIndex(WindowIndex);
            }


            bool bol = false;
            try
            {
                LogManager.WriteTraceLog("【Set video parameter】>Function【SetRemoteVideoPara】Parameter： " + WindowIndex + "Liangdu：" + nBright + ",Duibidu：" + nContrast + ",Baohedu：" + nSat + ",Shediao：" + nHue);
                short ret = axGIE_VideoActiveX1.SetRemoteVideoPara(WindowIndex, nBright, nContrast, nSat, nHue);

                LogManager.WriteTraceLog("【Set video parameter】>Function【SetRemoteVideoPara】Output：" + ret);

                // The device returns 1 for success. Only then are all four values cached, which
                // the setters read next time. Caching a Bright of 0 makes the next setter read
                // from the device instead.
                if (ret == 1)
                {
                    bol = true;
                    VideoPlayModelEx oVideoPlayModelEx = bVideoPlayModelExDataPool.GetVideoPlayModelEx(WindowIndex);
                    if (oVideoPlayModelEx != null)
                    {
                        oVideoPlayModelEx.VideoMenuModel.Bright = nBright;
                        oVideoPlayModelEx.VideoMenuModel.Contrast = nContrast;
                        oVideoPlayModelEx.VideoMenuModel.Sat = nSat;
                        oVideoPlayModelEx.VideoMenuModel.Hue = nHue;
                        bVideoPlayModelExDataPool.UpdateVideoPlayModelEx(oVideoPlayModelEx);
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception is logged and the method returns false, leaving the cache
                // unchanged.
                LogManager.WriteErrorLog(ex.Message);
            }

            return bol;
        }


        /// <summary>
        /// 得到视频参数
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="Bright"></param>
        /// <param name="Contrast"></param>
        /// <param name="Sat"></param>
        /// <param name="Hue"></param>
        /// <returns></returns>
        public bool GetRemoteVideoPara(short WindowIndex, out short Bright, out short Contrast, out short Sat, out short Hue)
        {
            if (WindowIndex == -1)
            {
                WindowIndex = GetWindowIndex(WindowIndex);
            }

            // The outputs start at 0 and are always assigned, even on failure or exception.
            // Callers therefore get zeros when the read fails and must check the return value to
            // tell the difference.
            short nBright = 0;
            short nContrast = 0;
            short nSat = 0;
            short nHue = 0;
            bool bol = false;

            try
            {
                LogManager.WriteTraceLog("【Get video parameter】Function【GetRemoteVideoPara】Parameter： " + WindowIndex);
                short ret = axGIE_VideoActiveX1.GetRemoteVideoPara(WindowIndex, ref nBright, ref nContrast, ref nSat, ref nHue);

                LogManager.WriteTraceLog("【Get video parameter】Function【GetRemoteVideoPara】Output Result： Liangdu：" + nBright + ",Duibidu：" + nContrast + ",Baohedu：" + nSat + ",Sehdiao：" + nHue);
                // Only a device result of 1 counts as success; the values that were read are
                // passed out either way.
                if (ret == 1)
                {
                    bol = true;
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            Bright = nBright;
            Contrast = nContrast;
            Sat = nSat;
            Hue = nHue;
            return bol;
        }
        #endregion

        #region 登录部分

        /// <summary>
        /// 登录服务器
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <returns></returns>
        public int LoginServer(UserInfoModel oUserInfoModel)
        {
            // -1 is returned if the ActiveX login throws. Otherwise the control's own return value
            // is passed through.
            int loginid = -1;
            try
            {
                if (loginid == -1)
                {

                    // The address and user name are formatted by Util helpers, the user name
                    // depending on UserDeviceType. The port is cast to short, so ports above 32767
                    // wrap to negative values.
                    string servicesip = Util.GetIpAddress(oUserInfoModel.IpAddress);
                    string userName = Util.GetUserName(oUserInfoModel.UserDeviceType, oUserInfoModel.UserName);
                    loginid = axGIE_VideoActiveX1.LoginServer(servicesip, (short)oUserInfoModel.Port, userName, oUserInfoModel.Password, oUserInfoModel.HostId, 1);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return loginid;
        }

        /// <summary>
        /// 用户信息是否存在
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <returns></returns>
        public int LoginExist(UserInfoModel oUserInfoModel)
        {
            

            // LoginExist only looks up the login id held in bGieUserInfoDataPool for this user. It
            // makes no server call.
            int LogId = bGieUserInfoDataPool.GetLoginId(oUserInfoModel);

            return LogId;
        }
        #endregion
    }
}
