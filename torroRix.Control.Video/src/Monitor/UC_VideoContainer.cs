/*
 * Hosts the video wall (a UC_VideoCtrl docked into pnlExVideo) above a collapsible bottom strip of
 * tabs for operation messages, playback timelines and the download list, and relays traffic
 * between them and the rest of the application. Requests enter through SendInstruct, which runs
 * DoSendInstuct on the UI thread; that method dispatches on MsgType to wrapper methods that call
 * UcVideoCtrl and often answer with a ResponseMsgModel raised on OnSendInstruct. Results coming
 * back from UcVideoCtrl arrive in UcVideoCtrl_OnResultMsg, which writes to the message list,
 * updates download-task state in the data pools and the Tbl_DownloadTask table, and re-raises them
 * under a target control id. Playback timelines are TrackBar controls inside pnlExContentWin, each
 * bound to a wall window through its UserData, with -1 meaning not yet bound. UcVideoCtrl's events
 * are wired only in the Load handler, so its results are routed only after the control has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using TrackBar = quaneNex.TrackBar;
using torroRix.Comm.Model.Video.Right;
using torroRix.Comm.GARRABEXWebService;
using torroRix.Data.Model;
using torroRix.Data.BLL;
using torroRix.DataPools;
using torroRix.DataPools.DownloadTask;
using torroRix.Comm.Model.Video.DownLoadTask;
using VideoReplayModel = torroRix.Comm.Model.Video.VideoReplayModel;

namespace torroRix.Control.Video.Monitor
{
    /// <summary>
    /// A pluggable system control that implements ISystemControl: it exposes SystemControlId,
    /// ControlTitle, the visibility switches and the OnSendInstruct event, and accepts work through
    /// SendInstruct.
    /// </summary>
    public class UC_VideoContainer : System.Windows.Forms.UserControl,torroRix.Interface.ISystemControl
    {
        /// <summary>
        /// This id is what SystemControlId returns, and it is also the control key for every
        /// SetLanguageValue lookup made in this class.
        /// </summary>
        public const string ControlId = "20002";
        /// <summary>
        /// Read once when the control is constructed. UpdateLanguageData does not touch it and
        /// nothing in this class reassigns it, so localized lookups keep the language that was
        /// active at construction.
        /// </summary>
        public string Lanugage = torroRix.Comm.LocalConfig.RunConfig.UseLanguage;

        /// <summary>
        /// Access object for the download-task table. The download helpers load a row with
        /// GetModel(TaskID), change it and write it back with Update. When no row is found they
        /// skip it without any error.
        /// </summary>
        torroRix.Data.BLL.Tbl_DownloadTask bDownloadTask = new torroRix.Data.BLL.Tbl_DownloadTask();
        /// <summary>
        /// Backing field for IsShowOperateInfo. The initial true is only the stored value: the
        /// tab's visibility changes only when the property is set.
        /// </summary>
        private bool _isShowOperateInfo = true;
        /// <summary>
        /// Backing field for IsShowDownloadList. As with the operate-info flag, tabiDownloadList
        /// changes only when the property setter runs.
        /// </summary>
        private bool _isShowDownloadList = true;

        /// <summary>
        /// Created with the container, but docked into pnlExVideo and given its event handlers only
        /// in UC_VideoContainer_Load.
        /// </summary>
        private UC_VideoCtrl UcVideoCtrl = new UC_VideoCtrl();
        /// <summary>
        /// Receives download-related requests and responses through its own SendInstruct. Its
        /// OnSendInstruct is routed back into this container's SendInstruct, so requests can travel
        /// in both directions.
        /// </summary>
        private UC_DownloadListEx ucDownloadList = new UC_DownloadListEx();
        /// <summary>
        /// Cleared while trackbar_OnResponeDateTime is seeking. If UcVideoCtrl reports a play time
        /// synchronously during SetFilePlayCurPos, that time is not pushed back onto the trackbar
        /// the user is dragging.
        /// </summary>
        private bool isUpdateTrackBarTime = true;

        /// <summary>
        /// Builds only the designer layout. The inner video control, the download list and the
        /// language texts are attached later, in Load.
        /// </summary>
        public UC_VideoContainer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts with the default-dictionary title. The ControlTitle getter recomputes and
        /// overwrites it on every read.
        /// </summary>
        private string m_ControlTitle = LanguageHelper.g_DefaultLanguageDict.KEY_REALTIME_VIDEO;

        #region 组件设计器生成的代码
        /// <summary>
        /// Owns the TabItems that were created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Components are released only on an explicit dispose. Child controls, including
        /// UcVideoCtrl and ucDownloadList once they are added, are disposed by the base Control
        /// through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlExVideo fills the control, the bottom panel starts hidden and
        /// collapsed behind the expandable splitter, and the tab control holds four tabs, one of
        /// them hidden. WinForms docks controls in reverse order of addition, so pnlBottom, which
        /// is added last, takes the bottom edge first, the splitter sits above it and pnlExVideo
        /// fills what remains. Reordering the Controls.Add calls changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlExVideo = new DevComponents.DotNetBar.PanelEx();
            this.pnlBottom = new DevComponents.DotNetBar.PanelEx();
            this.tctlVideoReplay = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.pnlDownloadList = new System.Windows.Forms.Panel();
            this.tabiDownloadList = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx_videoReplay = new DevComponents.DotNetBar.PanelEx();
            this.panelEx_BottomDateTimeContent1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlExContentWin = new DevComponents.DotNetBar.PanelEx();
            this.pnlExTitleWin = new DevComponents.DotNetBar.PanelEx();
            this.lblDownloadWin = new System.Windows.Forms.Label();
            this.tabiRecordBack = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstMsg = new System.Windows.Forms.ListBox();
            this.tabiReltimeContent = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcrlpnlRealTimeMsg = new DevComponents.DotNetBar.TabControlPanel();
            this.tabiAlarmContent = new DevComponents.DotNetBar.TabItem(this.components);
            this.expandableSplitter_Bottom = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tctlVideoReplay)).BeginInit();
            this.tctlVideoReplay.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel.SuspendLayout();
            this.panelEx_videoReplay.SuspendLayout();
            this.panelEx_BottomDateTimeContent1.SuspendLayout();
            this.pnlExTitleWin.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlExVideo
            // 
            this.pnlExVideo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExVideo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExVideo.Location = new System.Drawing.Point(0, 0);
            this.pnlExVideo.Name = "pnlExVideo";
            this.pnlExVideo.Size = new System.Drawing.Size(925, 671);
            this.pnlExVideo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExVideo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlExVideo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlExVideo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExVideo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlExVideo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExVideo.Style.GradientAngle = 90;
            this.pnlExVideo.TabIndex = 18;
            // 
            // pnlBottom
            // 
            this.pnlBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom.Controls.Add(this.tctlVideoReplay);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 592);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(925, 86);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.TabIndex = 21;
            this.pnlBottom.Visible = false;
            // 
            // tctlVideoReplay
            // 
            this.tctlVideoReplay.BackColor = System.Drawing.Color.Transparent;
            this.tctlVideoReplay.CanReorderTabs = false;
            this.tctlVideoReplay.Controls.Add(this.tabControlPanel);
            this.tctlVideoReplay.Controls.Add(this.tabControlPanel1);
            this.tctlVideoReplay.Controls.Add(this.tabControlPanel6);
            this.tctlVideoReplay.Controls.Add(this.tcrlpnlRealTimeMsg);
            this.tctlVideoReplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlVideoReplay.Location = new System.Drawing.Point(0, 0);
            this.tctlVideoReplay.Name = "tctlVideoReplay";
            this.tctlVideoReplay.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tctlVideoReplay.SelectedTabIndex = 0;
            this.tctlVideoReplay.Size = new System.Drawing.Size(925, 86);
            this.tctlVideoReplay.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tctlVideoReplay.TabIndex = 17;
            this.tctlVideoReplay.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tctlVideoReplay.Tabs.Add(this.tabiRecordBack);
            this.tctlVideoReplay.Tabs.Add(this.tabiAlarmContent);
            this.tctlVideoReplay.Tabs.Add(this.tabiReltimeContent);
            this.tctlVideoReplay.Tabs.Add(this.tabiDownloadList);
            this.tctlVideoReplay.Text = "tabControl_Msg";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.pnlDownloadList);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(925, 60);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(251, 250, 247);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(127, 157, 185);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 4;
            this.tabControlPanel1.TabItem = this.tabiDownloadList;
            // 
            // pnlDownloadList
            // 
            this.pnlDownloadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDownloadList.Location = new System.Drawing.Point(1, 1);
            this.pnlDownloadList.Name = "pnlDownloadList";
            this.pnlDownloadList.Size = new System.Drawing.Size(923, 58);
            this.pnlDownloadList.TabIndex = 0;
            // 
            // tabiDownloadList
            // 
            this.tabiDownloadList.AttachedControl = this.tabControlPanel1;
            this.tabiDownloadList.Name = "tabiDownloadList";
            this.tabiDownloadList.Text = "下载列表";
            // 
            // tabControlPanel
            // 
            this.tabControlPanel.Controls.Add(this.panelEx_videoReplay);
            this.tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel.Name = "tabControlPanel";
            this.tabControlPanel.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel.Size = new System.Drawing.Size(925, 60);
            this.tabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(251, 250, 247);
            this.tabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(127, 157, 185);
            this.tabControlPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel.Style.GradientAngle = 90;
            this.tabControlPanel.TabIndex = 3;
            this.tabControlPanel.TabItem = this.tabiRecordBack;
            // 
            // panelEx_videoReplay
            // 
            this.panelEx_videoReplay.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_videoReplay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx_videoReplay.Controls.Add(this.panelEx_BottomDateTimeContent1);
            this.panelEx_videoReplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx_videoReplay.Location = new System.Drawing.Point(1, 1);
            this.panelEx_videoReplay.Name = "panelEx_videoReplay";
            this.panelEx_videoReplay.Size = new System.Drawing.Size(923, 58);
            this.panelEx_videoReplay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_videoReplay.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx_videoReplay.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx_videoReplay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_videoReplay.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_videoReplay.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_videoReplay.Style.GradientAngle = 90;
            this.panelEx_videoReplay.TabIndex = 3;
            // 
            // panelEx_BottomDateTimeContent1
            // 
            this.panelEx_BottomDateTimeContent1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx_BottomDateTimeContent1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_BottomDateTimeContent1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx_BottomDateTimeContent1.Controls.Add(this.pnlExContentWin);
            this.panelEx_BottomDateTimeContent1.Controls.Add(this.pnlExTitleWin);
            this.panelEx_BottomDateTimeContent1.Location = new System.Drawing.Point(0, 2);
            this.panelEx_BottomDateTimeContent1.Name = "panelEx_BottomDateTimeContent1";
            this.panelEx_BottomDateTimeContent1.Size = new System.Drawing.Size(921, 45);
            this.panelEx_BottomDateTimeContent1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_BottomDateTimeContent1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx_BottomDateTimeContent1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx_BottomDateTimeContent1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_BottomDateTimeContent1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_BottomDateTimeContent1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_BottomDateTimeContent1.Style.GradientAngle = 90;
            this.panelEx_BottomDateTimeContent1.TabIndex = 3;
            // 
            // pnlExContentWin
            // 
            this.pnlExContentWin.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExContentWin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExContentWin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExContentWin.Location = new System.Drawing.Point(53, 0);
            this.pnlExContentWin.Name = "pnlExContentWin";
            this.pnlExContentWin.Size = new System.Drawing.Size(868, 45);
            this.pnlExContentWin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExContentWin.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlExContentWin.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlExContentWin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExContentWin.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlExContentWin.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExContentWin.Style.GradientAngle = 90;
            this.pnlExContentWin.TabIndex = 1;
            // 
            // pnlExTitleWin
            // 
            this.pnlExTitleWin.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExTitleWin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExTitleWin.Controls.Add(this.lblDownloadWin);
            this.pnlExTitleWin.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlExTitleWin.Location = new System.Drawing.Point(0, 0);
            this.pnlExTitleWin.Name = "pnlExTitleWin";
            this.pnlExTitleWin.Size = new System.Drawing.Size(53, 45);
            this.pnlExTitleWin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExTitleWin.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlExTitleWin.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlExTitleWin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExTitleWin.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlExTitleWin.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExTitleWin.Style.GradientAngle = 90;
            this.pnlExTitleWin.TabIndex = 0;
            this.pnlExTitleWin.Text = "窗口1";
            this.pnlExTitleWin.Visible = false;
            // 
            // lblDownloadWin
            // 
            this.lblDownloadWin.AutoSize = true;
            this.lblDownloadWin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDownloadWin.Location = new System.Drawing.Point(-1, 30);
            this.lblDownloadWin.Name = "lblDownloadWin";
            this.lblDownloadWin.Size = new System.Drawing.Size(41, 12);
            this.lblDownloadWin.TabIndex = 0;
            this.lblDownloadWin.Text = "下载0%";
            this.lblDownloadWin.Visible = false;
            // 
            // tabiRecordBack
            // 
            this.tabiRecordBack.AttachedControl = this.tabControlPanel;
            this.tabiRecordBack.Name = "tabiRecordBack";
            this.tabiRecordBack.Text = "录像回放";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.lstMsg);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(925, 60);
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(251, 250, 247);
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(127, 157, 185);
            this.tabControlPanel6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 2;
            this.tabControlPanel6.TabItem = this.tabiReltimeContent;
            // 
            // lstMsg
            // 
            this.lstMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMsg.FormattingEnabled = true;
            this.lstMsg.ItemHeight = 12;
            this.lstMsg.Location = new System.Drawing.Point(1, 1);
            this.lstMsg.Name = "lstMsg";
            this.lstMsg.Size = new System.Drawing.Size(923, 58);
            this.lstMsg.TabIndex = 1;
            // 
            // tabiReltimeContent
            // 
            this.tabiReltimeContent.AttachedControl = this.tabControlPanel6;
            this.tabiReltimeContent.Name = "tabiReltimeContent";
            this.tabiReltimeContent.Text = "操作信息";
            // 
            // tcrlpnlRealTimeMsg
            // 
            this.tcrlpnlRealTimeMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcrlpnlRealTimeMsg.Location = new System.Drawing.Point(0, 26);
            this.tcrlpnlRealTimeMsg.Name = "tcrlpnlRealTimeMsg";
            this.tcrlpnlRealTimeMsg.Padding = new System.Windows.Forms.Padding(1);
            this.tcrlpnlRealTimeMsg.Size = new System.Drawing.Size(925, 60);
            this.tcrlpnlRealTimeMsg.Style.BackColor2.Color = System.Drawing.Color.FromArgb(251, 250, 247);
            this.tcrlpnlRealTimeMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcrlpnlRealTimeMsg.Style.BorderColor.Color = System.Drawing.Color.FromArgb(127, 157, 185);
            this.tcrlpnlRealTimeMsg.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tcrlpnlRealTimeMsg.Style.GradientAngle = 90;
            this.tcrlpnlRealTimeMsg.TabIndex = 1;
            this.tcrlpnlRealTimeMsg.TabItem = this.tabiAlarmContent;
            // 
            // tabiAlarmContent
            // 
            this.tabiAlarmContent.AttachedControl = this.tcrlpnlRealTimeMsg;
            this.tabiAlarmContent.Name = "tabiAlarmContent";
            this.tabiAlarmContent.Text = "告警信息";
            this.tabiAlarmContent.Visible = false;
            // 
            // expandableSplitter_Bottom
            // 
            this.expandableSplitter_Bottom.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.expandableSplitter_Bottom.BackColor2 = System.Drawing.Color.FromArgb(78, 86, 105);
            this.expandableSplitter_Bottom.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.expandableSplitter_Bottom.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.Custom;
            this.expandableSplitter_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter_Bottom.ExpandableControl = this.pnlBottom;
            this.expandableSplitter_Bottom.Expanded = false;
            this.expandableSplitter_Bottom.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter_Bottom.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter_Bottom.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter_Bottom.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter_Bottom.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter_Bottom.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter_Bottom.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter_Bottom.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter_Bottom.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter_Bottom.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter_Bottom.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter_Bottom.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter_Bottom.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter_Bottom.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter_Bottom.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter_Bottom.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter_Bottom.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter_Bottom.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter_Bottom.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter_Bottom.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter_Bottom.Location = new System.Drawing.Point(0, 671);
            this.expandableSplitter_Bottom.Name = "expandableSplitter_Bottom";
            this.expandableSplitter_Bottom.Size = new System.Drawing.Size(925, 7);
            this.expandableSplitter_Bottom.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter_Bottom.TabIndex = 22;
            this.expandableSplitter_Bottom.TabStop = false;
            // 
            // UC_VideoContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlExVideo);
            this.Controls.Add(this.expandableSplitter_Bottom);
            this.Controls.Add(this.pnlBottom);
            this.Name = "UC_VideoContainer";
            this.Size = new System.Drawing.Size(925, 678);
            this.Load += new System.EventHandler(this.UC_VideoContainer_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tctlVideoReplay)).EndInit();
            this.tctlVideoReplay.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel.ResumeLayout(false);
            this.panelEx_videoReplay.ResumeLayout(false);
            this.panelEx_BottomDateTimeContent1.ResumeLayout(false);
            this.pnlExTitleWin.ResumeLayout(false);
            this.pnlExTitleWin.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for UcVideoCtrl, which Load docks here with Fill.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlExVideo;
        /// <summary>
        /// Bottom area that holds the tab strip. It is shown and hidden by
        /// expandableSplitter_Bottom.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlBottom;
        /// <summary>
        /// Collapsed at start. UcVideoCtrl_OnResultMsg expands it when a record query returns a
        /// document-type connection, so the timeline becomes visible.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter_Bottom;
        /// <summary>
        /// Tab strip whose selection is changed only through tabControlSelectedTab.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tctlVideoReplay;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel;
        private DevComponents.DotNetBar.PanelEx panelEx_videoReplay;
        private DevComponents.DotNetBar.PanelEx panelEx_BottomDateTimeContent1;
        /// <summary>
        /// Holds the playback TrackBars. Most loops over it cast each child directly to TrackBar,
        /// so any other control added here causes an InvalidCastException in them. Its Tag points
        /// at the most recently added or shown trackbar.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlExContentWin;
        /// <summary>
        /// Hidden title panel. UpdateWindowState and window-clear responses set its text to the
        /// localized window label plus the one-based window number.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlExTitleWin;
        /// <summary>
        /// Hidden label that shows download progress text.
        /// </summary>
        private System.Windows.Forms.Label lblDownloadWin;
        /// <summary>
        /// Record playback tab. It is hidden in Load and shown again by tabControlSelectedTab
        /// whenever a timeline is displayed.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tabiRecordBack;
        private DevComponents.DotNetBar.TabControlPanel tcrlpnlRealTimeMsg;
        private DevComponents.DotNetBar.TabItem tabiAlarmContent;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        /// <summary>
        /// Operation message list. DoAppendMsg keeps it at four entries or fewer.
        /// </summary>
        private System.Windows.Forms.ListBox lstMsg;
        private DevComponents.DotNetBar.TabItem tabiReltimeContent;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// Host panel for ucDownloadList.
        /// </summary>
        private System.Windows.Forms.Panel pnlDownloadList;
        private DevComponents.DotNetBar.TabItem tabiDownloadList;
        #endregion

        private void UC_VideoContainer_Load(object sender, EventArgs e)
        {
            // The alarm and playback tabs start hidden. The playback tab reappears only when a
            // timeline is selected.
            tabiAlarmContent.Visible = false;
            tabiRecordBack.Visible = false;
            // Selecting through the helper also forces the operate-info tab visible.
            tabControlSelectedTab(tabiReltimeContent);

            // Hidden here because the IsShowVideoCtrl property of this container is the switch for
            // the inner toolbar.
            UcVideoCtrl.Dock = DockStyle.Fill;
            UcVideoCtrl.IsShowVideoCtrl = false;
            pnlExVideo.Controls.Add(UcVideoCtrl);
            // Play-time updates move the cursor of the trackbar bound to that window.
            UcVideoCtrl.OnwindowCurePlayTimeHandler += new UC_VideoCtrl.windowCurePlayTimeDelegate(UcVideoCtrl_OnwindowCurePlayTimeHandler);
            // Window swaps on the wall re-key the matching trackbars.
            UcVideoCtrl.OnUpdateWindowIndex += new UC_VideoCtrl.UpdateWindowIndexDelegate(UcVideoCtrl_OnUpdateWindowIndex);
            // Every result from the video control goes through the central router below.
            UcVideoCtrl.OnResultMsg += new UC_VideoCtrl.ResultMsg(UcVideoCtrl_OnResultMsg);
           
            // The real-time message control is kept only as a child of tcrlpnlRealTimeMsg. No
            // field refers to it.
            UC_RealTimeMsg ucRealTimeMsg = new UC_RealTimeMsg();
            pnlDownloadList.Controls.Add(ucDownloadList);
            ucDownloadList.Dock = DockStyle.Fill;
            // Requests raised by the download list are fed into this container's own dispatcher.
            ucDownloadList.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(ucDownloadList_OnSendInstruct);

            tcrlpnlRealTimeMsg.Controls.Add(ucRealTimeMsg);

            // Applies the tab captions and language only after all child controls exist, because
            // it also calls into UcVideoCtrl.
            UpdateLanguageData();
        }
        /// <summary>
        /// 更新页面语言
        /// </summary>
        private void UpdateLanguageData()
        {
            tabiRecordBack.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_PLAYBACK;
            tabiAlarmContent.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_INFO;
            tabiReltimeContent.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OPERATE_INFO;
            tabiDownloadList.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_LIST;
            UcVideoCtrl.SetLanguage(LocalConfig.RunConfig.UseLanguage);
        }
        /// <summary>
        /// The ControlId parameter hides the class constant and is ignored. Every request from the
        /// download list goes through SendInstruct, so it is marshalled and dispatched like any
        /// external request.
        /// </summary>
        void ucDownloadList_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // Runs synchronously through the same switch in DoSendInstuct as external requests.
            SendInstruct(oMsgType, ParameterObject);
        }
        /// <summary>
        /// Routes every result reported by UcVideoCtrl. Depending on the message type it adds an
        /// operation message, updates window timelines, updates download-task state, and re-raises
        /// the model on OnSendInstruct for control id "20000", "20001" or both. A null model is
        /// ignored, and any exception is logged and swallowed so that it never travels back into
        /// UcVideoCtrl. Types without a case are forwarded unchanged to "20001".
        /// </summary>
        private void UcVideoCtrl_OnResultMsg(short WindowIndex, ResponseMsgModel oResponseMsgModel)
        {
            try
            {
                if (oResponseMsgModel != null)
                {
                    // The locals are declared before the switch because every case section shares
                    // one scope.
                    VideoReplayModel videoReplayModel = null;
                    VideoMenuModel videoMenuModel = null;
                    DownloadTaskModel oDownloadTaskModel = null;
                    int ErroCode = 0;
                    DownloadTaskModel oDownloadTaskModel2 = null;
                    string Msg = "";
                    switch (oResponseMsgModel.MsgType)
                    {
                        // The message is shown only on success, but the timeline handling and both
                        // forwards run on failure as well, so listeners always learn the outcome.
                        case MsgType.OperateVideoOpenResp://播放响应
                            if (oResponseMsgModel.ErroCode == ErrorCode.OK)
                            {
                                AppendMsg(oResponseMsgModel.Remark);
                            }
                            // Decides whether the window's timeline and the playback tab stay
                            // visible after the open.
                            DoDownWindow(oResponseMsgModel, WindowIndex);

                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);

                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);

                            break;
                        // PTZ results go to the message list and to "20000" only.
                        case MsgType.OperateCameraResp://PTZ操作响应
                            AppendMsg(oResponseMsgModel.Remark);

                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.VideoStartCall:
                        case MsgType.VideoStopCall:
                        case MsgType.VideoStartListenIn:
                        case MsgType.VideoStopListenIn:
                        case MsgType.OpenVideoRecordSuccess:
                        case MsgType.CloseVideoRecordSuccess:
                        case MsgType.CatchPictureSuccess:
                        case MsgType.VideoPausetPaly:
                        case MsgType.VideoResumePlay:
                        // All of these window-level operations share the same handling: an
                        // operation message and a forward to "20000".
                        case MsgType.VideoCtrlResp://视控操作响应
                            AppendMsg(oResponseMsgModel.Remark);
                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        // Electronic-map PTZ results only produce a message. Nothing is forwarded.
                        case MsgType.ElectronicMapPtzControlResp://电子地图摄像头PTZ操作响应
                            AppendMsg(oResponseMsgModel.Remark);
                            break;
                        case MsgType.GetVideoHostListResp://获取视频服务器列表响应
                            AppendMsg(oResponseMsgModel.Remark);
                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        // Window state changes and clears may remove the window's timeline through
                        // DoDownWindow before the listeners are told. The title text uses a
                        // one-based number: WindowIndex 0 shows the window label followed by 1.
                        case MsgType.UpdateWindowState:
                        case MsgType.OperateWindowClearResp://清空窗口响应
                            DoDownWindow(oResponseMsgModel, WindowIndex);
                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            pnlExTitleWin.Text = LanguageHelper.g_DefaultLanguageDict.KEY_WINDOW + (WindowIndex + 1);
                            break;
                        // On success ObjectEx must hold a VideoReplayModel. The same response
                        // object is sent twice: first to "20000" with ObjectEx replaced by a fresh
                        // single-window VideoMenuModel, then to "20001" with the replay model put
                        // back. Listeners receive the same instance, so one that keeps a reference
                        // sees the later swap.
                        case MsgType.OperateVideoList://录像查询响应
                            AppendMsg(oResponseMsgModel.Remark);
                            if (oResponseMsgModel.ErroCode == ErrorCode.OK)
                            {
                                videoReplayModel = oResponseMsgModel.ObjectEx as VideoReplayModel;
                                videoReplayModel.WindowIndex = WindowIndex;
                                videoMenuModel = new VideoMenuModel();
                                videoMenuModel.Content = oResponseMsgModel.Remark;
                                videoMenuModel.IsOntinueCatchPic = false;
                                videoMenuModel.IsPause = false;
                                videoMenuModel.IsSinglePlay = false;
                                videoMenuModel.IsVideoRecordLing = false;
                                videoMenuModel.WindowState = WindowState.Single;
                                videoMenuModel.ObjectEx = oResponseMsgModel.ObjectEx;
                                
                                if (videoReplayModel != null)
                                {
                                    videoMenuModel.FactoryType = videoReplayModel.FactoryType;
                                }
                                // Temporarily swaps the payload. It is restored before the second
                                // forward.
                                oResponseMsgModel.ObjectEx = videoMenuModel;
                                FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                                oResponseMsgModel.ObjectEx = videoReplayModel;

                                FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                                // Only document-type connections expand the bottom panel, so the
                                // user sees the timeline for file playback.
                                if(videoReplayModel.ConnType==ConnectType.Document.ToString())
                                {
                                    expandableSplitter_Bottom.Expanded = true;
                                }
                            }
                            break;
                        // The download list always gets the result first. Success then records the
                        // download id and marks the task as downloading; failure marks the task
                        // failed in the pools and in the table.
                        case MsgType.Video_DownLoad_Response:
                        case MsgType.OperateDownRecord://录像下载操作响应
                            AppendMsg(oResponseMsgModel.Remark);
                            ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                            if (oResponseMsgModel.ErroCode == ErrorCode.OK)
                            {

                                UpdateDownloadId(oResponseMsgModel);
                                FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            }
                            else
                            {
                                DoDownloadFail(oResponseMsgModel);
                            }
                            break;
                        // The progress value travels in Remark as text. Text that does not parse
                        // leaves 0, because int.TryParse sets its out value to 0 on failure. The
                        // trackbars are updated by DownloadID, and the percentage is then saved to
                        // the table.
                        case MsgType.DownLoadRecordPercent:
                        case MsgType.GetDownLoadStatusResp://获取录像下载状态响应
                            ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                            oDownloadTaskModel = oResponseMsgModel.ObjectEx as DownloadTaskModel;
                            if (oDownloadTaskModel != null)
                            {
                                ErroCode = 0;
                                // Example: Remark "45" moves the segment with this DownloadID to
                                // position 45. Remark "abc" sends 0.
                                int.TryParse(oResponseMsgModel.Remark, out ErroCode);

                                UcVideoCtrl_OnOutDownLoadPosHandler(oDownloadTaskModel.DownloadID, ErroCode);
                                
                                UpdateDownloadPercent(oResponseMsgModel);
                            }

                            break;
                        // Handled only on success. The table state is written first, then the
                        // download list and message are updated, and finally the trackbar segment
                        // with the model's DownloadID is cancelled.
                        case MsgType.Model_State_Response:
                        case MsgType.StopDownLoadOperateWebResp://停止下载响应
                            if (oResponseMsgModel.ErroCode == ErrorCode.OK)
                            {
                                StopDownload(oResponseMsgModel);
                                ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                                AppendMsg(oResponseMsgModel.Remark);

                                if (oResponseMsgModel.ObjectEx != null)
                                {
                                    oDownloadTaskModel2 = oResponseMsgModel.ObjectEx as DownloadTaskModel;
                                    if (oDownloadTaskModel2 != null)
                                    {
                                        StopTrackBarDownLoad(oDownloadTaskModel2.DownloadID, oResponseMsgModel);
                                    }
                                }

                                FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            }
                            break;
                        case MsgType.InitDownRecordHandleResp:
                            ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        // A finished or stopped download is saved as finished with Percent 100
                        // through StopDownload. Its localized text falls back to the default
                        // dictionary when the lookup returns an empty string, the pattern used
                        // throughout this class.
                        case MsgType.ComplateDownLoad:
                        case MsgType.StopDownLoadResp:
                            StopDownload(oResponseMsgModel);
                            Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "RecordDownLoadSuccess");
                            if (Msg == "")
                            {
                                Msg = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_COMPLETE;
                            }

                            AppendMsg(Msg);
                            //显示完成
                            UcVideoCtrl_OnOutDownLoadPosHandler(WindowIndex, 100);
                            ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            UpdateDownloadPercent(oResponseMsgModel);

                            break;
                        // Every path-related result is shown in the download list, and the file
                        // path is saved on the matching task row.
                        case MsgType.UpdateDownloadFilePath:
                        case MsgType.RecordDownloadPath://设置下载路径结果
                        case MsgType.RecordDownloadPathCallBack://当前下载路径
                        case MsgType.GetRecordLocalPathResp:
                            ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                            UpdateDownloadPath(oResponseMsgModel);
                            break;
                        // These responses need no local handling and are forwarded unchanged.
                        case MsgType.OperateWindowClearByIndexResp:
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.VideoCtrlResetPasswordResp:
                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.OperateCloseVideoResp:
                            AppendMsg(oResponseMsgModel.Remark);
                            FireOnSendInstruct("20000", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.OperateCloseAllVideolResp:
                            AppendMsg(oResponseMsgModel.Remark);
                            if (oResponseMsgModel.ErroCode == ErrorCode.OK)
                            {
                                FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            }
                            break;
                        case MsgType.OperatePlayRecordByTimeResp:
                            AppendMsg(oResponseMsgModel.Remark);
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.RealVideoIndexChangedResp:
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.GetRecordListResp:
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        case MsgType.GetDownLoadTaskListResp:
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                        // From here on, some results are forwarded under a different MsgType than
                        // the one received. An opened real-time video becomes RS_VideoOpen for
                        // "20001" and Res_ConnectDevice for "20000".
                        case MsgType.MsgOpenRealplay://打开实时视频结果：设备树标出窗口号
                            FireOnSendInstruct("20001", MsgType.RS_VideoOpen, oResponseMsgModel);
                            FireOnSendInstruct("20000", MsgType.Res_ConnectDevice, oResponseMsgModel);
                            break;
                        // A window selection fans out to three notifications, two of which go to
                        // "20001".
                        case MsgType.WindowIndexChanged://选中窗口：工具栏及设备树跟随
                            FireOnSendInstruct("20000", MsgType.Cmd_VideoWindow, oResponseMsgModel);
                            FireOnSendInstruct("20001", MsgType.PI_GetWindowCount, oResponseMsgModel);
                            FireOnSendInstruct("20001", MsgType.MsgType_VideoPara, oResponseMsgModel);
                            break;
                        case MsgType.MsgShowWindowNum://窗口个数：设备树标出分屏按钮
                            FireOnSendInstruct("20001", MsgType.RS_SetWindowCount, oResponseMsgModel);
                            break;
                        case MsgType.UpdateDevice://设备在线状态
                            FireOnSendInstruct("20001", MsgType.RS_Device_State_Change, oResponseMsgModel);
                            break;
                        // DoDownWindow runs before the forward, so the window's timeline is
                        // removed unless the response still describes single-window document
                        // playback.
                        case MsgType.Video_Close_Response://关闭窗口结果：设备树去掉窗口号，回放进度条移除
                            DoDownWindow(oResponseMsgModel, WindowIndex);
                            FireOnSendInstruct("20001", MsgType.RS_VideoClose, oResponseMsgModel);
                            break;
                        // Unknown types are forwarded unchanged to "20001".
                        default:
                            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text is logged. The stack trace is dropped.
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Forwarded directly to the video control.
        /// </summary>
        public void StartDeviceSearch()
        {
            UcVideoCtrl.StartDeviceSearch();
        }
        /// <summary>
        /// 处理播放后回调
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void DoDownWindow(ResponseMsgModel oResponseMsgModel, short windowIndex)
        {
            bool isCreateTrackBar = false;
            VideoMenuModel oVideoMenuModel = oResponseMsgModel.ObjectEx as VideoMenuModel;
            if (oVideoMenuModel != null && oVideoMenuModel.WindowState == WindowState.Single)
            {
                // The connection type arrives as text and is converted by enum name.
                ConnectType oConnectType = GetConnectTypeByStr(oVideoMenuModel.ConnectType);
                if (oConnectType == ConnectType.Document)
                {
                    for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
                    {
                        TrackBar oTrackBar = (TrackBar)pnlExContentWin.Controls[i];
                        if (oTrackBar != null)
                        {
                            if (oVideoMenuModel.WindowIndex == (int)oTrackBar.UserData)
                            {
                                oTrackBar.Visible = true;
                            }
                            else
                            {
                                oTrackBar.Visible = false;
                            }
                        }
                    }
                    tabiRecordBack.Visible = true;
                    tabControlSelectedTab(tabiRecordBack);
                    isCreateTrackBar = true;
                }
            }
            // Any case that did not show a timeline removes the window's timeline, so a closed or
            // live window never keeps a stale playback bar.
            if (!isCreateTrackBar)
            {
                ClearTrackBar(windowIndex);
                tabiRecordBack.Visible = false;
                tabControlSelectedTab(tabiReltimeContent);
            }
        }
        /// <summary>
        /// Delegate type used to marshal the cancellation onto the UI thread.
        /// </summary>
        private delegate void StopTrackBarDownLoadDelegate(int DownLoadHandle, ResponseMsgModel oResponseMsgModel);
        /// <summary>
        /// 清除录像下载进度
        /// </summary>
        /// <param name="DownLoadHandle"></param>
        private void StopTrackBarDownLoad(int DownLoadHandle, ResponseMsgModel oResponseMsgModel)
        {
            if (this.InvokeRequired)
            {
                StopTrackBarDownLoadDelegate d = new StopTrackBarDownLoadDelegate(DoStopTrackBarDownLoad);
                this.Invoke(d, new object[] { DownLoadHandle, oResponseMsgModel });
            }
            else
            {
                DoStopTrackBarDownLoad(DownLoadHandle, oResponseMsgModel);
            }
        }
        /// <summary>
        /// Every trackbar receives the cancel call with the handle. Which one holds a segment for
        /// that handle is decided inside TrackBar.
        /// </summary>
        private void DoStopTrackBarDownLoad(int DownLoadHandle, ResponseMsgModel oResponseMsgModel)
        {
            for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
            {
                TrackBar oTrackBar = (TrackBar)pnlExContentWin.Controls[i];
                oTrackBar.CannelDownLoad(DownLoadHandle);
            }
        }
        /// <summary>
        /// 停止下载了
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void StopDownload(ResponseMsgModel oResponseMsgModel)
        {
            DownloadTaskModel oDownloadTaskModel = oResponseMsgModel.ObjectEx as DownloadTaskModel;
            if (oDownloadTaskModel != null)
            {
                torroRix.Data.Model.Tbl_DownloadTask TblModel = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
                if (TblModel != null)
                {
                    int DownLoadState = 3;//下载成功
                    if (oResponseMsgModel.MsgType == MsgType.StopDownLoadOperateWebResp)//用户手动停止下载
                    {
                        DownLoadState = 2;//停止下载
                        // Only the manual stop refreshes the record pool here. The other paths
                        // leave the pool's copy as it is.
                        RecordDownloadTaskModelDataPool.Update(oDownloadTaskModel);
                    }
                    else
                    {
                        TblModel.Percent = 100;
                    }
                    TblModel.State = DownLoadState;
                    bDownloadTask.Update(TblModel);
                }
            }
        }
        /// <summary>
        /// Marks the task failed in three places: the model's DownloadState, the record pool, and
        /// table State 5. It also removes the matching entry from the device task pool, using the
        /// converted device task model to find it.
        /// </summary>
        private void DoDownloadFail(ResponseMsgModel oResponseMsgModel)
        {
            DownloadTaskModel oDownloadTaskModel = oResponseMsgModel.ObjectEx as DownloadTaskModel;
            if (oDownloadTaskModel != null)
            {
                oDownloadTaskModel.DownloadState = DownloadState.Fail;
                RecordDownloadTaskModelDataPool.Update(oDownloadTaskModel);
                DeviceDownloadTaskDatatPool.Remove(torroRix.Comm.Util.DownloadTaskModel2DeviceDownloadTaskModel(oDownloadTaskModel));
                torroRix.Data.Model.Tbl_DownloadTask TblModel = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
                if (TblModel != null)
                {
                    TblModel.State = 5;//5 下载失败
                    bDownloadTask.Update(TblModel);
                }
            }
        }
        /// <summary>
        /// Called after a download starts successfully. The model becomes Downloading in the record
        /// pool, and the row saves the numeric DownloadID as text with State 1, which links later
        /// progress and stop results back to the task.
        /// </summary>
        private void UpdateDownloadId(ResponseMsgModel oResponseMsgModel)
        {
            DownloadTaskModel oDownloadTaskModel = oResponseMsgModel.ObjectEx as DownloadTaskModel;
            if (oDownloadTaskModel != null)
            {
                oDownloadTaskModel.DownloadState = DownloadState.Downloading;
                RecordDownloadTaskModelDataPool.Update(oDownloadTaskModel);
                torroRix.Data.Model.Tbl_DownloadTask TblModel = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
                if (TblModel != null)
                {
                    TblModel.DownLoadId = oDownloadTaskModel.DownloadID.ToString();
                    TblModel.State = 1;//1 下载中
                    bDownloadTask.Update(TblModel);
                }
            }
        }
        /// <summary>
        /// 更新下载百分比
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void UpdateDownloadPercent(ResponseMsgModel oResponseMsgModel)
        {
            DownloadTaskModel oDownloadTaskModel = oResponseMsgModel.ObjectEx as DownloadTaskModel;
            if (oDownloadTaskModel != null)
            {
                bDownloadTask.UpdatePercent(oDownloadTaskModel.TaskID, oDownloadTaskModel.Percent);

                if (oDownloadTaskModel.Percent == 100)
                {
                    torroRix.Data.Model.Tbl_DownloadTask TblModel = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
                    if (TblModel != null)
                    {
                        TblModel.State = 3;//3 下载完成
                        TblModel.Remark = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_COMPLETE;
                        bDownloadTask.Update(TblModel);
                    }
                }
            }
        }
        /// <summary>
        /// 更新录像路径
        /// </summary>
        /// <param name="oResponseMsgModel"></param>
        private void UpdateDownloadPath(ResponseMsgModel oResponseMsgModel)
        {
            DownloadTaskModel oDownloadTaskModel = oResponseMsgModel.ObjectEx as DownloadTaskModel;
            if (oDownloadTaskModel != null)
            {
                torroRix.Data.Model.Tbl_DownloadTask TblModel = bDownloadTask.GetModel(oDownloadTaskModel.TaskID);
                if (TblModel != null)
                {
                    TblModel.RecordFilePath = oDownloadTaskModel.RecordFilePath;
                    bDownloadTask.Update(TblModel);
                }
            }
        }

        /// <summary>
        /// 设置窗口个数
        /// </summary>
        /// <param name="WindowNum"></param>
        public void SetWindowNum(int WindowNum)
        {
            UcVideoCtrl.SetWindowNum(WindowNum);
        }
        /// <summary>
        /// PTZ控制动作
        /// </summary>
        /// <param name="CmdValue">命令编号</param>
        /// <param name="WindowIndex">窗口编号</param>
        /// <param name="Param">命令参数 </param>
        /// <param name="PtzSpeed"></param>
        public bool PTZControl(int CmdValue, int WindowIndex, int Param, int PtzSpeed)
        {
            bool ret = false;
            switch (CmdValue)
            {
                //电视墙画面设置
                case 43: ret = UcVideoCtrl.SetBright((short)WindowIndex, (short)Param);
                         break;
                case 44: ret = UcVideoCtrl.SetContrast((short)WindowIndex, (short)Param);
                         break;
                case 45: ret = UcVideoCtrl.SetSat((short)WindowIndex, (short)Param);
                         break;
                case 46: ret = UcVideoCtrl.SetHue((short)WindowIndex, (short)Param);
                         break;
                //焦距调长
                case 17:
                //焦距调短
                case 18:
                    // 17 and 18 reach the same call as 14, 19 and 20. The case groups are separate
                    // but behave the same.
                    ret = UcVideoCtrl.SetVideoFocal(CmdValue, WindowIndex, Param, PtzSpeed);
                    break;
                case 14:
                case 19:
                case 20:
                    ret = UcVideoCtrl.SetVideoFocal(CmdValue, WindowIndex, Param, PtzSpeed);
                    break;
                default:
                    // Any code without its own case, including unknown ones, reaches the generic
                    // PTZ call, which decides whether it succeeds.
                    ret = UcVideoCtrl.PTZControl(CmdValue, WindowIndex, Param, PtzSpeed);
                    break;
            }
            string Msg = "";
            if (ret)
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PTZExecuteSuccess");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_SUCCESS;
                }
                // The second argument true also selects the operate-info tab, so the user sees the
                // result.
                AppendMsg(Msg, true);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PTZExecuteErro");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_ERROR;
                }
                AppendMsg(Msg, true);
            }
            return ret;
        }
        /// <summary>
        /// 取控开窗
        /// </summary>
        /// <param name="videoList"></param>
        /// <returns></returns>
        public string OpenVideo(List<VideoModel> videoList)
        {
            string Msg = UcVideoCtrl.OpenVideo(videoList);
            if (Msg.Contains(LanguageHelper.g_DefaultLanguageDict.KEY_NO_REOPEN))
            {
                AppendMsg(Msg);
            }
            return Msg;


        }
        /// <summary>
        /// 关闭单窗口
        /// </summary>
        /// <param name="WindowIndex"></param>
        public void CloseSelectVideo(int WindowIndex)
        {
            bool isCloseSelectVideo = true;
            if (UcVideoCtrl.ExistRecord(WindowIndex))
            {
                IWin32Window oTempShowMsg = Comm.Global.GetShowObj;
                if (oTempShowMsg == null)
                {
                    oTempShowMsg = this;
                }
                string Msg = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_VIDEO_CONFIRM;
                if (MessageBox.Show(
                    oTempShowMsg,
                    Msg,
                    LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, 
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    != DialogResult.OK)
                {
                    isCloseSelectVideo = false;
                }
            }
            if (isCloseSelectVideo)
            {
                torroRix.Comm.Loading.LoadingFun.Start();
                UcVideoCtrl.CloseSelectVideo(WindowIndex);
                torroRix.Comm.Loading.LoadingFun.Stop();
            }
        }
        /// <summary>
        ///  关闭全部画面
        /// </summary>
        public void CloseAllVideo()
        {
            bool isCloseSelectVideo = true;
            List<int> recordList = UcVideoCtrl.GetRecordList();
            if (recordList.Count > 0)
            {
                IWin32Window oTempShowMsg = Comm.Global.GetShowObj;
                if (oTempShowMsg == null)
                {
                    oTempShowMsg = this;
                }
                string Msg = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_VIDEO_CONFIRM;
                if (MessageBox.Show(
                    oTempShowMsg,
                    Msg,
                    LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    != DialogResult.OK)
                {
                    isCloseSelectVideo = false;
                }
            }
            if (isCloseSelectVideo)
            {
                torroRix.Comm.Loading.LoadingFun.Start();
                UcVideoCtrl.CloseAllVideo();
                torroRix.Comm.Loading.LoadingFun.Stop();
            }
        }
        /// <summary>
        /// 录像回放查询
        /// </summary>
        /// <param name="model">查询条件数据</param>
        /// <returns>返回查询结果数据</returns>
        public string RecordSearch(VideoReplayModel model)
        {
            string Msg = "";
            string RecordDataBuffer = UcVideoCtrl.RecordSearch(model);
            if (RecordDataBuffer != "")
            {
                // The -1 argument lets the video control choose the window. That choice overwrites
                // any WindowIndex the caller put on the model.
                short iNextVideo = UcVideoCtrl.CheckAndGetwindowIndex(-1);
                if (iNextVideo == -100)
                {
                    return RecordDataBuffer;
                }
                UcVideoCtrl.AddReVideoPlay(model, RecordDataBuffer, iNextVideo);
                model.WindowIndex = iNextVideo;

                // UserData binds the bar to the chosen window and Tag keeps the query model. The
                // download handler later reads the destination path from that Tag.
                TrackBar trackbar = new TrackBar();
                trackbar.Dock = DockStyle.Fill;
                trackbar.IsShowTopLine=true;
                trackbar.OnResponeDateTime += new TrackBar.delegateResponeDateTime(trackbar_OnResponeDateTime);
                trackbar.OnDownLoadEvent += new TrackBar.delegateDownLoad(trackbar_OnDownLoadEvent);
                trackbar.OnCannelDownLoadEvent += new TrackBar.delegateCannelDownLoad(trackbar_OnCannelDownLoadEvent);
                trackbar.OnResultMsg += new TrackBar.ResultMsgDelegate(trackbar_OnResultMsg);
                // This later Dock assignment is the one that holds, so the bars stack at the top
                // of pnlExContentWin.
                trackbar.Dock = DockStyle.Top;
                trackbar.RulerCount = 6;
                trackbar.SubRulerCount = 8;
                trackbar.CameraName = "";
                // Lower-cased so the lower-case XPath below matches. XPath names are
                // case-sensitive.
                trackbar.XmlTime = RecordDataBuffer.ToLower();
                trackbar.StartTime = model.StartTime;
                trackbar.EndTime = model.EndTime;
                trackbar.UserData = model.WindowIndex;
                trackbar.Tag = model;
                // Bars still unbound (UserData -1) are removed before the new bound bar is added.
                for(int i=0;i<pnlExContentWin.Controls.Count;i++)
                {
                    TrackBar oItem = (TrackBar)pnlExContentWin.Controls[i];
                    if (oItem.UserData == -1)
                    {
                        pnlExContentWin.Controls.Remove(oItem);
                    }
                }

                // Tag points at the newest bar so that other code can reach the current timeline.
                pnlExContentWin.Tag = trackbar;
                pnlExContentWin.Controls.Add(trackbar);
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "VideoRecordSearchSuccess");
                Msg = Msg == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_QUERY_SUCCESS : Msg;
                AppendMsg(Msg, false);
                //必须做，否则切换不成功
                tabControlSelectedTab(tabiRecordBack);

                XmlDocument oXmlDocument = new XmlDocument();
                oXmlDocument.LoadXml(trackbar.XmlTime);
                // Only the first start time in the result is used to position playback.
                XmlNodeList StartNodeList = oXmlDocument.SelectNodes("root/record/starttime");
                //获取录像时间
                DateTime StartTime = trackbar.StartTime;
                // Example: query 08:00 to 10:00 with first record at 08:30, so the cursor moves to
                // 08:30 and playback starts at 08:30. If the first record is at 07:50, the cursor
                // stays at 08:00 but playback still starts at 07:50, because StartTime keeps the
                // parsed value. Only an unparsable value falls back to the query start.
                if (!DateTime.TryParse(StartNodeList[0].InnerText, out StartTime))
                {
                    StartTime = trackbar.StartTime;
                }
                else
                {
                    if (StartTime > trackbar.StartTime)
                    {
                        trackbar.SetCureTime(StartTime);
                    }
                }
                SetRePlayTime(iNextVideo, StartTime);

                // Seeks the new bar to its own start time and selects the playback tab again.
                trackbar_OnResponeDateTime(model.WindowIndex, trackbar.StartTime);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "VideoRecordSearchErro");
                Msg = Msg == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_QUERY_FAIL : Msg;
                AppendMsg(Msg, true);
                tabControlSelectedTab(tabiReltimeContent);
            }
            return RecordDataBuffer;
        }

        /// <summary>
        /// Trackbar messages go only to the error log, never to the operation list.
        /// </summary>
        void trackbar_OnResultMsg(string Msg)
        {
            torroRix.Comm.LogManager.WriteErrorLog(Msg);
        }
        /// <summary>
        /// 视频截图
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="picFileName"></param>
        /// <returns></returns>
        public string CatchPicture(int WindowIndex, string picFileName)
        {
            string Msg = UcVideoCtrl.CatchPicture(WindowIndex, picFileName, true, 0);
            AppendMsg(Msg, true);
            return Msg;
        }
        /// <summary>
        /// 开启对讲
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <returns></returns>
        public bool StartTalk(int WindowIndex)
        {
            return UcVideoCtrl.StartTalk(WindowIndex);
        }
        public bool StopTalk(int WindowIndex)
        {
            return UcVideoCtrl.StopTalk(WindowIndex);
        }
        public bool SeriesCatchPicture(int WindowIndex, string filePath, int lTimeInter, int times)
        {
            return UcVideoCtrl.SeriesCatchPicture(WindowIndex, filePath, lTimeInter, times);
        }
        public bool OpenSound(int WindowIndex)
        {
            return UcVideoCtrl.OpenSound(WindowIndex);
        }
        public bool CloseSound(int WindowIndex)
        {
            return UcVideoCtrl.CloseSound(WindowIndex);
        }
        /// <summary>
        /// 开始回放
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool StartRePlay(VideoReplayModel model)
        {
            return UcVideoCtrl.StartRePlay(model);
        }
        /// <summary>
        /// 设置回放时间
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="StartTime"></param>
        /// <returns></returns>
        public bool SetRePlayTime(int WindowIndex, DateTime StartTime)
        {
            bool ret = false;
            string Msg = "";
            ret = UcVideoCtrl.StartRePlayTime(WindowIndex, StartTime);
            if (ret)
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PlayRecordSuccess");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_RECORD_SUCCESS;
                }
                AppendMsg(Msg, true);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PlayRecordErro");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_PLAY_RECORD_FAIL;
                }
                AppendMsg(Msg, true);
            }
            return ret;
        }
        /// <summary>
        /// 暂停回放
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <returns></returns>
        public bool PauseReplay(int WindowIndex)
        {
            bool ret = false;
            string Msg = "";
            ret = UcVideoCtrl.PauseReplay(WindowIndex);
            if (ret)
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "pausePlayRecordSuccess");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE_PLAY_SUCCESS;
                }
                AppendMsg(Msg, false);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "pausePlayRecordErro");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE_PLAY_FAIL;
                }
                AppendMsg(Msg, false);
            }
            return ret;
        }
        /// <summary>
        /// 停止回放
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <returns></returns>
        public bool StopReplay(int WindowIndex)
        {
            bool ret = false;
            ret = UcVideoCtrl.StopReplay(WindowIndex);
            return ret;
        }
        /// <summary>
        /// 单帧
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <returns></returns>
        public bool SingFrameReplay(int WindowIndex)
        {
            bool ret = false;
            string Msg = "";
            ret = UcVideoCtrl.SingFrameReplay(WindowIndex);
            if (ret)
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "SingleFramePlayRecordSuccess");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_SINGLE_PLAY_SUCCESS;
                }
                AppendMsg(Msg, true);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "SingleFramePlayRecordErro");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_SINGLE_PLAY_ERROR;
                }
                AppendMsg(Msg, true);
            }
            return ret;
        }
        /// <summary>
        /// 缩放回放
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <param name="strScale"></param>
        /// <returns></returns>
        public bool ZoomReplay(int WindowIndex, string strScale)
        {
            bool ret = false;
            string Msg = "";
            ret = UcVideoCtrl.ZoomReplay(WindowIndex, strScale);
            if (ret)
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "fast-forwardSuccess");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_SPEED_SUCCESS;
                }
                AppendMsg(Msg, false);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "fast-forwardErro");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_SPEED_FAIL;
                }
                AppendMsg(Msg, false);
            }
            return ret;
        }
        /// <summary>
        /// 获取电视墙选中窗口
        /// </summary>
        /// <returns></returns>
        public short GetCurrentSelectWindowIndex()
        {
            return UcVideoCtrl.GetCurrentSelectWindowIndex();
        }
        /// <summary>
        /// 设置电视墙全屏
        /// </summary>
        public void SetWindowFullScreen()
        {
            UcVideoCtrl.SetWindowFullScreen();
        }

        /// <summary>
        /// Failure selects the operate-info tab, success does not, so only problems take the user
        /// away from the current tab.
        /// </summary>
        public void ResumeRePlay(int WindowIndex)
        {
            bool ret = UcVideoCtrl.ResumeRePlay(WindowIndex);
            string Msg = "";
            if (ret)
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "recoverRecordPlaySuccess");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_RECOVER_RECORD_PLAY_SUCCESS;
                }
                AppendMsg(Msg, false);
            }
            else
            {
                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "recoverRecordPlayErro");
                if (Msg == "")
                {
                    Msg = LanguageHelper.g_DefaultLanguageDict.KEY_RECOVER_RECORD_PLAY_FAIL;
                }
                AppendMsg(Msg, true);
            }
        }

        /// <summary>
        /// 录制picturebox开始
        /// </summary>
        /// <param name="nIndex">窗口索引</param>
        /// <returns></returns>
        public short StartRecordFiles(short nIndex)                     
        {
            if (nIndex == -1)
            {
                nIndex = GetCurrentSelectWindowIndex();
            }
            if (nIndex >= 0)
            {
               return UcVideoCtrl.StartRecordFiles(nIndex,0);
            }
            return -1;
        }

        /// <summary>
        /// PicBox录制结束
        /// </summary>
        /// <param name="nIndex">窗口索引</param>
        /// <returns></returns>
        public short StopRecordFiles(short nIndex)
        {
            if (nIndex == -1)
            {
                nIndex = GetCurrentSelectWindowIndex();
            }
            if (nIndex >= 0)
            {
                return UcVideoCtrl.StopRecordFiles(nIndex);
            }
            return -1;
        }
        /// <summary>
        /// 获取录像文件日志
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public string GetRecordFilesPath(short nIndex)
        {
           return UcVideoCtrl.GetRecordFilesPath( nIndex);
        }
        /// <summary>
        /// 新增关闭当前窗体接口
        /// </summary>
        /// <param name="windowIndex">当前窗口号</param>
        /// <returns></returns>
        public void CloseSelectWindowVideo(int windowIndex)
        {
            try
            {               
                UcVideoCtrl.CloseSelectVideo(windowIndex);
            }
            catch (Exception ex)
            {

                torroRix.Comm.LogManager.WriteErrorLog("【Close current window】" + ex.Message);
            }
        }
        /// <summary>
        /// 关闭所有窗体视频
        /// </summary>
        /// <returns></returns>
        public void CloseAllWindowVideo()
        {
            try
            {
                short minWindowIndex = UcVideoCtrl.GetMinWindowNum;
                short maxWindowIndex = UcVideoCtrl.GetMaxWindowNum;
                List<int> windowIndexList = new List<int>();
                for (short i = minWindowIndex; i <= maxWindowIndex; i++)
                {
                    windowIndexList.Add(i);
                }
                UcVideoCtrl.CloseAllVideo();
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog("【Close all window】" + ex.Message);
            }

        }
        /// <summary>
        /// 登陆服务器
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        public bool LoginServer(UserInfoModel oUserInfoModel)
        {
            if (LoginServerExist(oUserInfoModel))
            {
                return true;
            }
            int ret =  UcVideoCtrl.LoginServer(oUserInfoModel);
            if (ret >=0)
            {
                return true;
            }
            return false;


        }
        /// <summary>
        /// 判断服务器是否登录成功
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        /// <returns></returns>
        public bool LoginServerExist(UserInfoModel oUserInfoModel)
        {
            int lUserID = UcVideoCtrl.LoginExist(oUserInfoModel);
            if (lUserID > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Raised by a TrackBar when the user asks to download a time segment. UserData is the
        /// window index, which also finds the bar. On success the returned handle is stored against
        /// the segment TimeScrapId, and the destination path and file name come from the
        /// VideoReplayModel held in the bar's Tag. Exceptions are logged and swallowed.
        /// </summary>
        void trackbar_OnDownLoadEvent(int UserData, int TimeScrapId, DateTime StartTime, DateTime EndTime)
        {
            try
            {

                TrackBar trackBar = GetTrackBar(UserData);
                if (trackBar != null)
                {
                    int DownLoadHandle = -1;
                    // DownLoadHandle starts at -1 and is filled by the call. Only DownLoadSuccess
                    // stores it on the bar.
                    VideoUtils.DownLoadResult oDownLoadResult = UcVideoCtrl.DownLoadRecord(UserData, StartTime, EndTime, out DownLoadHandle);
                    if (oDownLoadResult == VideoUtils.DownLoadResult.DownLoadSuccess)
                    {
                        trackBar.SetDownLoadHandle(TimeScrapId, DownLoadHandle);
                        VideoReplayModel oVideoReplayModel = (VideoReplayModel)trackBar.Tag;
                        if (oVideoReplayModel != null)
                        {
                            trackBar.SetDownFilePah(DownLoadHandle, oVideoReplayModel.DestFilepath, oVideoReplayModel.DestFileName);
                        }

                        string Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "ExecuteDownRecordSuccessAndDownLoading");
                        if (Msg == "")
                        {
                            Msg = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADING;
                        }
                        AppendMsg(Msg, false);
                    }
                    else
                    {
                        string Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "ExecuteDownRecordErro");
                        if (Msg == "")
                        {
                            Msg = LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_FAIL;
                        }
                        AppendMsg(LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOAD_FAIL, true);
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }


        }
        /// <summary>
        /// Only the handle matters. The window index that the bar also passes is not used.
        /// </summary>
        void trackbar_OnCannelDownLoadEvent(int UserData, int DownLoadHandle)
        {
            UcVideoCtrl.StopFilePlayDownLoad(DownLoadHandle);
        }
        /// <summary>
        /// A bar still at -1 is not bound to a window, so there is nothing to seek. The playback
        /// tab is still selected. The flag blocks UcVideoCtrl_OnwindowCurePlayTimeHandler during
        /// the seek and is restored afterwards.
        /// </summary>
        void trackbar_OnResponeDateTime(int UserData, DateTime CureTime)
        {
            isUpdateTrackBarTime = false;
            if (UserData != -1)
            {
                UcVideoCtrl.SetFilePlayCurPos(UserData, CureTime);
            }
            tabControlSelectedTab(tabiRecordBack);
            isUpdateTrackBarTime = true;
        }
        /// <summary>
        /// Returns the first bar bound to windowIndex, or null if no bar is bound to it.
        /// </summary>
        private TrackBar GetTrackBar(int windowIndex)
        {
            for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
            {
                TrackBar oItem = (TrackBar)pnlExContentWin.Controls[i];
                if (oItem.UserData == windowIndex)
                {
                    return oItem;
                }
            }
            return null;
        }
        /// <summary>
        /// Both bars are found before either one changes, so a swap does not find a bar it has just
        /// renamed. Example: moving window 2 to 5 makes the bar for 2 answer to 5 and the bar for 5
        /// answer to 2. When only one side has a bar, that bar alone is moved.
        /// </summary>
        void UcVideoCtrl_OnUpdateWindowIndex(int FromIndex, int ToIndex)
        {
            TrackBar FromItem = GetTrackBar(FromIndex);
            TrackBar ToItem = GetTrackBar(ToIndex);
            if(FromItem!=null)
            {
                FromItem.UserData = ToIndex;
            }
            if (ToItem != null)
            {
                ToItem.UserData = FromIndex;
            }
        }
        /// <summary>
        /// Shows only the bar bound to WindowIndex, hides all others, and keeps the shown one in
        /// the panel's Tag.
        /// </summary>
        private void ShowTrackBar(Int16 WindowIndex)
        {
            for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
            {
                TrackBar oItem = (TrackBar)pnlExContentWin.Controls[i];
                if (oItem.UserData == WindowIndex)
                {
                    pnlExContentWin.Tag = oItem;
                    oItem.Visible = true;
                }
                else
                {
                    oItem.Visible = false;
                }
            }
        }
        /// <summary>
        /// Removes only the first bar bound to the window. Stopping right after the removal also
        /// keeps the loop off the changed collection.
        /// </summary>
        private void ClearTrackBar(int WindowIndex)
        {
            for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
            {
                TrackBar oItem = (TrackBar)pnlExContentWin.Controls[i];
                if (oItem.UserData == WindowIndex)
                {
                    pnlExContentWin.Controls.Remove(oItem);
                    break;
                }
            }
        }

        /// <summary>
        /// Pushes the play time to the bar of WindowIndex. When isStartReplay is true, an unbound
        /// bar (-1) that comes before it is claimed for this window and receives the time instead.
        /// At most one bar is updated per call. A claim still happens while isUpdateTrackBarTime is
        /// false, but then no time is written.
        /// </summary>
        void UcVideoCtrl_OnwindowCurePlayTimeHandler(Int16 WindowIndex, DateTime CureTime, bool isStartReplay)
        {
            for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
            {
                bool isUpdate = false;
                TrackBar oItem = (TrackBar)pnlExContentWin.Controls[i];
                if (oItem.UserData == WindowIndex)
                {
                    isUpdate = true;
                }
                else if (oItem.UserData == -1)
                {
                    if (isStartReplay == true)
                    {
                        oItem.UserData = WindowIndex;
                        isUpdate = true;
                    }
                }
                if (isUpdateTrackBarTime == true)
                {
                    if (isUpdate == true)
                    {
                        oItem.SetCureTime(CureTime);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Progress callbacks enter here and are passed on to UpdateDownLoadPos.
        /// </summary>
        void UcVideoCtrl_OnOutDownLoadPosHandler(int DownLoadHandle, Int32 pos)
        {
            UpdateDownLoadPos(DownLoadHandle, pos);
        }

        private delegate void UpdateDownLoadWinDelegate(int DownLoadHandle, int pos);
        /// <summary>
        /// Off the UI thread, Invoke calls the handler above, which re-enters this method where
        /// InvokeRequired is now false. Each child that is a TrackBar receives the handle and
        /// position. Here non-trackbar children are skipped, not cast.
        /// </summary>
        private void UpdateDownLoadPos(int DownLoadHandle, Int32 pos)
        {
            if (this.InvokeRequired)
            {
                UpdateDownLoadWinDelegate d = new UpdateDownLoadWinDelegate(UcVideoCtrl_OnOutDownLoadPosHandler);
                this.Invoke(d, new object[] { DownLoadHandle, pos });
            }
            else
            {
                for (int i = 0; i < pnlExContentWin.Controls.Count; i++)
                {
                    TrackBar item = pnlExContentWin.Controls[i] as TrackBar;
                    if (item != null)
                    {
                        item.SetDownLoadPos(DownLoadHandle, pos);
                    }

                }
            }
        }
        /// <summary>
        /// Delegate type used by AppendMsg to marshal onto the UI thread.
        /// </summary>
        private delegate void AppendMsgDelegate(string msg, bool isUpdateTab);
        /// <summary>
        /// Adds a timestamped entry to the operation list. Empty text is ignored. Once four entries
        /// exist the whole list is cleared before the next one is added, so a fifth message leaves
        /// a list of just that message. The duplicate check compares the full text including the
        /// timestamp, so repeated text is dropped only when its timestamp string is also the same.
        /// The tab switch happens only when an entry is actually added.
        /// </summary>
        private void DoAppendMsg(string msg, bool isUpdateTab)
        {
            try
            {
                if (msg !="")
                {
                    if (lstMsg.Items.Count >= 4)
                    {
                        lstMsg.Items.Clear();
                    }
                    msg = msg + "【" + DateTime.Now.ToString() + "】";
                    bool isExist = ExistMsg(msg);
                    if (!isExist)
                    {

                        lstMsg.Items.Add(msg);
                        if (isUpdateTab)
                        {
                            tabControlSelectedTab(tabiReltimeContent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Exact, case-sensitive comparison against every item, each read as a string.
        /// </summary>
        private bool ExistMsg(string strMsg)
        {
            foreach (string Item in lstMsg.Items)
            {
                if (strMsg == Item)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Safe to call from any thread. Off the UI thread it blocks until the entry has been
        /// added.
        /// </summary>
        private void AppendMsg(string msg, bool isUpdateTab = false)
        {
            if (this.InvokeRequired)
            {
                AppendMsgDelegate d = new AppendMsgDelegate(DoAppendMsg);
                this.Invoke(d, new object[] { msg, isUpdateTab });
            }
            else
            {
                DoAppendMsg(msg, isUpdateTab);
            }
        }

        /// <summary>
        /// Makes the tab visible before selecting it, which is how the tabs hidden in Load
        /// reappear. Selecting the operate-info tab here also undoes IsShowOperateInfo = false.
        /// </summary>
        private void tabControlSelectedTab(TabItem item)
        {
            item.Visible = true;
            tctlVideoReplay.SelectedTab = item;
        }
        #region 控制宝继续升级
        /// <summary>
        /// Same list that CloseAllVideo checks before asking for confirmation.
        /// </summary>
        public List<int> GetRecording()
        {
            return UcVideoCtrl.GetRecordList();
        }
        /// <summary>
        /// Forwarded unchanged to the video control.
        /// </summary>
        public bool SetServerInfo(string sType, List<P2PServerInfo> P2PServerList)
        {
            return UcVideoCtrl.SetServerInfo(sType, P2PServerList);
        }
        #endregion
        //发送指令
        public void SendInstruct(MsgType oMsgType, Object ParameterObject)
        {
            if (this.InvokeRequired)
            {
                SendInstuctDelegate d = new SendInstuctDelegate(DoSendInstuct);
                this.Invoke(d, new object[] { oMsgType, ParameterObject });
            }
            else
            {
                DoSendInstuct(oMsgType, ParameterObject);
            }
        }
        private delegate void SendInstuctDelegate(MsgType oMsgType, Object ParameterObject);
        /// <summary>
        /// Dispatches a request on MsgType. Each call gets a fresh ResponseMsgModel that the
        /// branches fill and raise; many raise it with a null target id. Several branches parse
        /// ParameterObject.ToString() with short.Parse, so a null or non-numeric parameter throws
        /// FormatException or NullReferenceException to the caller. Types without a case are
        /// ignored.
        /// </summary>
        private void DoSendInstuct(MsgType oMsgType, Object ParameterObject)
        {
            bool ret = false;
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            VideoMsgModel oVideoMsgModel = null;
            Int16 WindowIndex = -1;
            string Msg = "";
            switch (oMsgType)
            {
                case MsgType.SetWindowNumReq://设置窗口个数
                    // The short variable is reused here to hold a window count, not an index.
                    WindowIndex = short.Parse(ParameterObject.ToString());
                    SetWindowNum(WindowIndex);
                    break;
                case MsgType.OP_VideoOpen:
                case MsgType.OperatePlayVideoListByCameraIdReq://视频控制 通过摄像头ID列表打开视频
                    List<VideoModel> oVideoModelList = (List<VideoModel>)ParameterObject;
                    if (oVideoModelList != null)
                    {
                        OpenVideo(oVideoModelList);
                    }
                    break;
                // Recognised but does nothing.
                case MsgType.OperatePlayOneVideoReq://视频控制 通过一组摄像头打开视频
                    break;
                // A null parameter leaves -1. This path goes through CloseSelectVideo, which may
                // ask for confirmation when the window is recording.
                case MsgType.OP_VideoClose:
                case MsgType.OperateCloseVideoReq://视控-关闭某窗口视频
                    if (ParameterObject != null)
                    {
                        WindowIndex = short.Parse(ParameterObject.ToString());
                    }
                    CloseSelectVideo(WindowIndex);
                    break;
                // This path closes directly through UcVideoCtrl, with no confirmation and no
                // loading indicator.
                case MsgType.Req_VideoClose:
                case MsgType.OperateCloseCurrentWndVideoReq://视控-关闭当前窗口视频
                    if (ParameterObject != null)
                    {
                        WindowIndex = short.Parse(ParameterObject.ToString());
                    }
                    UcVideoCtrl.CloseSelectVideo(WindowIndex);
                    break;
                case MsgType.Req_VideoAllClose:
                case MsgType.OperateCloseAllVideolReq://视控-关闭全部窗口视频
                    CloseAllVideo();
                    break;
                // A close-all response closes everything without asking, unlike the request above.
                case MsgType.OperateCloseAllVideolResp: //视控-关闭全部视频响应信息
                    UcVideoCtrl.CloseAllVideo();
                    break;
                // QueryType "1" searches and builds a timeline through RecordSearch. QueryType "0"
                // only queries UcVideoCtrl. Any other value does nothing. If the window is already
                // replaying, the user must confirm: Cancel ends the dispatch, and OK closes that
                // replay first.
                case MsgType.查询录像_请求:
                case MsgType.OperateVideoList://视控-录像查询   录像检索
                    VideoReplayModel oVideoReplayModel = (VideoReplayModel)ParameterObject;
                    if (oVideoReplayModel != null)
                    {
                        if (oVideoReplayModel.QueryType == "1")
                        {
                            if (UcVideoCtrl.CheckIsReplay(oVideoReplayModel, out WindowIndex))
                            {
                                if (!isUpdateReplay(WindowIndex)) return;
                            }
                            oVideoReplayModel.WindowIndex = WindowIndex;
                            RecordSearch(oVideoReplayModel);
                        }
                        if (oVideoReplayModel.QueryType == "0")
                        {
                            UcVideoCtrl.RecordSearch(oVideoReplayModel);
                        }
                    }
                    break;
                case MsgType.Req_CatchPicture:
                case MsgType.OperateCatchVideoPicReq://视控-视频截图
                    // The direct cast throws InvalidCastException when the parameter is not a
                    // VideoMsgModel. The null check covers only a null parameter.
                    oVideoMsgModel = (VideoMsgModel)ParameterObject;
                    if (oVideoMsgModel != null)
                    {
                        CatchPicture(oVideoMsgModel.WindowIndex, oVideoMsgModel.FileName);
                    }
                    break;
                case MsgType.Req_VideoStartTalk:
                case MsgType.OperateOnlyTalkStartReq://视控-对讲开始
                    //在列表窗口中的视频，如果可以找到对应的解码器的话，打开对讲
                    ret = StartTalk(-1);
                    FireOnSendInstruct(null, MsgType.OperateOnlyTalkStartResp, oResponseMsgModel);
                    break;
                case MsgType.Req_VideoStopTalk:
                case MsgType.OperateOnlyTalkStopReq://视控-对讲结束
                    //在列表窗口中的视频，如果可以找到对应的解码器的话，关闭对讲功能
                    ret = StopTalk(-1);
                    break;
                case MsgType.OperateAutUploadStartReq://视控-开始自动抓拍
                    // The response carries OK or Fail according to SeriesCatchPicture and goes out
                    // with a null target.
                    oVideoMsgModel = (VideoMsgModel)ParameterObject;
                    if (oVideoMsgModel != null)
                    {
                        ret = SeriesCatchPicture(oVideoMsgModel.WindowIndex,
                        oVideoMsgModel.FilePath, oVideoMsgModel.LTimeInter, oVideoMsgModel.Times);
                        if (ret)
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.OK;
                        }
                        else
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Fail;
                        }
                        FireOnSendInstruct(null, MsgType.OperateAutUploadStartResp, oResponseMsgModel);
                    }
                    break;
                case MsgType.Req_VideoStartListen:
                case MsgType.OperateOpenSonReq://视控-开启本地声音
                    // Opening sound sends no response. Closing sound, below, does.
                    ret = OpenSound(-1);
                    break;
                case MsgType.Req_VideoStopListen:
                case MsgType.OperateCloseSonReq://视控-关闭本地声音
                    ret = CloseSound(-1);
                    if (ret)
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.OK;
                    }
                    else
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.Fail;
                    }
                    FireOnSendInstruct(null, MsgType.OperateCloseSonResp, oResponseMsgModel);
                    break;

                case MsgType.播放录像指令请求:
                case MsgType.OperatePlayRecordByTimeReq://视控-按时间回播                  
                    // Plays by time. An active replay in the target window needs the same
                    // confirmation as a query. A document-type connection goes through
                    // RecordSearch with WindowIndex -1, so a timeline is built, and then returns.
                    // Other connection types need a free window (-100 means none) and start plain
                    // playback. Example: a document replay chooses its window inside RecordSearch,
                    // while a direct one starts in the window chosen by StartRePlay.
                    VideoReplayModel oVideoReplayModel2 = (VideoReplayModel)ParameterObject;
                    if (oVideoReplayModel2 != null)
                    {
                        if (UcVideoCtrl.CheckIsReplay(oVideoReplayModel2, out WindowIndex))
                        {
                            if (!isUpdateReplay(WindowIndex)) return;
                        }
                        oVideoReplayModel2.WindowIndex = WindowIndex;
                        bool isXml = false;
                        ConnectType oConnectType = GetConnectTypeByStr(oVideoReplayModel2.ConnType);
                        switch (oConnectType)
                        {
                            case ConnectType.Document:
                                isXml = true;
                                break;
                        }
                        if (isXml)
                        {
                            // -1 lets RecordSearch choose the window and bind the new trackbar to
                            // it.
                            oVideoReplayModel2.WindowIndex = -1;
                            RecordSearch(oVideoReplayModel2);
                            return;
                        }

                        short nextIndex = UcVideoCtrl.CheckAndGetwindowIndex(-1);
                        if (nextIndex == -100)
                        {
                            ret = false;
                            return;
                        }

                        ret = StartRePlay(oVideoReplayModel2);
                    }
                    break;
                case MsgType.OperateOffLineStopAutUploadReq://视控-设置开始回放时间
                    oVideoMsgModel = (VideoMsgModel)ParameterObject;
                    if (oVideoMsgModel != null)
                    {
                        // The response carries only the OK or Fail outcome of the seek.
                        ret = SetRePlayTime(oVideoMsgModel.WindowIndex, oVideoMsgModel.dateTime);
                        if (ret)
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.OK;
                        }
                        else
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Fail;
                        }
                        FireOnSendInstruct(null, MsgType.OperateOffLineStopAutUploadResp, oResponseMsgModel);
                    }
                    break;
                case MsgType.Req_VideoPause:
                case MsgType.OperatePausePlayRecordReq://视控-暂停回放视频              
                    // No response is raised for pause. The result appears only as a message from
                    // PauseReplay.
                    WindowIndex = short.Parse(ParameterObject.ToString());
                    ret = PauseReplay(WindowIndex);
                    break;
                case MsgType.Req_VideoStop:
                case MsgType.停止录像回放请求:
                case MsgType.OperateStopPlayRecordReq://视控-停止回放视频
                    // The response to "20001" carries the window index both as the ObjectEx value
                    // and as Remark text, so receivers can clear that window's state.
                    WindowIndex = short.Parse(ParameterObject.ToString());
                    ret = StopReplay(WindowIndex);
                    if (ret)
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.OK;
                    }
                    else
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.Fail;
                    }
                    oResponseMsgModel.MsgType = MsgType.OperateStopPlayRecordResp;
                    oResponseMsgModel.ObjectEx = WindowIndex;
                    oResponseMsgModel.Remark = WindowIndex.ToString();
                    FireOnSendInstruct("20001", MsgType.OperateStopPlayRecordResp, oResponseMsgModel);
                    break;
                case MsgType.OperateSingFramePlayRecordReq://视控-单帧回放视频
                    // Result reported as OK or Fail with a null target.
                    WindowIndex = short.Parse(ParameterObject.ToString());
                    ret = SingFrameReplay(WindowIndex);
                    if (ret)
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.OK;
                    }
                    else
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.Fail;
                    }
                    FireOnSendInstruct(null, MsgType.OperateSingFramePlayRecordResp, oResponseMsgModel);
                    break;

                case MsgType.Req_VideoReconvertScale:
                case MsgType.OperateFastforwardReq://视控-快进
                    // Same OK or Fail pattern as the other playback controls.
                    oVideoMsgModel = (VideoMsgModel)ParameterObject;
                    if (oVideoMsgModel != null)
                    {
                        ret = ZoomReplay(oVideoMsgModel.WindowIndex, oVideoMsgModel.strScale);
                        if (ret)
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.OK;
                        }
                        else
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Fail;
                        }
                        FireOnSendInstruct(null, MsgType.OperateFastforwardResp, oResponseMsgModel);
                    }
                    break;

                case MsgType.QueryPlayingStreamCenterIndexReq://查询正在播放的流媒体服务器编号 选中
                    // Remark and ObjectEx carry the selected index even on Fail, so a receiver
                    // gets the negative value as well.
                    short selectIndex = GetCurrentSelectWindowIndex();
                    ret = selectIndex >= 0;
                    if (ret)
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.OK;
                    }
                    else
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.Fail;
                    }
                    oResponseMsgModel.Remark = selectIndex.ToString();
                    oResponseMsgModel.ObjectEx = selectIndex;
                    FireOnSendInstruct(null, MsgType.QueryPlayingStreamCenterIndexResp, oResponseMsgModel);
                    break;
                case MsgType.Req_VideoFullScreen:
                case MsgType.SetFunScreenReq:
                    SetWindowFullScreen();
                    break;

                case MsgType.Req_VideoRecordStart:
                case MsgType.StartRecordFilesReq://操作指令-PicBox开始本地录像

                    // Only a return value of exactly 1 is OK. Any other code, including -1 for no
                    // selected window, is Fail.
                    short resultCode = StartRecordFiles(-1);
                    if (resultCode == 1)
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.OK;
                    }
                    else
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.Fail;
                    }
                    FireOnSendInstruct(null, MsgType.StartRecordFilesResp, oResponseMsgModel);
                    break;
                case MsgType.Req_VideoRecordStop:
                case MsgType.StopRecordFilesReq://操作指令-PicBox停止本地录像

                    // Stopping gives no response and ignores the return value.
                    StopRecordFiles(-1);
                    break;
                case MsgType.getHostXmlInfo:
                case MsgType.SendData:
                case MsgType.UCMonitorTree_GetDeviceTree:
                case MsgType.OP_GetDeviceTree:
                case MsgType.GetDeviceListReq://获取设备信息
                    // Only a UserInfoModel parameter triggers a device-list load. Anything else is
                    // ignored silently.
                    UserInfoModel oUserInfoModel = ParameterObject as UserInfoModel;
                    if (oUserInfoModel != null)
                    {
                        GetDeviceList(oUserInfoModel);
                    }
                    break;
                // Always answers "20001" with SetCameraNameResp. When the rename fails, the
                // localized text is also queued in ShowMsgModelDataPool. A null model gives a
                // parameter-error remark. Only failures add an operation message.
                case MsgType.SetCameraNameReq://修改摄像头名称
                    string Remark = "";
                    VideoModel oVideoModel = ParameterObject as VideoModel;
                    oResponseMsgModel.MsgType = MsgType.SetCameraNameResp;
                    if (oVideoModel != null)
                    {
                        bool ret1 = UcVideoCtrl.SetVideoDeviceName(oVideoModel);
                        if (ret1)
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.OK;
                            oResponseMsgModel.Remark = oVideoModel.CameraName;
                        }
                        else
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Fail;
                            Remark = LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_NAME_FAIL;
                            oResponseMsgModel.Remark = Remark;//"修改摄像头名称失败";

                            ShowMsgModel oShowMsgModel = new ShowMsgModel();
                            oShowMsgModel.Content = Remark;
                            ShowMsgModelDataPool.AddShowMsgModel(oShowMsgModel);
                        }
                        oResponseMsgModel.ObjectEx = oVideoModel.ObjextEx;
                    }
                    else
                    {
                        oResponseMsgModel.ErroCode = ErrorCode.Fail;
                        Remark = SetLanguageValue.GetItemValueByItemKey(Lanugage,
                                                                        ControlId,
                                                                        "SetDeviceNameErroForParameErro");
                        if (Remark == "")
                        {
                            Remark = LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_NAME_PARAMETER_ERROR;
                        }
                        oResponseMsgModel.Remark = Remark;//"修改摄像头名称失败,传入的参数错误";

                    }
                    if (oResponseMsgModel.ErroCode == ErrorCode.Fail)
                    {
                        AppendMsg(Remark);
                    }
                    FireOnSendInstruct("20001", MsgType.SetCameraNameResp, oResponseMsgModel);
                    break;
                // Refuses a second download of the same video, in which case the passed model is
                // marked Fail and a message is shown. Otherwise the download starts, and a handle
                // of -1 means Fail. The offline request gets the offline response type. Only the
                // OperateDownRecordResp variant is passed to ucDownloadList.
                case MsgType.downloadRecord:
                case MsgType.OperateOffLineDownRecord:
                case MsgType.OperateDownRecord://发送录像下载指令
                    DownloadTaskModel oDownloadTaskModel = ParameterObject as DownloadTaskModel;
                    if (oDownloadTaskModel != null)
                    {
                        //判断录像是否已经开始下载了 下载就不方法继续下载
                        bool isExist = UcVideoCtrl.CheckDownLoadExist(oDownloadTaskModel.VideoModel);
                        if (!isExist)
                        {
                            int DownLoadHandle = UcVideoCtrl.DownLoadRecord(oDownloadTaskModel);
                            oResponseMsgModel.ErroCode = ErrorCode.OK;
                            if (DownLoadHandle == -1)
                            {
                                oResponseMsgModel.ErroCode = ErrorCode.Fail;
                            }
                            MsgType oTempMsgType = MsgType.OperateDownRecordResp;
                            //离线下载成功
                            if (oMsgType == MsgType.OperateOffLineDownRecord)
                            {
                                oTempMsgType = MsgType.OperateOffLineDownRecordResp;
                            }
                            oResponseMsgModel.MsgType = oTempMsgType;
                            oResponseMsgModel.ObjectEx = oDownloadTaskModel;

                            if (oResponseMsgModel.MsgType == MsgType.OperateDownRecordResp)
                            {
                                ucDownloadList.SendInstruct(oTempMsgType, oResponseMsgModel);
                            } 
                        }
                        else
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Fail;
                            AppendMsg(LanguageHelper.g_DefaultLanguageDict.KEY_DOWNLOADING_CURRENT_RECORD, true);
                            oDownloadTaskModel.DownloadState = DownloadState.Fail;
                        }
                    }
                    break;
                case MsgType.StopDownload:
                case MsgType.CannelDownLoad:
                case MsgType.StopDownLoadOperateWebReq:
                    // The parameter is unboxed to int, so it must be a boxed int. A short, long or
                    // string throws InvalidCastException.
                    UcVideoCtrl.StopFilePlayDownLoad((int)ParameterObject);
                    break;
                case MsgType.Req_VideoPlay:
                case MsgType.VideoCtrlContinueResp://视控-对盘操作继续播放视频响应
                    // -1 is passed on to ResumeRePlay unchanged.
                    ResumeRePlay(-1);
                    break;
                // Recognised but does nothing here.
                case MsgType.OperateLogout://会话退出
                    break;
                case MsgType.VideoCtrlResetPasswordReq://视控-重置密码

                    break;
                case MsgType.OP_LogOut:
                case MsgType.LogoutReq://退出视频服务器
                    // Only a UserInfoModel parameter logs out.
                    UserInfoModel oTempUserInfoModel = ParameterObject as UserInfoModel;
                    if (oTempUserInfoModel != null)
                    {
                        UcVideoCtrl.LogOutServer(oTempUserInfoModel);
                    }
                    break;
                case MsgType.VideoCtrlSetLanguageReq://视控-设置语言
                    // A null parameter throws NullReferenceException from ToString.
                    UcVideoCtrl.SetLanguage(ParameterObject.ToString());
                    break;
                case MsgType.GetRecordListReq://获取当前工作站正在播放的录像
                    // Reply goes out through GetRecordList to "10006" and "20001".
                    List<Int32> RecordList = UcVideoCtrl.GetRecordList();
                    GetRecordList(RecordList, MsgType.GetRecordListResp, ErrorCode.OK);
                    break;
                case MsgType.GetDownLoadTaskListReq://获取当前工作站下载录像列表
                    // The reply carries only the count of downloads, 0 when the list is null, not
                    // the list itself.
                    List<DownloadTaskModel> downLoadList = UcVideoCtrl.GetDownLoadList();
                    int DownloadCount = 0;
                    if (downLoadList != null)
                    {
                        DownloadCount = downLoadList.Count;
                    }
                    oResponseMsgModel.ErroCode = ErrorCode.OK;
                    oResponseMsgModel.MsgType = MsgType.GetDownLoadTaskListResp;
                    oResponseMsgModel.ObjectEx = DownloadCount;

                    FireOnSendInstruct("10006", oResponseMsgModel.MsgType, oResponseMsgModel);
                    FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                    break;
                case MsgType.OP_RecordLogOutCheck:
                case MsgType.GetWorkStationRecordListReq://视控-查询某工作站的正在播放的录像
                    // Reuses the variables declared in earlier case sections, which C# allows
                    // because the switch sections share one scope.
                    oUserInfoModel = ParameterObject as UserInfoModel;
                    if (oUserInfoModel != null)
                    {
                        RecordList = UcVideoCtrl.GetRecordList(oUserInfoModel);
                        GetRecordList(RecordList, MsgType.GetWorkStationRecordListResp, ErrorCode.OK);
                    }
                    break;
                case MsgType.StartResumeDownLoadReq://断点续传下载录像
                    DownloadTaskModel oDownloadTaskModel2 = ParameterObject as DownloadTaskModel;
                    if (oDownloadTaskModel2 != null)
                    {
                        // Resuming relies on the stored task model. A non-DownloadTaskModel
                        // parameter is ignored.
                        UcVideoCtrl.DownloadContinue(oDownloadTaskModel2);
                    }
                    break;
                // Forwarded to the download list under the request type itself, wrapped in a
                // response model.
                case MsgType.GetRecordLocalPathReq:
                    oResponseMsgModel.MsgType = MsgType.GetRecordLocalPathReq;
                    oResponseMsgModel.ObjectEx = ParameterObject;
                    ucDownloadList.SendInstruct(MsgType.GetRecordLocalPathReq, oResponseMsgModel);
                    break;
                case MsgType.保存下载路径:
                case MsgType.SetRecordLocalPathReq:
                    // Sends the parameter text as the new download path.
                    UcVideoCtrl.SetRecordDownloadPath(ParameterObject.ToString());
                    break;
                case MsgType.请求上一次设置的文件下载路径信息:
                case MsgType.GetRecordLocalPathResp:
                    // Nothing is returned to the requester here.
                    UcVideoCtrl.GetRecordDownloadPath();
                    break;
                // These are passed to the download list with the incoming type and parameter
                // wrapped in a response model.
                case MsgType.Download_Add:
                case MsgType.DeleteVideoHost:
                case MsgType.StopDownLoadResp://停止下载
                case MsgType.InitDownRecordHandleResp://获取下载进度
                case MsgType.GetDownLoadStatusResp://获取录像下载状态响应
                    oResponseMsgModel.MsgType = oMsgType;
                    oResponseMsgModel.ObjectEx = ParameterObject;
                    ucDownloadList.SendInstruct(oMsgType, oResponseMsgModel);
                    break;
                case MsgType.Cmd_VideoWindowChangeSplitWindowCount:
                case MsgType.PI_SetWindowCount:
                case MsgType.OperateWindowClearByIndexReq://清空窗口通过传的编码
                    // The inner parameter is unboxed to int and used as the window count. Any
                    // other boxed type throws InvalidCastException.
                    MsgModel oMsgModel = ParameterObject as MsgModel;
                    if (oMsgModel != null)
                    {
                        UcVideoCtrl.SetWindowNum((int)oMsgModel.ParameterObject);
                    }
                    break;
                case MsgType.StartDeviceSearchReq://开始搜索设备
                    StartDeviceSearch();
                    break;
                case MsgType.OP_SendPzt:
                case MsgType.EN_DVS_BEENPTZCTRL_VALUE:
                case MsgType.ElectronicMapPtzControlReq://电子地图摄像头PTZ控制操作
                    
                    // The direct cast throws for any parameter that is not a PtzModel. The command
                    // goes to the window selected on the wall, not to a window named in the model,
                    // and only when that window is playing. If the window's user and channel are
                    // known, the Direct permission is checked: a denial shows a message box and
                    // returns without raising a response. Success adds PTZControl's message and
                    // this one. When both resolve to the same text with the same timestamp, the
                    // second is dropped as a duplicate.
                    PtzModel oPtzModel = ((PtzModel)(ParameterObject));
                    if (oPtzModel != null)
                    {
                        //判断是否打开
                        WindowIndex = GetCurrentSelectWindowIndex();
                        bool isExist = UcVideoCtrl.CheckVideoPlayModelExExist(WindowIndex);
                        if (isExist)
                        {
                            string ChannelId = "";
                            UserInfoModel oUserInfoModel1 = UcVideoCtrl.GetUserInfoModel(WindowIndex, out ChannelId);
                            if (oUserInfoModel1 != null && ChannelId != "")
                            {
                                string Msg1 = "";
                                bool isRight = UserChannelRightDataPool.CheckVideoRight(oUserInfoModel1, ChannelId, PermissionType.Direct, out Msg1);

                                if (!isRight)
                                {
                                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_UNRIGHT_HINT, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                                    return;
                                }
                            }

                            // The command uses the selected window checked above.
                            bool ret1 = PTZControl(
                                (int)oPtzModel.CmdValue,
                                WindowIndex,
                                oPtzModel.CmdParam,
                                oPtzModel.PtzSpeed);
                            if (ret1)
                            {
                                oResponseMsgModel.ErroCode = ErrorCode.OK;
                                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PtzSuccess");
                                Msg = Msg == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_SUCCESS : Msg;
                                AppendMsg(Msg, true);
                            }
                            else
                            {
                                oResponseMsgModel.ErroCode = ErrorCode.Fail;
                                Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PtzErro");
                                Msg = Msg == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_ERROR : Msg;
                                AppendMsg(LanguageHelper.g_DefaultLanguageDict.KEY_PTZ_ERROR, true);
                            }
                            // The response is raised only when the window is open. The not-open
                            // branch below adds a message but raises nothing.
                            FireOnSendInstruct(null, MsgType.ElectronicMapPtzControlResp, oResponseMsgModel);
                        }
                        else
                        {
                            oResponseMsgModel.ErroCode = ErrorCode.Fail;
                            Msg = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "PtzErro");
                            Msg = Msg == "" ? LanguageHelper.g_DefaultLanguageDict.KEY_DO_AFTER_OPENED_VIDEO : Msg;
                            AppendMsg(LanguageHelper.g_DefaultLanguageDict.KEY_DO_AFTER_OPENED_VIDEO, true);
                        }
                    }
                    break;
                case MsgType.SaveVideoInfo://保存实时视频工作站状态
                    oUserInfoModel = ParameterObject as UserInfoModel;
                    if (oUserInfoModel != null)
                    {
                        // Saving the workstation state is done through a server login with the
                        // given user.
                        UcVideoCtrl.LoginServer(oUserInfoModel);
                    }
                    break;
                case MsgType.SaveLastOperateReq://保存上次操作
                    // UcVideoCtrl.SaveLastOperate, SetVideoAndPicturePath, SetVideoParam and
                    // GetVideoParam are called without any response from here. Parameter requests
                    // need a VideoModel.
                    UcVideoCtrl.SaveLastOperate();
                    break;
                case MsgType.SetVideoAndPicturePathReq://设置子系统截图录像存储路径
                    UcVideoCtrl.SetVideoAndPicturePath();
                    break;
                case MsgType.SetVideoParamReq://设置视频参数
                    VideoModel oVideoModel2 = ParameterObject as VideoModel;
                    if (oVideoModel2 != null)
                    {
                        UcVideoCtrl.SetVideoParam(oVideoModel2);
                    }
                    break;
                case MsgType.GetVideoParamReq://获取视频参数
                    VideoModel oVideoModel3 = ParameterObject as VideoModel;
                    if (oVideoModel3 != null)
                    {
                        UcVideoCtrl.GetVideoParam(oVideoModel3);
                    }
                    break;
                // These response types are recognised and ignored so they do not loop back.
                case MsgType.ElectronicMapPtzControlResp:
                    break;
                case MsgType.OperateWindowClearByIndexResp:
                    break;
                case MsgType.OP_GetWindowCount:
                case MsgType.DisplayEffectReq://鹰眼控制指令-显示效果
                    // The parameter text must parse as a short, otherwise Int16.Parse throws.
                    UcVideoCtrl.SetDisplayEffect(Int16.Parse(ParameterObject.ToString()));
                    break;
                default:
                    break;
            }


        }
        /// <summary>
        /// 获取工作站正在播放的录像列表
        /// </summary>
        /// <param name="recordList"></param>
        /// <param name="oMsgType"></param>
        /// <param name="ErroCode"></param>
        private void GetRecordList(List<Int32> recordList, MsgType oMsgType, ErrorCode ErroCode)
        {
            ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
            oResponseMsgModel.ErroCode = ErroCode;
            oResponseMsgModel.MsgType = oMsgType;
            oResponseMsgModel.ObjectEx = recordList;

            //用于主界面
            FireOnSendInstruct("10006", oResponseMsgModel.MsgType, oResponseMsgModel);
            FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
        }
        /// <summary>
        /// 通过字符转换为连接类型
        /// </summary>
        /// <param name="ConnectTypeName"></param>
        /// <returns></returns>
        private ConnectType GetConnectTypeByStr(string ConnectTypeName)
        {
            return (ConnectType)EnumHelper.GetEnumNumberValue(typeof(ConnectType), ConnectTypeName);
        }
        /// <summary>
        /// 获取工作站下列表
        /// </summary>
        /// <param name="oUserInfoModel"></param>
        private void GetDeviceList(UserInfoModel oUserInfoModel)
        {
            try
            {
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                string xmlStr = UcVideoCtrl.GetUserDeviceList(oUserInfoModel);
                if (xmlStr != "")
                {
                    oResponseMsgModel.ErroCode = ErrorCode.OK;
                    oResponseMsgModel.Remark = xmlStr;
                    //设置服务器菜单树结构
                    DeviceTreeModel oDvsModel = new DeviceTreeModel();

                    //初始化Web服务器对象
                    ZALTABEXWebServiceBll zaltabexWebServiceBll = null;
                    // The web service object is created only for this one device type string. For
                    // other types the device details keep their defaults.
                    if (oUserInfoModel.UserDeviceType == "ZALTABEX001")
                    {
                        zaltabexWebServiceBll = new ZALTABEXWebServiceBll(oUserInfoModel);
                    }

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(xmlStr);
                    List<DvsModelEx> DvsModelExList = new List<DvsModelEx>();
                    XmlNodeList nodeList = xmldoc.SelectNodes("DevicesList/DeviceInfo/Device[@NodeType='1' and @DevStatus='1']");

                    if (nodeList != null)
                    {
                        AddNodeToDvsModelExList(nodeList, DvsModelExList, oUserInfoModel, xmldoc, zaltabexWebServiceBll);
                    }
                    nodeList = xmldoc.SelectNodes("DevicesList/DeviceInfo/Device[@NodeType='1' and @DevStatus='2']");
                    if (nodeList != null)
                    {
                        AddNodeToDvsModelExList(nodeList, DvsModelExList, oUserInfoModel, xmldoc, zaltabexWebServiceBll);
                    }
                    oDvsModel.DvsModelExList = DvsModelExList;
                    nodeList = xmldoc.SelectNodes("DevicesList/DeviceInfo/Device[@NodeType='205' or @NodeType='201']");
                    List<GroupModel> GroupModelList = new List<GroupModel>();
                    if (nodeList != null)
                    {
                        foreach (XmlNode item in nodeList)
                        {
                            GroupModel oGroupModel = new GroupModel();
                            // Names in the XML are Base64-encoded UTF-8. A value that is not valid
                            // Base64 throws FormatException, which ends the whole load in the
                            // outer catch.
                            string ItemName = item.Attributes["DevName"].Value.Trim();
                            byte[] oTempByte = Convert.FromBase64String(ItemName);
                            string oTempStr = Encoding.UTF8.GetString(oTempByte);
                            oGroupModel.Name = oTempStr;
                            oGroupModel.ParentId = item.Attributes["ParentDevCode"].Value;
                            oGroupModel.GroupId = item.Attributes["DevCode"].Value;
                            oGroupModel.ParentId = item.Attributes["ParentDevCode"].Value;
                            int NodeType = 201;
                            int.TryParse(item.Attributes["NodeType"].Value, out NodeType);
                            oGroupModel.Type = NodeType;
                            GroupModelList.Add(oGroupModel);

                        }
                    }
                    oDvsModel.GroupModelList = GroupModelList;
                    oDvsModel.ObjectEx = oUserInfoModel.ObjectEx;
                    oResponseMsgModel.ObjectEx = oDvsModel;
                    // The pool is updated before any listener is told, so receivers reading
                    // DeviceDataPool see the new tree.
                    DeviceDataPool.UpdateDeviceTreeModel(oUserInfoModel.HostId, oDvsModel);

                    oResponseMsgModel.MsgType = MsgType.GetDeviceListResp;
                    if (zaltabexWebServiceBll != null)
                    {
                        InitUserChannelRightData(oUserInfoModel, oDvsModel, zaltabexWebServiceBll);
                    }
                    // Routing by requester: an empty SourceControlId goes to "20001". "30003"
                    // feeds the download list and also sends a copy retyped as
                    // DownloadGetCateGroupInfoResp to "20001". Any other id gets the response
                    // directly.
                    if (oUserInfoModel.SourceControlId == "")
                    {
                        FireOnSendInstruct("20001", oResponseMsgModel.MsgType, oResponseMsgModel);
                    }
                    else if (oUserInfoModel.SourceControlId == "30003")
                    {
                        ucDownloadList.SendInstruct(oResponseMsgModel.MsgType, oResponseMsgModel);
                        // A separate model is built so the copy's MsgType can change without
                        // altering the response already handed to the download list.
                        ResponseMsgModel rmm = new ResponseMsgModel();
                        rmm.Remark = oResponseMsgModel.Remark;
                        rmm.ObjectEx = oResponseMsgModel.ObjectEx;
                        rmm.MsgType = MsgType.DownloadGetCateGroupInfoResp;
                        rmm.ErroCode = oResponseMsgModel.ErroCode;
                        FireOnSendInstruct("20001", rmm.MsgType, rmm);
                    }
                    else
                    {
                        FireOnSendInstruct(oUserInfoModel.SourceControlId, oResponseMsgModel.MsgType, oResponseMsgModel);
                    }

                    // The web session is closed only after rights and device details have been
                    // read through it.
                    if (zaltabexWebServiceBll != null)
                    {
                        zaltabexWebServiceBll.Logout();
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }

        }

        /// <summary>
        /// Replaces the user's cached channel rights. Without a logged-in web service nothing
        /// changes. Otherwise the old entry for the user key is removed first, and new rights are
        /// fetched per device only when a web address and a positive port are set. An empty
        /// combined result leaves the key removed, not stored empty.
        /// </summary>
        private void InitUserChannelRightData(UserInfoModel oUserInfoModel, DeviceTreeModel oDeviceTreeModel, ZALTABEXWebServiceBll zaltabexWebServiceBll)
        {
            if (zaltabexWebServiceBll == null)
            {
                return;
            }
            if (!zaltabexWebServiceBll.isLogin)
            {
                return;
            }


            try
            {
                string Key = oUserInfoModel.GetKey();
                if (Key != "")
                {
                    UserChannelRightDataPool.Remove(Key);
                }

                ZALTABEXWebService.GetWebLanguageType();
                //加载通道权限
                if (oUserInfoModel.WebServerAddress != "" && oUserInfoModel.WebServerPort > 0)
                {
                    // Rights from all devices are collected and stored under the user key in one
                    // Add.
                    List<ChannelRightInfo> total = new List<ChannelRightInfo>();
                    foreach (DvsModelEx DvsModel in oDeviceTreeModel.DvsModelExList)
                    {
                        List<ChannelRightInfo> channelRightInfos = zaltabexWebServiceBll.GetAllAuthPloyTimeByUserInfoModel(oUserInfoModel, DvsModel);
                        if (channelRightInfos != null && channelRightInfos.Count > 0)
                        {
                            total.AddRange(channelRightInfos);
                        }
                    }
                    if (total.Count > 0)
                    {
                        UserChannelRightDataPool.Add(Key, total);
                    }
                }
            }
            catch (Exception ex)
            {
                torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
            }

        }

        /// <summary>
        /// Builds one DvsModelEx per device node with a single channel named after the device. Each
        /// node has its own try block, so a missing attribute, bad Base64 or a ParentDevCode that
        /// breaks the XPath skips only that node. Host id, channel number, factory, formats and
        /// connection type come from the web service when one is present and finds the device.
        /// Otherwise they keep their defaults (empty host id, 0 channels, the user's device type,
        /// HD video, direct connection). The decoded name is also saved to the video template
        /// table.
        /// </summary>
        private void AddNodeToDvsModelExList(
            XmlNodeList nodeList, List<DvsModelEx> DvsModelExList, UserInfoModel oUserInfoModel, XmlDocument xmlDoc, ZALTABEXWebServiceBll zaltabexWebServiceBll)
        {
            XmlDocument oXmlDocument = new XmlDocument();
            foreach (XmlNode item in nodeList)
            {
                try
                {
                    DvsModelEx oDvsModelEx = new DvsModelEx();
                    oDvsModelEx.VideoHostId = oUserInfoModel.HostId;
                    oDvsModelEx.WebServerAddress = oUserInfoModel.WebServerAddress;
                    oDvsModelEx.WebServerPort = oUserInfoModel.WebServerPort;
                    oDvsModelEx.oDvsModel = new DvsModel();
                    //摄像头编码
                    string DevCode = item.Attributes["DevCode"].Value;
                    oDvsModelEx.oDvsModel.HostId = DevCode;
                    oDvsModelEx.oDvsModel.ChannelId = DevCode;
                    int State = 1;
                    int.TryParse(item.Attributes["DevStatus"].Value, out State);
                    oDvsModelEx.oDvsModel.State = State;

                    string ParentId = item.Attributes["ParentDevCode"].Value;
                    // ParentId is formatted into the XPath. A value containing an apostrophe makes
                    // the expression invalid and skips this node.
                    XmlNode TempNode = xmlDoc.SelectSingleNode(string.Format("DevicesList/DeviceInfo/Device[@DevCode='{0}']", ParentId));
                    // Without a matching parent node the group name is left unset, while GroupId
                    // still keeps ParentId.
                    if (TempNode != null)
                    {
                        string ItemName = TempNode.Attributes["DevName"].Value.Trim();
                        byte[] oTempByte = Convert.FromBase64String(ItemName);
                        string oTempStr = Encoding.UTF8.GetString(oTempByte);
                        oDvsModelEx.oDvsModel.GroupName = oTempStr;
                    }
                    oDvsModelEx.oDvsModel.GroupId = ParentId;
                    oDvsModelEx.oDvsModel.IpAddress = oUserInfoModel.IpAddress;
                    oDvsModelEx.oDvsModel.Port = oUserInfoModel.Port;
                    oDvsModelEx.oDvsModel.Uid = oUserInfoModel.UserName;
                    oDvsModelEx.oDvsModel.Pwd = oUserInfoModel.Password;
                    string ItemName2 = item.Attributes["DevName"].Value.Trim();
                    byte[] oTempByte2 = Convert.FromBase64String(ItemName2);
                    string oTempStr2 = Encoding.UTF8.GetString(oTempByte2);
                    oDvsModelEx.oDvsModel.Name = oTempStr2;

                    oDvsModelEx.oDvsModel.UserDeviceType = oUserInfoModel.UserDeviceType;
                    oDvsModelEx.VideoChannelList = new List<DvsVideoChannel>();
                    //设置频道号
                    DvsVideoChannel oDvsVideoChannel = new DvsVideoChannel();
                    oDvsVideoChannel.ChannelID = DevCode;
                    oDvsVideoChannel.Name = oDvsModelEx.oDvsModel.Name;
                    oDvsVideoChannel.GroupId = oDvsModelEx.oDvsModel.GroupId;
                    string HostId = "";
                    int VideoChlNum = 0;
                    string FactoryType = "";
                    //默认-系统自动添加OEM设备类型
                    string OemDeviceType = oUserInfoModel.UserDeviceType;
                    //高清
                    string VideoFormat = torroRix.Comm.Enums.VideoFormat.VF_HD.ToString();
                    //g726
                    string AudioFormat = torroRix.Comm.Enums.AudioFormat.AF_G726.ToString();
                    //直连
                    string ConnType = ConnectType.Direct.ToString();
                    if (zaltabexWebServiceBll != null)
                    {
                        string Msg = "";
                        // A null result keeps every default set above. Msg is not used further.
                        WebRespDeviceDetailModel oDeviceModel = zaltabexWebServiceBll.GetDeviceById(DevCode, out Msg);
                        if (oDeviceModel != null)
                        {
                            HostId = oDeviceModel.HostId;
                            VideoChlNum = oDeviceModel.Channelno;
                            FactoryType = oDeviceModel.FactoryType;
                            OemDeviceType = oDeviceModel.DeviceType;
                            VideoFormat = oDeviceModel.VideoFormat;
                            AudioFormat = oDeviceModel.AudioFormat;
                            ConnType = oDeviceModel.Conntype;
                        }
                    }
                    oDvsModelEx.oDvsModel.HostId = HostId;
                    oDvsModelEx.oDvsModel.VideoChlNum = VideoChlNum;
                    oDvsModelEx.oDvsModel.FactoryType = FactoryType;
                    oDvsModelEx.oDvsModel.OemDeviceType = OemDeviceType;
                    oDvsModelEx.oDvsModel.VideoFormat = VideoFormat;
                    oDvsModelEx.oDvsModel.ConnType = ConnType;
                    oDvsModelEx.VideoChannelList.Add(oDvsVideoChannel);
                    oDvsModelEx.oDvsModel.UserDeviceType = oUserInfoModel.UserDeviceType;
                    DvsModelExList.Add(oDvsModelEx);

                    torroRix.Data.BLL.Tbl_VideoTemplateData oTbl_VideoTemplateData = new torroRix.Data.BLL.Tbl_VideoTemplateData();
                    oTbl_VideoTemplateData.Update(DevCode, oTempStr2);



                }
                catch (Exception ex)
                {
                    torroRix.Comm.LogManager.WriteErrorLog(ex.Message);
                }
            }
        }
        /// <summary>
        /// Asks whether to replace the replay running in WindowIndex. The loading indicator is
        /// stopped first so the dialog is not left behind it. OK closes the current playback and
        /// returns true. Cancel returns false and the callers stop processing the request.
        /// </summary>
        private bool isUpdateReplay(int WindowIndex)
        {
            bool isUpdate = false;
            string Msg = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_PLAY_NEW_RECORD;
            torroRix.Comm.Loading.LoadingFun.Stop();
            IWin32Window oTempShowMsg = Comm.Global.GetShowObj;
            if (oTempShowMsg == null)
            {
                oTempShowMsg = this;
            }
            if (MessageBox.Show(
                oTempShowMsg,
                Msg,
                LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.OK)
            {
                UcVideoCtrl.ClosePlay(WindowIndex);
                isUpdate = true;
            }
            return isUpdate;
        }

        /////////////////////////////////////////////////////////////////////////////////////
        // 以下是控制器必须实现的接口
        /////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 发送指令事件
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// Raises OnSendInstruct only when someone has subscribed. The ControlId parameter hides
        /// the class constant, and null or empty targets are passed on as they are.
        /// </summary>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, ResponseMsgModel oResponseMsgModel)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, oResponseMsgModel);
            }
        }

        /// <summary>
        /// 控制器ID，每个控制器必须具有开发组提供的惟一ID
        /// </summary>
        public string SystemControlId
        {
            // Always the constant id, whatever the title or language.
            get { return UC_VideoContainer.ControlId; }
        }
        /// <summary>
        /// 控制器标题
        /// </summary>
        public string ControlTitle
        {
            // Recomputed on every read from the localization table, falling back to the default
            // dictionary. A value assigned through the setter is therefore replaced on the next
            // get.
            get
            {
                string ControlTitle = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "RealVideoMonitorControl");
                if (ControlTitle == "")
                {
                    ControlTitle = LanguageHelper.g_DefaultLanguageDict.KEY_REALTIME_VIDEO;
                }
                this.m_ControlTitle = ControlTitle;
                return this.m_ControlTitle;
            }
            set
            {
                this.m_ControlTitle = value;
            }
        }

        #region ISystemControl 成员
        /// <summary>
        /// Shows or hides the inner control's toolbar. The backing field defaults to false, but the
        /// toolbar changes only when this setter runs.
        /// </summary>
        public bool IsShowVideoCtrl
        {
            get { return _isShowVideoCtrl; }
            set
            {
                _isShowVideoCtrl = value;
                if (_isShowVideoCtrl)
                {
                    UcVideoCtrl.tspVideoCtrl.Visible = true;
                }
                else
                {
                    UcVideoCtrl.tspVideoCtrl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Setting it changes the operate-info tab's visibility right away. Selecting that tab
        /// later through tabControlSelectedTab makes it visible again.
        /// </summary>
        public bool IsShowOperateInfo
        {
            get
            {
                return _isShowOperateInfo;
            }
            set
            {
                _isShowOperateInfo = value;
                tabiReltimeContent.Visible = _isShowOperateInfo;
            }
        }

        /// <summary>
        /// Shows or hides the download-list tab. The tab's content control is not affected.
        /// </summary>
        public bool IsShowDownloadList
        {
            get { return _isShowDownloadList; }
            set
            {
                _isShowDownloadList = value;
                tabiDownloadList.Visible = _isShowDownloadList;
            }
        }
        /// <summary>
        /// Backing field for IsShowVideoCtrl.
        /// </summary>
        private bool _isShowVideoCtrl;


        /// <summary>
        /// Reapplies the tab captions and the inner control's language through UpdateLanguageData.
        /// </summary>
        public void SetLanguageType()
        {
            UpdateLanguageData();
        }

        #endregion

        /// <summary>
        /// Raises ActiveVideoMonitorResp with an empty target id and a null response model.
        /// </summary>
        private void expandableSplitter1_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {
            FireOnSendInstruct("", MsgType.ActiveVideoMonitorResp, null);
        }
    }


}
