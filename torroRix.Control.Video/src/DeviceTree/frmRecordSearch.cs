/*
 * Runs a small always-on-top dialog that searches the recordings of one device over a time range.
 * On load it sets a default range, binds the location and record-type lists and the single camera
 * entry, then enables buttons from the device's OEM type and from VideoUtils.CheckVideoRight. A
 * search click validates the range and rights, then raises OnSendInstruct with a query request
 * addressed to control "20002". The reply returns through SendInstruct, which creates a
 * frmRecordList below the dialog on the first successful reply and forwards that reply and later
 * server responses to it. The frm field is the shared state: it is created lazily, cleared by the
 * list's onCloseFrom callback, and closed when another device model is assigned.
 */
namespace torroRix.Control.Video.DeviceTree
{
    using torroRix.Comm;
    using static torroRix.Comm.EnumHelper;
    using torroRix.Comm.Enums;
    using torroRix.Comm.Language;
    using torroRix.Comm.Loading;
    using static torroRix.Comm.LocalConfig;
    using torroRix.Comm.Model;
    using torroRix.Comm.Model.Video;
    using torroRix.Interface;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class frmRecordSearch : Form, ISystemControl
    {
        /// <summary>
        /// Item shape for cboVideoChannel, which binds Title as its display text and HostId as its
        /// value; ObjEx carries the whole device model.
        /// </summary>
        private class comboBoxClass
        {
            private string _title = "";
            private string _hostId = "";
            private object _objEx;

            public string Title
            {
                get
                {
                    return this._title;
                }
                set
                {
                    this._title = value;
                }
            }

            public string HostId
            {
                get
                {
                    return this._hostId;
                }
                set
                {
                    this._hostId = value;
                }
            }

            public object ObjEx
            {
                get
                {
                    return this._objEx;
                }
                set
                {
                    this._objEx = value;
                }
            }
        }
        /// <summary>
        /// Same value that SystemControlId returns as a literal.
        /// </summary>
        public const string ControlId = "20004";
        private DvsModelEx _DvsModelEx;
        /// <summary>
        /// Result list window, null until the first successful query reply and reset to null
        /// whenever it closes.
        /// </summary>
        private frmRecordList frm;
        /// <summary>
        /// Backing delegate for OnSendInstruct; only the compare-and-exchange loops in the event
        /// accessors write it.
        /// </summary>
        private SendInstructDelegate sendInstructHandler;
        private IContainer components;
        private ComboBox cboRecordType;
        private Label lblStartTime;
        private DateTimePicker dtpEndTime;
        private Label lblEndTime;
        private DateTimePicker dtpStartTime;
        private Label lblRecordType;
        private Label lblLocation;
        private ComboBox cboLocation;
        private UC_Button btnSearch;
        private Label lblCamera;
        private DevComponents.DotNetBar.PanelEx pnlExContent;
        private ComboBox cboVideoChannel;
        private UC_Button btnDownLoad;
        private UC_Button btnPlay;
        private Button btnCanncel;
        private Button btnSearch1;
        /// <summary>
        /// Starts from RunConfig.UseLanguage and changes only through SetLanguageType(string);
        /// UpdateLanguageData does not read it.
        /// </summary>
        public string Lanugage = RunConfig.UseLanguage;

        public frmRecordSearch()
        {
            this.InitializeComponent();
        }

        public DvsModelEx m_DvsModelEx
        {
            get
            {
                return this._DvsModelEx;
            }
            set
            {
                // The first assignment only stores the model, and Load fills the form later; each
                // later assignment reloads the controls at once.
                if (this._DvsModelEx != null)
                {
                    // The field must hold the new model before the reload, because
                    // frmRecordSearch_Load reads it through the property.
                    this._DvsModelEx = value;
                    this.frmRecordSearch_Load(null, null);
                    if (this.frm != null)
                    {
                        this.frm.Close();
                        // Called directly so frm is null at once and the next successful reply
                        // opens a fresh list for the new device.
                        this.frm_onCloseFrom();
                    }
                }
                this._DvsModelEx = value;
            }
        }

        /// <summary>
        /// Order matters: both lists are bound before IniCameraData selects a record type, and the
        /// three rights checks run last. The btnSearch check therefore replaces whatever
        /// IniCameraData chose. Any exception is only logged, which can leave the form half filled.
        /// </summary>
        private void frmRecordSearch_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                // Default window is the last six hours; at 14:00 the pickers show 08:00 to 14:00.
                DateTime startTime = now.AddHours(-6.0);
                this.dtpStartTime.Value = startTime;
                this.dtpEndTime.Value = now;
                this.InitRecordServer();
                this.initRecordType();
                this.UpdateLanguageData();
                this.IniCameraData();
                string strErroMsg = "";
                this.btnDownLoad.Enabled = VideoUtils.CheckVideoRight(this.m_DvsModelEx, PermissionType.下载录像, out strErroMsg);
                this.btnPlay.Enabled = VideoUtils.CheckVideoRight(this.m_DvsModelEx, PermissionType.播放录像, out strErroMsg);
                this.btnSearch.Enabled = VideoUtils.CheckVideoRight(this.m_DvsModelEx, PermissionType.检索录像, out strErroMsg);
            }
            catch (Exception exception)
            {
                LogManager.WriteErrorLog(exception.Message);
            }
        }

        /// <summary>
        /// Adjusts controls for three OEM device types. Any other type keeps the state that the
        /// bindings and the record-type handler left.
        /// </summary>
        private void IniCameraData()
        {
            this.InitCameraName();
            if (this.m_DvsModelEx.oDvsModel.OemDeviceType == "NVR001")
            {
                this.btnSearch.Enabled = true;
                this.cboRecordType.Enabled = false;
                this.cboLocation.Enabled = false;
            }
            else if (this.m_DvsModelEx.oDvsModel.OemDeviceType == "ZALTABEX001")
            {
                this.btnSearch.Enabled = false;
                this.cboRecordType.Enabled = true;
                // For ZALTABEX001, search stays disabled until a record type other than index 0 is
                // selected. Index 1 is preselected when it exists.
                if (this.cboRecordType.Items.Count > 1)
                {
                    this.cboRecordType.SelectedIndex = 1;
                    this.btnSearch.Enabled = true;
                }
                this.cboLocation.Enabled = false;
            }
            else if (this.m_DvsModelEx.oDvsModel.OemDeviceType == "M600")
            {
                this.btnSearch.Enabled = true;
                this.cboLocation.Enabled = false;
                this.cboRecordType.Enabled = false;
            }
        }

        /// <summary>
        /// The values 0, 1 and 2 are the ones cboRecordType_SelectedIndexChanged checks;
        /// GetVideoReplayModel casts them to RecordType.
        /// </summary>
        private List<EnumItem> GetRecordTypeList()
        {
            List<EnumItem> recordTypeList = new List<EnumItem>();
            EnumItem item = new EnumItem();
            item = new EnumItem
            {
                EnumNumberValue = 0,
                Description = LanguageHelper.g_DefaultLanguageDict.KEY_TIME_RECORD
            };
            recordTypeList.Add(item);
            item = new EnumItem
            {
                EnumNumberValue = 1,
                Description = LanguageHelper.g_DefaultLanguageDict.KEY_MOTION_DETECTION
            };
            recordTypeList.Add(item);
            item = new EnumItem
            {
                EnumNumberValue = 2,
                Description = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_TRIGGER
            };
            recordTypeList.Add(item);
            return recordTypeList;
        }

        /// <summary>
        /// Texts always come from LanguageHelper.g_DefaultLanguageDict, so a refresh shows whatever
        /// language that dictionary holds now.
        /// </summary>
        private void UpdateLanguageData()
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_SEARCH;
            this.lblCamera.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA;
            this.lblStartTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME;
            this.lblEndTime.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ENDTIME;
            this.lblRecordType.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_TYPE;
            this.lblLocation.Text = LanguageHelper.g_DefaultLanguageDict.KEY_LOCATION;
            this.btnSearch.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
            this.btnSearch1.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SEARCH;
            this.btnPlay.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY;
            this.btnDownLoad.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD;
            this.btnCanncel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
        }

        /// <summary>
        /// Builds a one-entry list holding the device itself. The combo is disabled in the
        /// designer, so the entry is fixed, and cboVideoChannel.Text later becomes the list
        /// window's CameraName.
        /// </summary>
        private void InitCameraName()
        {
            this.cboVideoChannel.Items.Clear();
            comboBoxClass channelItem = new comboBoxClass();
            this.cboVideoChannel.DisplayMember = "Title";
            this.cboVideoChannel.ValueMember = "HostId";
            channelItem.HostId = this.m_DvsModelEx.oDvsModel.HostId;
            channelItem.Title = this.m_DvsModelEx.oDvsModel.Name;
            channelItem.ObjEx = this.m_DvsModelEx;
            this.cboVideoChannel.Tag = this.m_DvsModelEx;
            this.cboVideoChannel.Items.Add(channelItem);
            this.cboVideoChannel.SelectedIndex = 0;
        }

        /// <summary>
        /// The values are 0 and 2 with no 1, so the second entry sits at index 1 but carries value
        /// 2.
        /// </summary>
        private List<EnumItem> GetRecordServerList()
        {
            List<EnumItem> recordServerList = new List<EnumItem>();
            EnumItem item = new EnumItem {
                EnumNumberValue = 0,
                Description = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE
            };
            recordServerList.Add(item);
            item = new EnumItem {
                EnumNumberValue = 2,
                Description = LanguageHelper.g_DefaultLanguageDict.KEY_NVR
            };
            recordServerList.Add(item);
            return recordServerList;
        }

        private void InitRecordServer()
        {
            List<EnumItem> recordServerList = this.GetRecordServerList();
            this.cboLocation.DataSource = recordServerList;
            this.cboLocation.DisplayMember = "Description";
            this.cboLocation.ValueMember = "EnumNumberValue";
            // Index 1 is the NVR entry, so (RecordServer)2 reaches GetVideoReplayModel.
            if ((this.m_DvsModelEx.oDvsModel.UserDeviceType == "NVR001") && (this.cboLocation.Items.Count > 0))
            {
                this.cboLocation.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Must run before IniCameraData, which sets SelectedIndex on this combo and would fail
        /// against an empty list.
        /// </summary>
        private void initRecordType()
        {
            List<EnumItem> recordTypeList = this.GetRecordTypeList();
            this.cboRecordType.DataSource = recordTypeList;
            this.cboRecordType.DisplayMember = "Description";
            this.cboRecordType.ValueMember = "EnumNumberValue";
        }

        private int Compare(EnumItem EnumItem1, EnumItem EnumItem2)
        {
            return new CaseInsensitiveComparer().Compare(EnumItem2.EnumNumberValue, EnumItem1.EnumNumberValue);
        }

        /// <summary>
        /// Shared by btnSearch1 and btnSearch. The query is only sent; results arrive
        /// asynchronously through SendInstruct.
        /// </summary>
        private void uC_PcNvrBtnOk_OnClickLable(object sender, EventArgs e)
        {
            // Only the order of the two times is checked here; the 24-hour limit in CheckTime
            // applies to downloads.
            if (this.dtpStartTime.Value > this.dtpEndTime.Value)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_SEARCH_TIME_ERROR, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
            else
            {
                try
                {
                    if (this.m_DvsModelEx != null)
                    {
                        VideoReplayModel videoReplayModel = this.GetVideoReplayModel(this.m_DvsModelEx);
                        string strErroMsg = "";
                        if (!VideoUtils.CheckVideoRight(this.m_DvsModelEx, PermissionType.检索录像, DateTime.Now, videoReplayModel.StartTime, videoReplayModel.EndTime, out strErroMsg))
                        {
                            this.ShowErroMsg(this.m_DvsModelEx);
                        }
                        else
                        {
                            // The loading indicator is normally stopped right after the send;
                            // SendInstruct also stops it when a failed reply comes back.
                            LoadingFun.Start();
                            videoReplayModel.QueryType = "0";
                            this.FireOnSendInstruct("20002", MsgType.查询录像_请求, videoReplayModel);
                            LoadingFun.Stop();
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogManager.WriteErrorLog("[录像检索]出现异常：" + exception.Message);
                }
            }
        }

        /// <summary>
        /// SelectedValue is the bound EnumNumberValue, so picking the second location yields
        /// int.Parse("2"). The same record type fills both RecordType arguments of
        /// Util.GetVideoReplayModel.
        /// </summary>
        private VideoReplayModel GetVideoReplayModel(DvsModelEx oDvsModelEx)
        {
            RecordType recordType = (RecordType) int.Parse(this.cboRecordType.SelectedValue.ToString());
            RecordServer recordServer = (RecordServer) int.Parse(this.cboLocation.SelectedValue.ToString());
            return Util.GetVideoReplayModel(oDvsModelEx, recordType, recordType, recordServer, this.dtpStartTime.Value, this.dtpEndTime.Value);
        }

        private void uC_TitleBar1_OnClose(object sender, EventArgs e)
        {
            this.Close();
        }

        public void SetLanguageType(string strLanguageType)
        {
            this.Lanugage = strLanguageType;
        }

        /// <summary>
        /// Ignores any parameter that is not a ResponseMsgModel. Query replies (查询录像_返回 or
        /// SearchHistoryRecord) are handled here. Five listed server replies are forwarded to frm
        /// only while it is open, and every other message type is dropped.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            try
            {
                // Exceptions are caught and logged below, so a bad reply never reaches the caller.
                ResponseMsgModel model = ParameterObject as ResponseMsgModel;
                if (model != null)
                {
                    MsgType type = oMsgType;
                    if (type != MsgType.查询录像_返回 && type != MsgType.SearchHistoryRecord)
                    {
                        if (type != MsgType.录像服务器状态_返回)
                        {
                            if (type != MsgType.录像服务器系统配置_返回)
                            {
                                if (type != MsgType.录像服务器磁盘信息_返回)
                                {
                                    if ((type != MsgType.修改录像服务器系统配置_返回) && (type != MsgType.录像服务器录像计划_返回))
                                    {
                                        return;
                                    }
                                    if (this.frm != null)
                                    {
                                        this.frm.SendInstruct(oMsgType, ParameterObject);
                                        return;
                                    }
                                }
                                else if (this.frm != null)
                                {
                                    this.frm.SendInstruct(oMsgType, ParameterObject);
                                    return;
                                }
                            }
                            else if (this.frm != null)
                            {
                                this.frm.SendInstruct(oMsgType, ParameterObject);
                                return;
                            }
                        }
                        else if (this.frm != null)
                        {
                            this.frm.SendInstruct(oMsgType, ParameterObject);
                            return;
                        }
                    }
                    else if ((model.ErroCode == ErrorCode.Failed) || (model.Remark == ""))
                    {
                        // A failed code or an empty Remark counts as a failed query.
                        LoadingFun.Stop();
                        MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_QUERY_FAIL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                    }
                    else if (model.ErroCode == ErrorCode.Succeed)
                    {
                        if (this.frm == null)
                        {
                            // Places the list directly under this dialog and 185 pixels further
                            // left; a dialog at Left 300, Top 200, Height 190 gives Left 115, Top
                            // 390.
                            int iTop = this.Top + this.Height;
                            int iLeft = this.Left - 185;
                            this.frm = new frmRecordList
                            {
                                Left = iLeft,
                                Top = iTop,
                                CameraName = this.cboVideoChannel.Text
                            };
                            // Requests made inside the list reuse this form's event, so the outer
                            // handler receives them as if this dialog had sent them.
                            this.frm.OnSendInstruct += new SendInstructDelegate(this.FireOnSendInstruct);
                            this.frm.onCloseFrom += new frmRecordList.CloseFrom(this.frm_onCloseFrom);
                            this.frm.oDvsModelEx = this.m_DvsModelEx;
                            // The list is also published in Global.g_frmRecordList.
                            Global.g_frmRecordList = this.frm;
                            this.frm.Show(this);
                        }
                        // Copied on every successful reply, so the list always reflects the
                        // current rights on the hidden play and download buttons.
                        this.frm.RecordPlay = this.btnPlay.Enabled;
                        this.frm.RecordDownload = this.btnDownLoad.Enabled;
                        this.frm.SendInstruct(oMsgType, ParameterObject);
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.WriteErrorLog(exception.Message);
            }
        }

        /// <summary>
        /// Reached from the list's close callback and from the m_DvsModelEx setter; a second call
        /// only sets null again.
        /// </summary>
        private void frm_onCloseFrom()
        {
            this.frm = null;
        }

        /// <summary>
        /// Lock-free subscribe and unsubscribe: each loop retries until no other thread has
        /// replaced the delegate between the read and the exchange.
        /// </summary>
        public event SendInstructDelegate OnSendInstruct
        {
            add
            {
                SendInstructDelegate current = this.sendInstructHandler;
                SendInstructDelegate expected;
                do
                {
                    expected = current;
                    SendInstructDelegate combined = (SendInstructDelegate) Delegate.Combine(expected, value);
                    // CompareExchange returns the value it found. If that value differs from
                    // expected, another thread changed the field, so the combination is rebuilt
                    // from the newer value.
                    current = Interlocked.CompareExchange<SendInstructDelegate>(ref this.sendInstructHandler, combined, expected);
                }
                while (current != expected);
            }
            remove
            {
                SendInstructDelegate current = this.sendInstructHandler;
                SendInstructDelegate expected;
                do
                {
                    expected = current;
                    SendInstructDelegate combined = (SendInstructDelegate) Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange<SendInstructDelegate>(ref this.sendInstructHandler, combined, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Also the target of the list window's OnSendInstruct, so both local and forwarded
        /// requests go out through here.
        /// </summary>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (this.sendInstructHandler != null)
            {
                this.sendInstructHandler(ControlId, oMsgType, ParameterObject);
            }
        }

        public string SystemControlId
        {
            get
            {
                return "20004";
            }
        }

        /// <summary>
        /// Always reads as empty, and assigned values are discarded.
        /// </summary>
        public string ControlTitle
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Wired to btnCanncel.Click and to btnPlay; both simply close the dialog.
        /// </summary>
        private void uC_Button_play_OnClickLable(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs CheckTime first, so both the time order and the 24-hour limit must hold before the
        /// rights check and before the task is queued.
        /// </summary>
        private void uC_Button_downLoad_OnClickLable(object sender, EventArgs e)
        {
            if (this.CheckTime())
            {
                VideoReplayModel videoReplayModel = this.GetVideoReplayModel(this.m_DvsModelEx);
                string strErroMsg = "";
                if (!VideoUtils.CheckVideoRight(this.m_DvsModelEx, PermissionType.下载录像, DateTime.Now, videoReplayModel.StartTime, videoReplayModel.EndTime, out strErroMsg))
                {
                    this.ShowErroMsg(this.m_DvsModelEx);
                }
                else
                {
                    VideoUtils.AddDownloadByOnceTask(videoReplayModel, this.m_DvsModelEx);
                }
            }
        }

        /// <summary>
        /// Opens a modal frmShowGameList for the device's channel, always with the 下载录像 permission
        /// and the 时间策略 time type.
        /// </summary>
        private void ShowErroMsg(DvsModelEx m_DvsModelEx)
        {
            frmShowGameList list = new frmShowGameList(Util.DvsModelEx2UserInfoModel(m_DvsModelEx, null), m_DvsModelEx.oDvsModel.ChannelId, torroRix.Comm.GARRABEXWebService.ZALTABEXWebService.PermissionType.下载录像, torroRix.Comm.GARRABEXWebService.ZALTABEXWebService.TimeType.时间策略);
            list.ShowDialog(this);
        }

        /// <summary>
        /// Shows a message and returns false on the first broken rule; the order check comes before
        /// the length check.
        /// </summary>
        private bool CheckTime()
        {
            if (this.dtpStartTime.Value > this.dtpEndTime.Value)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_STARTTIME_CANNOT_MORETHAN_ENDTIME, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            // 86400 seconds is 24 hours; 00:00 to 00:00 next day passes, while one second longer
            // fails.
            if ((this.dtpEndTime.Value - this.dtpStartTime.Value).TotalSeconds > 86400.0)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_TIME_CANNOT_MORETHAN_24HOURS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refreshes the visible texts; unlike the overload that takes a string, it leaves Lanugage
        /// unchanged.
        /// </summary>
        public void SetLanguageType()
        {
            this.UpdateLanguageData();
        }

        /// <summary>
        /// This also fires when the DataSource is bound in initRecordType, so m_DvsModelEx must
        /// already be set. Types 1 and 2 always enable search. Type 0 disables it only for ZALTABEX001.
        /// </summary>
        private void cboRecordType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboRecordType.SelectedItem is EnumItem)
            {
                EnumItem item = this.cboRecordType.SelectedItem as EnumItem;
                if (item.EnumNumberValue == 1)
                {
                    this.btnSearch.Enabled = true;
                }
                else if (item.EnumNumberValue == 2)
                {
                    this.btnSearch.Enabled = true;
                }
                else if (this.m_DvsModelEx.oDvsModel.OemDeviceType == "ZALTABEX001")
                {
                    this.btnSearch.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Record type, location, play, download and the image search button start hidden. The
        /// visible btnSearch1 and btnCanncel do the work, and Load is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmRecordSearch));
            this.cboRecordType = new ComboBox();
            this.lblStartTime = new Label();
            this.dtpEndTime = new DateTimePicker();
            this.lblEndTime = new Label();
            this.dtpStartTime = new DateTimePicker();
            this.lblRecordType = new Label();
            this.lblLocation = new Label();
            this.cboLocation = new ComboBox();
            this.lblCamera = new Label();
            this.pnlExContent = new DevComponents.DotNetBar.PanelEx();
            this.btnCanncel = new Button();
            this.btnSearch1 = new Button();
            this.cboVideoChannel = new ComboBox();
            this.btnDownLoad = new UC_Button();
            this.btnPlay = new UC_Button();
            this.btnSearch = new UC_Button();
            this.pnlExContent.SuspendLayout();
            base.SuspendLayout();
            this.cboRecordType.FormattingEnabled = true;
            this.cboRecordType.Location = new Point(600, 0x59);
            this.cboRecordType.Name = "cboRecordType";
            this.cboRecordType.Size = new Size(0xab, 20);
            this.cboRecordType.TabIndex = 0x12;
            this.cboRecordType.Visible = false;
            this.cboRecordType.SelectedIndexChanged += new EventHandler(this.cboRecordType_SelectedIndexChanged);
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new Point(11, 0x30);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new Size(0x35, 12);
            this.lblStartTime.TabIndex = 13;
            this.lblStartTime.Text = "开始时间";
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(0x65, 70);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(0xab, 0x15);
            this.dtpEndTime.TabIndex = 0x11;
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new Point(11, 0x4c);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new Size(0x35, 12);
            this.lblEndTime.TabIndex = 14;
            this.lblEndTime.Text = "结束时间";
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new Point(0x65, 0x2a);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(0xab, 0x15);
            this.dtpStartTime.TabIndex = 0x10;
            this.lblRecordType.AutoSize = true;
            this.lblRecordType.Location = new Point(510, 0x5c);
            this.lblRecordType.Name = "lblRecordType";
            this.lblRecordType.Size = new Size(0x35, 12);
            this.lblRecordType.TabIndex = 15;
            this.lblRecordType.Text = "录像类型";
            this.lblRecordType.Visible = false;
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new Point(11, 0x75);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new Size(0x35, 12);
            this.lblLocation.TabIndex = 15;
            this.lblLocation.Text = "录像来源";
            this.lblLocation.Visible = false;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new Point(0x65, 0x72);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new Size(0xab, 20);
            this.cboLocation.TabIndex = 0x12;
            this.cboLocation.Visible = false;
            this.lblCamera.AutoSize = true;
            this.lblCamera.Location = new Point(11, 0x13);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new Size(0x29, 12);
            this.lblCamera.TabIndex = 0x16;
            this.lblCamera.Text = "摄像机";
            this.pnlExContent.CanvasColor = SystemColors.Control;
            this.pnlExContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExContent.Controls.Add(this.btnCanncel);
            this.pnlExContent.Controls.Add(this.btnSearch1);
            this.pnlExContent.Controls.Add(this.cboVideoChannel);
            this.pnlExContent.Controls.Add(this.lblCamera);
            this.pnlExContent.Controls.Add(this.lblRecordType);
            this.pnlExContent.Controls.Add(this.dtpStartTime);
            this.pnlExContent.Controls.Add(this.btnDownLoad);
            this.pnlExContent.Controls.Add(this.btnPlay);
            this.pnlExContent.Controls.Add(this.btnSearch);
            this.pnlExContent.Controls.Add(this.lblLocation);
            this.pnlExContent.Controls.Add(this.lblEndTime);
            this.pnlExContent.Controls.Add(this.cboLocation);
            this.pnlExContent.Controls.Add(this.dtpEndTime);
            this.pnlExContent.Controls.Add(this.cboRecordType);
            this.pnlExContent.Controls.Add(this.lblStartTime);
            this.pnlExContent.Dock = DockStyle.Fill;
            this.pnlExContent.Location = new Point(0, 0);
            this.pnlExContent.Name = "pnlExContent";
            this.pnlExContent.Size = new Size(0x372, 0xa3);
            this.pnlExContent.Style.Alignment = StringAlignment.Center;
            this.pnlExContent.Style.BackColor1.Color = Color.White;
            this.pnlExContent.Style.BackColor2.Color = Color.Transparent;
            this.pnlExContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExContent.Style.BorderColor.Color = Color.Gray;
            this.pnlExContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExContent.Style.GradientAngle = 90;
            this.pnlExContent.TabIndex = 0x19;
            this.btnCanncel.Location = new Point(0xc5, 0x6a);
            this.btnCanncel.Name = "btnCanncel";
            this.btnCanncel.Size = new Size(0x4b, 0x17);
            this.btnCanncel.TabIndex = 0x18;
            this.btnCanncel.Text = "取消(&C)";
            this.btnCanncel.UseVisualStyleBackColor = true;
            this.btnCanncel.Click += new EventHandler(this.uC_Button_play_OnClickLable);
            this.btnSearch1.Location = new Point(0x74, 0x6a);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new Size(0x4b, 0x17);
            this.btnSearch1.TabIndex = 0x18;
            this.btnSearch1.Text = "检索";
            this.btnSearch1.UseVisualStyleBackColor = true;
            this.btnSearch1.Click += new EventHandler(this.uC_PcNvrBtnOk_OnClickLable);
            this.cboVideoChannel.Enabled = false;
            this.cboVideoChannel.FormattingEnabled = true;
            this.cboVideoChannel.Location = new Point(0x65, 0x10);
            this.cboVideoChannel.Name = "cboVideoChannel";
            this.cboVideoChannel.Size = new Size(0xab, 20);
            this.cboVideoChannel.TabIndex = 0x17;
            this.btnDownLoad.BackgroundImage = (Image) manager.GetObject("btnDownLoad.BackgroundImage");
            this.btnDownLoad.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnDownLoad.Location = new Point(0x2c2, 0x54);
            this.btnDownLoad.m_ButtonText = "下载";
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new Size(0x36, 0x1c);
            this.btnDownLoad.TabIndex = 0x15;
            this.btnDownLoad.Visible = false;
            this.btnDownLoad.OnClickLable += new UC_Button.ClickLable(this.uC_Button_downLoad_OnClickLable);
            this.btnPlay.BackgroundImage = (Image) manager.GetObject("btnPlay.BackgroundImage");
            this.btnPlay.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnPlay.Location = new Point(0x286, 0x54);
            this.btnPlay.m_ButtonText = "播放";
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new Size(0x36, 0x1c);
            this.btnPlay.TabIndex = 0x15;
            this.btnPlay.Visible = false;
            this.btnPlay.OnClickLable += new UC_Button.ClickLable(this.uC_Button_play_OnClickLable);
            this.btnSearch.BackgroundImage = (Image) manager.GetObject("btnSearch.BackgroundImage");
            this.btnSearch.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSearch.Location = new Point(0x24a, 0x52);
            this.btnSearch.m_ButtonText = "检索";
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x36, 0x1c);
            this.btnSearch.TabIndex = 0x15;
            this.btnSearch.Visible = false;
            this.btnSearch.OnClickLable += new UC_Button.ClickLable(this.uC_PcNvrBtnOk_OnClickLable);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x372, 0xa3);
            base.Controls.Add(this.pnlExContent);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRecordSearch";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "录像检索";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmRecordSearch_Load);
            this.pnlExContent.ResumeLayout(false);
            this.pnlExContent.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
