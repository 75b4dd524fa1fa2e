/*
 * Runs the record search and playback window: a chosen camera host and time range are turned into
 * a search request, the matching recordings are listed, and a selected recording can be played in
 * the embedded video control or queued for download. A search click builds a replay model, stores
 * it in SearchVideoReplayModel, and starts a worker thread that hands the request back to the UI
 * thread. The list is filled later, when the control raises its device search result event, and a
 * timeout timer reports failure if that event has not come within 15 seconds. Playing a row clones
 * the stored search model and fills in that row's file details.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;
using torroRix.Data.BLL;
using torroRix.Data.Model;
using VideoRecord.Properties;
using System.Xml;
using Tbl_VideoHost = torroRix.Data.Model.Tbl_VideoHost;
using VideoReplayModel = torroRix.Comm.Model.Video.VideoReplayModel;


namespace VideoRecord
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Replay model for the latest search, set by btnSearch1_Click before the worker starts.
        /// The result handler later gives this same instance to every listed row.
        /// </summary>
        private VideoReplayModel SearchVideoReplayModel = null;
        /// <summary>
        /// Worker started per search; DoSearch reads this field to end the thread once the request
        /// has been sent.
        /// </summary>
        private Thread SearchThread = null;
        /// <summary>
        /// Tracks whether playback on channel 0 is paused; PauseFilePlay flips it and
        /// btnPause_Click reads it to choose the button text.
        /// </summary>
        private bool isPause = false;
        torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();
        /// <summary>
        /// While false, the position timer leaves the slider alone so a drag in progress is not
        /// overwritten.
        /// </summary>
        bool isUpdate = true;
        /// <summary>
        /// Time the current search began; the timeout tick measures elapsed seconds from here.
        /// </summary>
        DateTime SearchStartTime = DateTime.Now;
        /// <summary>
        /// One parsed search result, stored in a grid row's Tag so the play and download actions
        /// can rebuild a replay request from it.
        /// </summary>
        public class RecordModel
        {
            /// <summary>
            /// Defaults to the time the model is created; LoadRecordList replaces it only when the
            /// record carries a start time or a long enough file path.
            /// </summary>
            private DateTime _startTime =DateTime.Now ;
            public DateTime StartTime
            {
                get { return _startTime; }
                set { _startTime = value; }
            }
            private DateTime _endTime = DateTime.Now ;
            public DateTime EndTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }
            private string _filePath = "";
            public string FilePath
            {
                get { return _filePath; }
                set { _filePath = value; }
            }
            private string _channelNo = "";
            public string ChannelNo
            {
                get { return _channelNo; }
                set { _channelNo = value; }
            }
            /// <summary>
            /// Kept as the raw text from the result; it is parsed to a number only where it is
            /// filtered, shown or copied into a replay model.
            /// </summary>
            private string _FileLength = "";
            public string FileLength
            {
                get { return _FileLength; }
                set { _FileLength = value; }
            }
            /// <summary>
            /// The search's replay model, shared by every row of one search;
            /// GetVideoReplayModel(RecordModel) clones it before changing it.
            /// </summary>
            private VideoReplayModel _oVideoReplayModel;
            public VideoReplayModel oVideoReplayModel
            {
                get { return _oVideoReplayModel; }
                set { _oVideoReplayModel = value; }
            }
        }

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the control is initialised and given one window before events are
        /// wired, and the camera list must be bound before the saved host can be looked up in its
        /// items.
        /// </summary>
        private void RecordSearch_Load(object sender, EventArgs e)
        {
            this.axGIE_VideoActiveX1.InitOcx();
            this.axGIE_VideoActiveX1.SetWindowNum(1);
            this.axGIE_VideoActiveX1.OnDeviceSearchResult += new AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler(axGIE_VideoActiveX1_OnDeviceSearchResult);
            this.axGIE_VideoActiveX1.OnGARRABEXCommandOperateResult += new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler(axGIE_VideoActiveX1_OnGIECommandOperateResult);
            BingCameraList();
            // Reselects the camera stored in the run configuration by matching HostId; if none
            // matches, the first item chosen by BingCameraList stays selected.
            string HostId = ParamList.RunConfig.SelectCameraHostId;
            if (HostId != null && HostId != "")
            {
                
                for (int i = 0; i < this.cboxVideoChannel.Items.Count; i++)
                {
                    Tbl_VideoHost model = this.cboxVideoChannel.Items[i] as Tbl_VideoHost;
                    if (model != null && model.HostId == HostId)
                    {
                        this.cboxVideoChannel.SelectedItem = model;
                        this.cboxVideoChannel.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Default search range is the six hours before now; at 14:00 the range becomes 08:00
            // to 14:00.
            DateTime Now = DateTime.Now;
            DateTime StartTime= Now.AddHours(-6);
            this.dtpStartTime.Value = StartTime;
            this.dtpEndTime.Value = Now;
            UpdateLanguageData();
            // Aborts the startup loading thread, if one was started, now that the window is ready.
            if (App.StartLoadingThread != null)
            {
                App.StartLoadingThread.Abort();
            }
            this.btnSearch1.Focus();
        }

        private void axGIE_VideoActiveX1_OnGIECommandOperateResult(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEvent e)
        {
            // When the control reports this result code, position polling stops and the slider is
            // pinned at 100.
            if (e.nResult == 3025)
            {
                timer_GetPos.Stop();
                slider_pos.Value = 100;
            }
        }

        /// <summary>
        /// Replaces the designer's fixed captions and column headers with text from the current
        /// language dictionary.
        /// </summary>
        private void UpdateLanguageData()
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_PLAYBACK;
            this.btnSearch1.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
            this.btnPause.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE;
            this.btnStopPlay.Text = LanguageHelper.g_DefaultLanguageDict.KEY_STOP;
            this.lblStartTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_START_TIME;
            this.lblEndTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_END_TIME;
            this.lblCamera.Text= LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_CAMERA;
            this.btnSearch1.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
            this.ColStatus.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADSTATE;
            this.Column_FileName.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_FILE_NAME;
            this.Column_StartTime.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_START_DATE;
            this.Column_length.HeaderText = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_LENGTH;
            this.downloadToolStripMenuItem.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD;
            this.playToolStripMenuItem.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY;
        }

        /// <summary>
        /// Arrival of the result ends the search: the timeout timer is stopped first so it cannot
        /// report a failure after results are shown, then the loading label is hidden and the list
        /// is filled.
        /// </summary>
        private void axGIE_VideoActiveX1_OnDeviceSearchResult(object sender, AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEvent e)
        {
            this.timer_TimeOUt.Stop();
            String ListText = e.lpDeviceList;
            this.lblMsg.Visible = false;
            LoadRecordList(ListText, SearchVideoReplayModel);
        }

        /// <summary>
        /// Binds every host returned by GetModelList("") to the combo box, showing Name with HostId
        /// as the value, and selects the first one when the list is not empty.
        /// </summary>
        private void BingCameraList()
        {
            List<Tbl_VideoHost> ListModel = this.bVideoHost.GetModelList("");
            this.cboxVideoChannel.DisplayMember = "Name";
            this.cboxVideoChannel.ValueMember = "HostId";
            this.cboxVideoChannel.DataSource = ListModel;
            if (this.cboxVideoChannel.Items.Count > 0)
            {
                this.cboxVideoChannel.SelectedIndex = 0;
            }
        }

        delegate void RecordSearchDelegate(VideoReplayModel model);
        /// <summary>
        /// Called on the search worker; when off the UI thread it re-invokes itself through Invoke
        /// so the ActiveX call runs on the UI thread while the worker blocks until it finishes.
        /// </summary>
        public void RecordSearch(VideoReplayModel model)
        {
            if (this.InvokeRequired)
            {
                RecordSearchDelegate invoke = RecordSearch;
                this.Invoke(invoke, model);
                return;
            }
            string DataResult = "";
            try
            {
                string szJSON = Util.GetSearchReplayUrl(model);
                // An empty request string means nothing can be searched, so no call is made.
                if (szJSON == "") return;
                LogManager.WriteTraceLog("【Record query [GetFilesList_EX]】GetFilesList Query string： " + szJSON);
                // The returned text is only logged; rows are added when OnDeviceSearchResult fires
                // and passes its list to LoadRecordList.
                DataResult = axGIE_VideoActiveX1.GetFilesList_EX(szJSON);
                LogManager.WriteTraceLog("【Record query [GetFilesList_EX]】GetFilesList Return result： " + DataResult);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not shown, so a failed request surfaces only through
                // the 15 second timeout message.
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// The loading label and timeout timer start before the host check, and the grid is cleared
        /// only when a host is selected, so earlier rows stay until a new search is sent.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {
            this.lblMsg.Visible = true;
            this.timer_TimeOUt.Start();
            this.SearchStartTime = DateTime.Now;
            Tbl_VideoHost VideoHostModel = this.cboxVideoChannel.SelectedItem as Tbl_VideoHost;
            if (VideoHostModel != null)
            {
                this.dgvRecordList.Rows.Clear();
                DvsModelEx oDvsModelEx = VideoHost2DvsModelEx(VideoHostModel);
                // The time range is read from the pickers now, so changing them later does not
                // affect this search.
                SearchVideoReplayModel = GetVideoReplayModel(oDvsModelEx);
                this.SearchThread = new Thread(new ThreadStart(this.DoSearch));
                this.SearchThread.Start();
            }
        }
        /// <summary>
        /// Worker body: sends the request through RecordSearch and then aborts its own thread.
        /// </summary>
        private void DoSearch()
        {
            this.RecordSearch(SearchVideoReplayModel);
            this.SearchThread.Abort();
        }

        /// <summary>
        ///  加载录像数据
        /// </summary>
        /// <param name="strResult"></param>
        private void LoadRecordList(string strResult, VideoReplayModel oVideoReplayModel)
        {
            // The whole result is lowercased before parsing, so element names are matched in
            // lowercase and the stored paths, channels and lengths are lowercase too.
            try
            {
                if (strResult != "")
                {
                    //解析搜索录像数据
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(strResult.ToLower());
                    XmlNodeList Recordnodes = doc.SelectNodes("/records/record");
                    foreach (XmlNode node in Recordnodes)
                    {
                        RecordModel model = new RecordModel();
                        XmlNode StartTimeNode = node.SelectSingleNode("starttime");
                        if (StartTimeNode != null)
                        {
                            DateTime StartTimeValue = DateTime.Now;
                            // When parsing fails TryParse sets the value to DateTime.MinValue, not
                            // the Now passed in, so an unreadable time becomes year 1.
                            DateTime.TryParse(StartTimeNode.InnerText, out StartTimeValue);
                            model.StartTime = StartTimeValue;
                        }
                        XmlNode EndTimeNode = node.SelectSingleNode("endtime");
                        if (EndTimeNode != null)
                        {
                            DateTime EndTimeValue = DateTime.Now;
                            DateTime.TryParse(EndTimeNode.InnerText, out EndTimeValue);
                            model.EndTime = EndTimeValue;
                        }
                        XmlNode FilePathNode = node.SelectSingleNode("filepath");
                        if (FilePathNode != null)
                        {
                            model.FilePath = FilePathNode.InnerText;
                            // The first 14 characters of the file path are read as year, month,
                            // day, hour, minute and second and rebuilt as a date text; when it
                            // parses, it replaces the start time taken from the starttime element.
                            // A path of exactly 14 characters is not used.
                            if (model.FilePath.Length > 14)
                            {
                                string Time = model.FilePath.Substring(0, 4) + "-" +
                                              model.FilePath.Substring(4, 2) + "-" +
                                              model.FilePath.Substring(6, 2) + " " +
                                              model.FilePath.Substring(8, 2) + ":" +
                                              model.FilePath.Substring(10, 2) + ":" +
                                              model.FilePath.Substring(12, 2);
                                DateTime Now = DateTime.Now;
                                if (DateTime.TryParse(Time, out Now))
                                {
                                    model.StartTime = Now;
                                }
                            }
                        }
                        XmlNode ChannelNoNode = node.SelectSingleNode("channelno");
                        if (ChannelNoNode != null)
                        {
                            model.ChannelNo = ChannelNoNode.InnerText;
                        }
                        XmlNode FileLengthNode = node.SelectSingleNode("filelen");
                        if (FileLengthNode != null)
                        {
                            model.FileLength = FileLengthNode.InnerText;
                        }
                        model.oVideoReplayModel = oVideoReplayModel;
                        // Keeps only files whose byte length divided by 1024 with integer division
                        // is above 50: 52224 bytes gives 51 and is listed, 52223 gives 50 and is
                        // dropped. Text that is not a number or exceeds the int range parses to 0
                        // and is dropped.
                        int iLeanFile = 0;
                        int.TryParse(model.FileLength, out iLeanFile);
                        if (iLeanFile / 1024 > 50)
                            AppendRecordList(model);
                    }
                }
            }
            catch (Exception ex)
            {
                // A malformed result is logged, and whatever rows were appended before the error
                // stay in the grid.
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Builds one grid row with the status icon, file path, start time and size in megabytes,
        /// and keeps the model in the row's Tag for later play or download.
        /// </summary>
        private void AppendRecordList(RecordModel oRecordModel)
        {
            DataGridViewRow NewRow = new DataGridViewRow();
            NewRow.Tag = oRecordModel;
            DataGridViewImageCell Cell1 = new DataGridViewImageCell();
            // The checks run in order and each match overwrites the icon, so a path holding both
            // "_100" and "_010" gets the alarm icon; a path with none of them gets no image.
            if (oRecordModel.FilePath.Contains("_100"))
            {
                Cell1.Value = Resources.video;
            }
            if (oRecordModel.FilePath.Contains("_110"))
            {
                Cell1.Value = Resources.videoAlarm;
            }
            if (oRecordModel.FilePath.Contains("_010"))
            {
                Cell1.Value = Resources.alarm;
            }
            NewRow.Cells.Add(Cell1);
            DataGridViewTextBoxCell Cell2 = new DataGridViewTextBoxCell();
            Cell2.Value = oRecordModel.FilePath;
            NewRow.Cells.Add(Cell2);
            DataGridViewTextBoxCell Cell3 = new DataGridViewTextBoxCell();
            Cell3.Value = oRecordModel.StartTime;
            NewRow.Cells.Add(Cell3);
            DataGridViewTextBoxCell Cell4 = new DataGridViewTextBoxCell();
            decimal FileLength = 0;
            decimal.TryParse(oRecordModel.FileLength, out FileLength);
            // Bytes are divided by 1048576 and shown with two decimals: 5242880 becomes "5.00M". A
            // zero or unreadable length shows "0.00M".
            if (FileLength > 0)
            {
                FileLength = FileLength / (1024 * 1024);
            }
            Cell4.Value = FileLength.ToString("f2") + "M";
            NewRow.Cells.Add(Cell4);
            // Rows are de-duplicated by FilePath. The same file reported twice within a search's
            // results is skipped rather than added again. The check scans every existing
            // row for each new record.
            foreach (DataGridViewRow item in this.dgvRecordList.Rows)
            {
                RecordModel model = item.Tag as RecordModel;
                if (model != null)
                {
                    if (model.FilePath == oRecordModel.FilePath)
                        return;
                }
            }
            this.dgvRecordList.Rows.Add(NewRow);
        }

        /// <summary>
        /// Builds the search request from the host and the current picker values, with
        /// RecordType.AndAlarm as both source and destination type and RecordServer.Buffered as
        /// server type.
        /// </summary>
        private VideoReplayModel GetVideoReplayModel(DvsModelEx oDvsModelEx)
        {
            RecordType iSrcRecordType = RecordType.AndAlarm;
            RecordType iDestRecordType = RecordType.AndAlarm;
            RecordServer iRecordServerType = RecordServer.Buffered;
            return Util.GetVideoReplayModel(oDvsModelEx, iSrcRecordType, iDestRecordType, iRecordServerType, dtpStartTime.Value, dtpEndTime.Value);
        }

        /// <summary>
        /// Maps the stored host record onto the device model the search helpers take, with one
        /// video channel whose ChannelID is the host id.
        /// </summary>
        private DvsModelEx VideoHost2DvsModelEx(Tbl_VideoHost oVideoHost)
        {
            DvsModelEx oDvs = new DvsModelEx();
            oDvs.oVideoHost = oVideoHost;
            oDvs.VideoHostId = "";
            oDvs.WebServerAddress = "";
            oDvs.WebServerPort = 0;
            oDvs.oDvsModel = new DvsModel();
            // oDvsModel.HostId is set to the host id here and set to an empty string further down,
            // so it ends empty while ChannelId and the channel's ChannelID keep the id.
            string hostid = oVideoHost.HostId;
            oDvs.oDvsModel.HostId = hostid;
            oDvs.oDvsModel.ChannelId = hostid;
            oDvs.oDvsModel.State = 1;
            oDvs.oDvsModel.Id = oVideoHost.Id;
            oDvs.oDvsModel.GroupName = "";
            oDvs.oDvsModel.GroupId = "";
            oDvs.oDvsModel.IpAddress = oVideoHost.IPAddress;
            oDvs.oDvsModel.Port = oVideoHost.Port;
            oDvs.oDvsModel.Uid = oVideoHost.UserName;
            oDvs.oDvsModel.Pwd = oVideoHost.Password;
            oDvs.oDvsModel.Name = oVideoHost.Name;
            oDvs.oDvsModel.UserDeviceType = "JW";
            oDvs.oDvsModel.ConnType = "JW";
            oDvs.oDvsModel.NetType = oVideoHost.NetType;
            oDvs.VideoChannelList = new List<DvsVideoChannel>();
            DvsVideoChannel oVideoChannel = new DvsVideoChannel();
            oVideoChannel.ChannelID = hostid;
            string HostId = "" ;
            int VideoChlNum = 0;
            string FactoryType = "" ;
            string OemDeviceType = "JW" ;
            string VideoFormat = oVideoHost.VideoFormat;
            string AudioFormat = oVideoHost.AudioFormat;
            // This value replaces the "JW" ConnType assigned above.
            string ConnType = ConnectType.JWPlayer.ToString();
            oDvs.oDvsModel.HostId = HostId;
            oDvs.oDvsModel.VideoChlNum = VideoChlNum;
            oDvs.oDvsModel.FactoryType = FactoryType;
            oDvs.oDvsModel.OemDeviceType = OemDeviceType;
            oDvs.oDvsModel.VideoFormat = VideoFormat;
            oDvs.oDvsModel.ConnType = ConnType;
            // The channel is added before its Name and GroupId are set; the list holds the same
            // object, so those later values are visible through it.
            oDvs.VideoChannelList.Add(oVideoChannel);
            oVideoChannel.Name = oDvs.oDvsModel.Name;
            oVideoChannel.GroupId = oDvs.oDvsModel.GroupId;
            oDvs.oDvsModel.UserDeviceType = "JW";
            return oDvs;
        }

        /// <summary>
        /// Plays the first selected row; rows without a RecordModel tag give a null model and
        /// nothing happens.
        /// </summary>
        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgvRecordList.SelectedRows != null && this.dgvRecordList.SelectedRows.Count > 0)
            {
                RecordModel oRecordModel = this.dgvRecordList.SelectedRows[0].Tag as RecordModel;
                VideoReplayModel model = GetVideoReplayModel(oRecordModel);
                if (model != null)
                {
                    StartRePlay(model);
                }
            }
        }

        /// <summary>
        /// Copies one row's file details onto a clone of the shared search model, so the model
        /// shared by the other rows of the same search is left unchanged. Returns null for a null
        /// row model.
        /// </summary>
        public VideoReplayModel GetVideoReplayModel(RecordModel oRecordModel)
        {
            VideoReplayModel model = null;
            if (oRecordModel != null)
            {
                model = oRecordModel.oVideoReplayModel.Clone() as VideoReplayModel;
                model.StartTime = oRecordModel.StartTime;
                model.EndTime = oRecordModel.EndTime;
                model.SourceFilePath = oRecordModel.FilePath;
                model.DestFilepath = oRecordModel.FilePath;
                model.DestFileName = oRecordModel.FilePath;
                int len = 0;
                int.TryParse(oRecordModel.FileLength, out len);
                model.Filetotalsize = len;
                // An end time whose year is below 200, as from an unparsed endtime
                // (DateTime.MinValue, year 1), is replaced by start plus 180 seconds: a start at
                // 10:00:00 gives an end at 10:03:00.
                if (model.EndTime.Year < 200)
                {
                    model.EndTime =oRecordModel.StartTime.AddSeconds(180);
                }
            }
            return model;
        }

        /// <summary>
        /// Playback always uses channel 0; any file already open there is closed first, then the
        /// file URL is set and the file opened, with a failure message if either step does not
        /// return 1.
        /// </summary>
        public bool StartRePlay(VideoReplayModel model)
        {
            bool Result = false;
            try
            {
                short PlayChannel = 0;
                axGIE_VideoActiveX1.ClosePlay(PlayChannel);
                string szXML = Util.GetReplayUrl(model);
                if (szXML == "") return Result;
                LogManager.WriteTraceLog("【OCX-Set record file path（SetFilePlayChannelUrl_EX）】Parameter：" + szXML);
                int iRet = axGIE_VideoActiveX1.SetFilePlayChannelUrl_EX(PlayChannel, szXML);
                LogManager.WriteTraceLog("【OCX-Set record file path（SetFilePlayChannelUrl）】Result："+ iRet);
                if (iRet == 1)
                {
                    // The position timer starts before OpenFilePlay is called, so it is already
                    // running when the open returns.
                    this.timer_GetPos.Start();
                    LogManager.WriteTraceLog("【OCX-Open record（OpenFilePlay）】Parameter：" + PlayChannel);
                    iRet = axGIE_VideoActiveX1.OpenFilePlay(PlayChannel);
                    LogManager.WriteTraceLog("【OCX-Open record（OpenFilePlay）】Result：" + iRet);
                    if (iRet != 1)
                    {
                        MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_RECORD_FAIL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    }
                }
                else
                {
                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_RECORD_FAIL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
            return Result;
        }

        /// <summary>
        /// Queues the selected recording for download by copying the replay model into a data
        /// model, naming it after the current camera text, and saving it with the id from GetMaxId.
        /// </summary>
        private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(this.dgvRecordList.SelectedRows != null && this.dgvRecordList.SelectedRows.Count > 0)
            {
                RecordModel oRecordModel = this.dgvRecordList.SelectedRows[0].Tag as RecordModel;
                VideoReplayModel model = GetVideoReplayModel(oRecordModel);
                if(model != null)
                {
                    torroRix.Data.Model.VideoReplayModel oReplayModel = new torroRix.Data.Model.VideoReplayModel();
                    Util.PropertyCopy(model, oReplayModel);
                    oReplayModel.CameraName = this.cboxVideoChannel.Text;
                    torroRix.Data.BLL.VideoReplayModel oreplay = new torroRix.Data.BLL.VideoReplayModel();
                    oReplayModel.ID = oreplay.GetMaxId();
                    oreplay.Add(oReplayModel);
                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_IS_ADD_DOWNLOAD_LIST, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                }
            }
        }
        
        /// <summary>
        /// Double-clicking any cell does the same as the play menu item, acting on the selected
        /// row.
        /// </summary>
        private void dgvRecordList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            playToolStripMenuItem_Click(null, null);
        }


        /// <summary>
        /// Ends the whole process at once, so nothing else runs once the window starts closing.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();

        }

        /// <summary>
        /// Toggles isPause first and sends 1 to pause or 0 to resume on channel 0; the returned
        /// code is not checked.
        /// </summary>
        private void PauseFilePlay()
        {
            //暂停播放
            short bPause = 1;
            if (this.isPause == false)
            {
                //暂停播放
                bPause = 1;
                this.isPause = true;
            }
            else
            {
                //开始播放
                bPause = 0;
                this.isPause = false;
            }
            short ret = this.axGIE_VideoActiveX1.PauseFilePlay(0, bPause);
        }

        /// <summary>
        /// Reads isPause after the toggle: once paused the button offers play, otherwise pause.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            this.PauseFilePlay();
            if (this.isPause == false)
            {
                this.btnPause.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE;
            }
            else
            {
                this.btnPause.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY;
            }
        }

        /// <summary>
        /// Closes playback on channel 0 and resets the button text to pause.
        /// </summary>
        private void btnStopPlay_Click(object sender, EventArgs e)
        {
            this.axGIE_VideoActiveX1.CloseFilePlay(0);
            this.btnPause.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE;
        }

        /// <summary>
        /// Polls the current position from the control on each tick, at the Windows Forms default
        /// of 100 ms since no interval is set, and shows it truncated to an int on the slider.
        /// </summary>
        private void timer_GetPos_Tick(object sender, EventArgs e)
        {
            if (this.isUpdate == true)
            {
                float fpos = 0;
                this.axGIE_VideoActiveX1.GetFilePlayCurPos(0, ref fpos);
                this.slider_pos.Value = Convert.ToInt32(fpos);
            }
        }

        /// <summary>
        /// On release, seeks to the slider value the user dragged to, then lets the timer update
        /// the slider again.
        /// </summary>
        private void slider_pos_MouseUp(object sender, MouseEventArgs e)
        {
            // 设置当前播放的位置
            this.axGIE_VideoActiveX1.SetFilePlayCurPos(0, this.slider_pos.Value);
            this.isUpdate = true;
        }

        /// <summary>
        /// Stops timer updates while the user drags, so the drag position is kept until the seek on
        /// mouse up.
        /// </summary>
        private void slider_pos_MouseDown(object sender, MouseEventArgs e)
        {
            this.isUpdate = false;
        }

        /// <summary>
        /// Checked every 500 ms; once more than 15 seconds have passed since the search began
        /// without a result, it hides the loading label, stops itself and shows the query failure
        /// message once.
        /// </summary>
        private void timer_TimeOUt_Tick(object sender, EventArgs e)
        {
            TimeSpan obj = DateTime.Now - SearchStartTime;
            if (obj.TotalSeconds > 15)
            {
                this.lblMsg.Visible = false;
                this.timer_TimeOUt.Stop();
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_QUERY_FAIL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }

    }
}
