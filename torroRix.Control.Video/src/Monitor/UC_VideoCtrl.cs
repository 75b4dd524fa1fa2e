/*
 * Hosts an ActiveX video component above a toolbar and drives it for live viewing, recording,
 * replay and downloads across a grid of video windows. When the control loads it initializes the
 * component, sets the window count, subscribes to the component's events, loads icons, applies the
 * language and storage paths, and starts a replay thread, a service host and a reconnection
 * thread. Four data pools track the windows that are playing, windows that are recording,
 * logged-in users and running downloads. The query methods read these pools, and CloseForm empties
 * all of them before closing every video.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Control.Video.VideoCrlData;
using torroRix.Data.BLL;
using VideoReplayModel = torroRix.Comm.Model.Video.VideoReplayModel;

namespace torroRix.Control.Video.Monitor
{
    public partial class UC_VideoCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        ///  必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose. The base class
            // always gets the call so the ActiveX host and toolbar are torn down too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_VideoCtrl));
            this.tspVideoCtrl = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_CloseVideo = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_closeAllVdieo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CatchPicture = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Sound = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Talk = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_VideoPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_StopPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SingFrame = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabWindow = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_Speed = new System.Windows.Forms.ToolStripComboBox();
            this.axGIE_VideoActiveX1 = new AxBrataLio.AxGARRABEX_VideoActiveX();
            this.tspVideoCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGIE_VideoActiveX1)).BeginInit();
            this.SuspendLayout();
            // 
            // tspVideoCtrl
            // 
            this.tspVideoCtrl.AutoSize = false;
            this.tspVideoCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tspVideoCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tspVideoCtrl.ImageScalingSize = new System.Drawing.Size(39, 39);
            this.tspVideoCtrl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_CloseVideo,
            this.tsBtnSet,
            this.toolStripButton_closeAllVdieo,
            this.toolStripButton_CatchPicture,
            this.toolStripButton_Sound,
            this.toolStripButton_Talk,
            this.toolStripButton_VideoPlay,
            this.toolStripButton_StopPlay,
            this.toolStripButton_SingFrame,
            this.toolStripLabWindow,
            this.toolStripButton_Speed});
            this.tspVideoCtrl.Location = new System.Drawing.Point(0, 573);
            this.tspVideoCtrl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tspVideoCtrl.Name = "tspVideoCtrl";
            this.tspVideoCtrl.Size = new System.Drawing.Size(908, 42);
            this.tspVideoCtrl.TabIndex = 11;
            this.tspVideoCtrl.Text = "toolStrip1";
            // 
            // toolStripButton_CloseVideo
            // 
            this.toolStripButton_CloseVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CloseVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CloseVideo.Name = "toolStripButton_CloseVideo";
            this.toolStripButton_CloseVideo.Size = new System.Drawing.Size(23, 39);
            this.toolStripButton_CloseVideo.Text = "关闭视频";
            this.toolStripButton_CloseVideo.Click += new System.EventHandler(this.toolStripButton_CloseVideo_Click);
            this.toolStripButton_CloseVideo.MouseEnter += new System.EventHandler(this.toolStripButton_CloseVideo_MouseEnter);
            this.toolStripButton_CloseVideo.MouseLeave += new System.EventHandler(this.toolStripButton_CloseVideo_MouseLeave);
            // 
            // tsBtnSet
            // 
            this.tsBtnSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSet.Name = "tsBtnSet";
            this.tsBtnSet.Size = new System.Drawing.Size(23, 39);
            this.tsBtnSet.Text = "设置";
            this.tsBtnSet.ToolTipText = "视频设置";
            this.tsBtnSet.Click += new System.EventHandler(this.toolStripBtn_Set_Click);
            this.tsBtnSet.MouseEnter += new System.EventHandler(this.toolStripBtn_Set_MouseEnter);
            this.tsBtnSet.MouseLeave += new System.EventHandler(this.toolStripBtn_Set_MouseLeave);
            // 
            // toolStripButton_closeAllVdieo
            // 
            this.toolStripButton_closeAllVdieo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_closeAllVdieo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_closeAllVdieo.Name = "toolStripButton_closeAllVdieo";
            this.toolStripButton_closeAllVdieo.Size = new System.Drawing.Size(23, 39);
            this.toolStripButton_closeAllVdieo.Text = "所关所有视频";
            this.toolStripButton_closeAllVdieo.Click += new System.EventHandler(this.toolStripButton_closeAllVdieo_Click);
            this.toolStripButton_closeAllVdieo.MouseEnter += new System.EventHandler(this.toolStripButton_closeAllVdieo_MouseEnter);
            this.toolStripButton_closeAllVdieo.MouseLeave += new System.EventHandler(this.toolStripButton_closeAllVdieo_MouseLeave);
            // 
            // toolStripButton_CatchPicture
            // 
            this.toolStripButton_CatchPicture.AutoSize = false;
            this.toolStripButton_CatchPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_CatchPicture.Image = global::torroRix.Control.Video.Properties.Resources.RecordCatchPicDefault;
            this.toolStripButton_CatchPicture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_CatchPicture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CatchPicture.Name = "toolStripButton_CatchPicture";
            this.toolStripButton_CatchPicture.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_CatchPicture.ToolTipText = "抓图";
            this.toolStripButton_CatchPicture.Click += new System.EventHandler(this.toolStripButton_CatchPicture_Click);
            this.toolStripButton_CatchPicture.MouseEnter += new System.EventHandler(this.toolStripButton_CatchPicture_MouseEnter);
            this.toolStripButton_CatchPicture.MouseLeave += new System.EventHandler(this.toolStripButton_CatchPicture_MouseLeave);
            // 
            // toolStripButton_Sound
            // 
            this.toolStripButton_Sound.AutoSize = false;
            this.toolStripButton_Sound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripButton_Sound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Sound.Image = global::torroRix.Control.Video.Properties.Resources.RecordVoiceActive;
            this.toolStripButton_Sound.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Sound.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Sound.Name = "toolStripButton_Sound";
            this.toolStripButton_Sound.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_Sound.ToolTipText = "开启声音";
            this.toolStripButton_Sound.Click += new System.EventHandler(this.toolStripButton_Sound_Click);
            this.toolStripButton_Sound.MouseEnter += new System.EventHandler(this.toolStripButton_Sound_MouseEnter);
            this.toolStripButton_Sound.MouseLeave += new System.EventHandler(this.toolStripButton_Sound_MouseLeave);
            // 
            // toolStripButton_Talk
            // 
            this.toolStripButton_Talk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Talk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Talk.Name = "toolStripButton_Talk";
            this.toolStripButton_Talk.Size = new System.Drawing.Size(23, 39);
            this.toolStripButton_Talk.Text = "对讲";
            this.toolStripButton_Talk.ToolTipText = "开启对讲";
            this.toolStripButton_Talk.Visible = false;
            this.toolStripButton_Talk.Click += new System.EventHandler(this.toolStripButton_Talk_Click);
            this.toolStripButton_Talk.MouseEnter += new System.EventHandler(this.toolStripButton_Talk_MouseEnter);
            this.toolStripButton_Talk.MouseLeave += new System.EventHandler(this.toolStripButton_Talk_MouseLeave);
            // 
            // toolStripButton_VideoPlay
            // 
            this.toolStripButton_VideoPlay.AutoSize = false;
            this.toolStripButton_VideoPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_VideoPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_VideoPlay.Image = global::torroRix.Control.Video.Properties.Resources.RecordPlayDefault;
            this.toolStripButton_VideoPlay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_VideoPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_VideoPlay.Name = "toolStripButton_VideoPlay";
            this.toolStripButton_VideoPlay.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_VideoPlay.ToolTipText = "播放录像";
            this.toolStripButton_VideoPlay.Visible = false;
            this.toolStripButton_VideoPlay.Click += new System.EventHandler(this.toolStripButton_VideoPlay_Click);
            this.toolStripButton_VideoPlay.MouseEnter += new System.EventHandler(this.toolStripButton_VideoPlay_MouseEnter);
            this.toolStripButton_VideoPlay.MouseLeave += new System.EventHandler(this.toolStripButton_VideoPlay_MouseLeave);
            // 
            // toolStripButton_StopPlay
            // 
            this.toolStripButton_StopPlay.AutoSize = false;
            this.toolStripButton_StopPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_StopPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_StopPlay.Image = global::torroRix.Control.Video.Properties.Resources.RecordStopDefault;
            this.toolStripButton_StopPlay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_StopPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_StopPlay.Name = "toolStripButton_StopPlay";
            this.toolStripButton_StopPlay.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_StopPlay.ToolTipText = "停止播放";
            this.toolStripButton_StopPlay.Visible = false;
            this.toolStripButton_StopPlay.Click += new System.EventHandler(this.toolStripButton_StopPlay_Click);
            this.toolStripButton_StopPlay.MouseEnter += new System.EventHandler(this.toolStripButton_StopPlay_MouseEnter);
            this.toolStripButton_StopPlay.MouseLeave += new System.EventHandler(this.toolStripButton_StopPlay_MouseLeave);
            // 
            // toolStripButton_SingFrame
            // 
            this.toolStripButton_SingFrame.AutoSize = false;
            this.toolStripButton_SingFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_SingFrame.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SingFrame.Image = global::torroRix.Control.Video.Properties.Resources.RecordSingleFrameDefault;
            this.toolStripButton_SingFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_SingFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SingFrame.Name = "toolStripButton_SingFrame";
            this.toolStripButton_SingFrame.Size = new System.Drawing.Size(42, 42);
            this.toolStripButton_SingFrame.ToolTipText = "单贞播放";
            this.toolStripButton_SingFrame.Visible = false;
            this.toolStripButton_SingFrame.Click += new System.EventHandler(this.toolStripButton_SingFrame_Click);
            this.toolStripButton_SingFrame.MouseEnter += new System.EventHandler(this.toolStripButton_SingFrame_MouseEnter);
            this.toolStripButton_SingFrame.MouseLeave += new System.EventHandler(this.toolStripButton_SingFrame_MouseLeave);
            // 
            // toolStripLabWindow
            // 
            this.toolStripLabWindow.Name = "toolStripLabWindow";
            this.toolStripLabWindow.Size = new System.Drawing.Size(0, 39);
            this.toolStripLabWindow.ToolTipText = "倍速";
            // 
            // toolStripButton_Speed
            // 
            this.toolStripButton_Speed.Items.AddRange(new object[] {
            "X1/8",
            "X1/4",
            "X1/2",
            "常速",
            "X2",
            "X4",
            "X8"});
            this.toolStripButton_Speed.Name = "toolStripButton_Speed";
            this.toolStripButton_Speed.Size = new System.Drawing.Size(75, 42);
            this.toolStripButton_Speed.Text = "常速";
            this.toolStripButton_Speed.ToolTipText = "选择播放的速度";
            this.toolStripButton_Speed.Visible = false;
            this.toolStripButton_Speed.SelectedIndexChanged += new System.EventHandler(this.toolStripButton_Speed_SelectedIndexChanged);
            // 
            // axGIE_VideoActiveX1
            // 
            this.axGIE_VideoActiveX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGIE_VideoActiveX1.Enabled = true;
            this.axGIE_VideoActiveX1.Location = new System.Drawing.Point(0, 0);
            this.axGIE_VideoActiveX1.Name = "axGIE_VideoActiveX1";
            this.axGIE_VideoActiveX1.Size = new System.Drawing.Size(908, 573);
            this.axGIE_VideoActiveX1.TabIndex = 12;
            // 
            // UC_VideoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axGIE_VideoActiveX1);
            this.Controls.Add(this.tspVideoCtrl);
            this.Name = "UC_VideoCtrl";
            this.Size = new System.Drawing.Size(908, 615);
            this.Load += new System.EventHandler(this.UC_VideoCtrl_Load);
            this.tspVideoCtrl.ResumeLayout(false);
            this.tspVideoCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGIE_VideoActiveX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStripButton toolStripButton_Sound;
        private System.Windows.Forms.ToolStripButton toolStripButton_VideoPlay;
        private System.Windows.Forms.ToolStripButton toolStripButton_CatchPicture;
        private System.Windows.Forms.ToolStripLabel toolStripLabWindow;
        private System.Windows.Forms.ToolStripComboBox toolStripButton_Speed;
        private System.Windows.Forms.ToolStripButton toolStripButton_StopPlay;
        private System.Windows.Forms.ToolStripButton toolStripButton_SingFrame;
        private System.Windows.Forms.ToolStripButton toolStripButton_CloseVideo;
        private System.Windows.Forms.ToolStripButton toolStripButton_closeAllVdieo;
        private System.Windows.Forms.ToolStripButton toolStripButton_Talk;
        private System.Windows.Forms.ToolStripButton tsBtnSet;
        /// <summary>
        /// Public so hosting forms can reach the toolbar directly. IsShowVideoCtrl and
        /// IsVideoCtrlTop change its Visible and Dock.
        /// </summary>
        public System.Windows.Forms.ToolStrip tspVideoCtrl;
        private AxBrataLio.AxGARRABEX_VideoActiveX axGIE_VideoActiveX1;

        /// <summary>
        /// Starts true to match the toolbar, which the designer leaves visible.
        /// </summary>
        private bool _isShowVideoCtrl = true;

        #region 控件Id

        public const string ControlId = "20003";

        #endregion

        /// <summary>
        /// Default grid size of 4 windows. Load pushes this value to SetWindowNum right after
        /// InitOcx.
        /// </summary>
        private int _WindowNumbers = 4;

        public int WindowNumbers
        {
            get { return _WindowNumbers; }
            // The setter applies the value at once. Load applies it again after the component is
            // initialized, so a value set before the control is shown still takes effect.
            set
            {
                _WindowNumbers = value;
                this.SetWindowNum(_WindowNumbers);
            }
        }

        public bool IsShowVideoCtrl
        {
            get { return _isShowVideoCtrl; }
            set
            {
                _isShowVideoCtrl = value;
                if (_isShowVideoCtrl)
                {
                    tspVideoCtrl.Visible = true;
                }
                else
                {
                    tspVideoCtrl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Starts false to match the designer's DockStyle.Bottom.
        /// </summary>
        private bool _isVideoCtrlTop = false;

        public bool IsVideoCtrlTop
        {
            get { return _isVideoCtrlTop; }
            set
            {
                _isVideoCtrlTop = value;

                if (_isVideoCtrlTop)
                {
                    tspVideoCtrl.Dock = System.Windows.Forms.DockStyle.Top;
                }
                else
                {
                    tspVideoCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
                }
            }
        }

        /// <summary>
        /// Relative folder read and written through IcoPath.
        /// </summary>
        private string _icoPath = "Image\\toolIco";

        Tbl_LastOperate bLastOperate = new Tbl_LastOperate();

        /// <summary>
        /// Holds a VideoModel that the next device-config result hands back as its ObjectEx. The
        /// handler clears it afterwards, so a later result with no pending model carries null.
        /// </summary>
        private VideoModel oGetVideoModel;

        private VideoServiceHost bVideoServiceHost;

        /// <summary>
        /// Started at the end of Load. A new thread is created on each Load.
        /// </summary>
        private Thread ReConntionThread;

        /// <summary>
        /// Created only while null, so a repeated Load does not start a second replay thread.
        /// </summary>
        private Thread ThreadReplay;

        private bool isIniOcx;

        private VideoReplayModel oSearchVideoReplay;

        #region get/set 视频视频函数，不需要手动控制

        /// <summary>
        /// Asks the component for its first window index on every read and narrows the result to
        /// short.
        /// </summary>
        public short GetMinWindowNum
        {
            get
            {
                int listCount = axGIE_VideoActiveX1.GetFirstWindowIndex();
                return (short)listCount;
            }
        }

        public short GetMaxWindowNum
        {
            // Covers sixteen consecutive indices from the first one. For example, a first index of
            // 1 gives 16.
            get { return (short)(GetMinWindowNum + 15); }
        }

        #endregion


        #region 委托事件，需手动操作的函数

        /// <summary>
        /// 播放进度条委托事件
        /// </summary>
        public event windowCurePlayTimeDelegate OnwindowCurePlayTimeHandler;//录像播放进度条

        /// <summary>
        /// 更新Ocx,videoModel委托事件
        /// </summary>
        public event UpdateWindowIndexDelegate OnUpdateWindowIndex = null;

        /// <summary>
        /// 从控件中争取的一个处理返回值的方法
        /// </summary>
        public event ResultMsg OnResultMsg = null;

        #endregion

        /// <summary>
        /// Window index to VideoPlayModelEx map that the window queries and
        /// GetRecordList(UserInfoModel) read.
        /// </summary>
        public VideoCrlData.VideoPlayModelExDataPool bVideoPlayModelExDataPool =
            new torroRix.Control.Video.VideoCrlData.VideoPlayModelExDataPool();

        public VideoCrlData.RecordDataPool bRecordDataPool = new torroRix.Control.Video.VideoCrlData.RecordDataPool();

        public VideoCrlData.GieUserInfoDataPool bGieUserInfoDataPool =
            new torroRix.Control.Video.VideoCrlData.GieUserInfoDataPool();

        public VideoCrlData.DownLoadRecordDataPool bDownLoadRecordDataPool =
            new torroRix.Control.Video.VideoCrlData.DownLoadRecordDataPool();

        private short countdd = 1;

        public UC_VideoCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read once from the run config when the control is constructed. Load passes the config
        /// value to SetLanguage directly, not this field.
        /// </summary>
        public string Lanugage = torroRix.Comm.LocalConfig.RunConfig.UseLanguage;


        private Dictionary<IcoEnums, string> toolIcoList = new Dictionary<IcoEnums, string>();

        object IcoLock = new object();

        /// <summary>
        /// 获取/设置Ico文件所在的目录
        /// </summary>
        public string IcoPath
        {
            get { return _icoPath; }
            set { _icoPath = value; }
        }

        #region 视频控件初始化函数及变量

        private bool isShowStopLocalRecordFile = true;

        private void UC_VideoCtrl_Load(object sender, EventArgs e)
        {
            // The component must be initialized before the window count, event handlers and paths
            // are applied to it.
            InitOcx();
            SetWindowNum(WindowNumbers);

            // Handlers are attached after InitOcx, so no component events reach this control
            // before initialization.
            this.axGIE_VideoActiveX1.OnGIELButtonDown += new EventHandler(axGIE_VideoActiveX1_OnGIELButtonDown);
            this.axGIE_VideoActiveX1.OnGARRABEXCommandOperateResult +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateResultEventHandler(
                    axGIE_VideoActiveX1_OnGIECommandOperateResult);
            this.axGIE_VideoActiveX1.OnGARRABEXVideoeExchangeResult +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXVideoeExchangeResultEventHandler(
                    axGIE_VideoActiveX1_OnGIEVideoeExchangeResult);
            this.axGIE_VideoActiveX1.OnGARRABEXCommandOperateDevOffLine +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEventHandler(
                    axGIE_VideoActiveX1_OnGIECommandOperateDevOffLine);
            this.axGIE_VideoActiveX1.OnGARRABEXDownloadFileInfo +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXDownloadFileInfoEventHandler(
                    axGIE_VideoActiveX1_OnGIEDownloadFileInfo);
            this.axGIE_VideoActiveX1.OnGARRABEXOpenVideoRealPlayResult +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXOpenVideoRealPlayResultEventHandler(
                    axGIE_VideoActiveX1_OnGIEOpenVideoRealPlayResult);
            this.axGIE_VideoActiveX1.OnGARRABEXCommandOperateUserOffLine +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateUserOffLineEventHandler(
                    axGIE_VideoActiveX1_OnGIECommandOperateUserOffLine);

            this.axGIE_VideoActiveX1.OnDeviceSearchResult +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceSearchResultEventHandler(
                    axGIE_VideoActiveX1_OnDeviceSearchResult);
            this.axGIE_VideoActiveX1.OnDeviceAlarmNotify +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnDeviceAlarmNotifyEventHandler(
                    axGIE_VideoActiveX1_OnDeviceAlarmNotify);
            this.axGIE_VideoActiveX1.OnGetSetDeviceConfigParams +=
                new AxBrataLio._DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEventHandler(
                    axGIE_VideoActiveX1_OnGetSetDeviceConfigParams);

            LoadIcoUrl();
            SetToolBtnShow();

            if (ThreadReplay == null)
            {
                ThreadReplay = new Thread(DoThreadReplay);
                ThreadReplay.Start();
            }

            // Applied after the toolbar buttons are set up.
            SetLanguage(torroRix.Comm.LocalConfig.RunConfig.UseLanguage);

            SetVideoAndPicturePath();

            // The host receives this control, so it is created only after the component is ready
            // and its handlers are attached.
            bVideoServiceHost = new VideoServiceHost(this);
            bVideoServiceHost.Start();

            ReConntionThread = new Thread(DoReConntionThread);
            ReConntionThread.Start();
        }

        /// <summary>
        /// 设置视频文件夹及截图图片文件夹路径
        /// </summary>
        public void SetVideoAndPicturePath()
        {
            // All five values come from the run config. The component is told about them in the
            // next two calls.
            string videoFilePath = torroRix.Comm.LocalConfig.RunConfig.LoaclVideoPath; //普通视频存放路径
            string alarmVideoFilePath = torroRix.Comm.LocalConfig.RunConfig.AlarmLocalVideoPath; //报警视频存放路径
            string imageFilePath = torroRix.Comm.LocalConfig.RunConfig.ImagePath; //普通图片存放路径
            string alarmImageFilePath = torroRix.Comm.LocalConfig.RunConfig.AlarmImagePath;
            int videoFileLeng = torroRix.Comm.LocalConfig.RunConfig.VideoFileLeng;

            // videoFileLeng goes first, ahead of the normal and alarm recording folders.
            axGIE_VideoActiveX1.SetRecordFilesPath(videoFileLeng, videoFilePath, alarmVideoFilePath); //设置录像存取路径
            axGIE_VideoActiveX1.SetCapturePicturePath(imageFilePath, alarmImageFilePath); //设置抓图存取路径
            // The config is overwritten with the paths the component reports, so later readers of
            // RunConfig use the folders the component actually writes to.
            torroRix.Comm.LocalConfig.RunConfig.LoaclVideoPath = axGIE_VideoActiveX1.GetSaveFilePath(); //强制控件自动生成的文件夹存放路径
            torroRix.Comm.LocalConfig.RunConfig.ImagePath = axGIE_VideoActiveX1.GetSaveImagePath(); //强制控件自动生成的文件夹存放路径
        }

        #endregion

        /// <summary>
        /// 设备参数获取/设置结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGIE_VideoActiveX1_OnGetSetDeviceConfigParams(object sender,
            AxBrataLio._DGIE_VideoActiveXEvents_OnGetSetDeviceConfigParamsEvent e)
        {
            // Every device-config result is reported as SUCCESS. The component's message text
            // travels in Remark, and the window index is -1.
            ResponseMsgModel response = new ResponseMsgModel();
            response.ErroCode = ErrorCode.SUCCESS;
            response.MsgType = MsgType.GetSetDeviceConfigParams;
            response.ObjectEx = oGetVideoModel;
            // Cleared right after being attached, so the model is delivered with one result only.
            oGetVideoModel = null;
            response.Remark = e.pszMessage;
            FireResponseMsgModel(-1, response);
        }

        /// <summary>
        /// 获取是否有视频控
        /// </summary>
        /// <param name="WindowIndex"></param>
        /// <returns></returns>
        public bool CheckVideoPlayModelExExist(int WindowIndex)
        {
            // Looks only in the play-model pool, by window index.
            return bVideoPlayModelExDataPool.CheckModelExist(WindowIndex);
        }

        /// <summary>
        /// 获取录像窗口Ex
        /// </summary>
        /// <returns></returns>
        public List<int> GetRecordList()
        {
            return bRecordDataPool.GetRecordList();
        }

        /// <summary>
        /// Keeps only recording windows whose play model holds a VideoModel for the same device and
        /// login. The IP address, port, user name and password must all match. Windows without a
        /// play model, or whose model is not a VideoModel, are dropped.
        /// </summary>
        public List<int> GetRecordList(UserInfoModel oUserInfoModel)
        {
            List<int> recordList = GetRecordList();
            List<int> curRecordList = new List<int>();
            foreach (int i in recordList)
            {
                VideoPlayModelEx oVideoPlayModelEx = this.bVideoPlayModelExDataPool.GetVideoPlayModelEx(i);
                if (oVideoPlayModelEx != null)
                {
                    VideoModel oVideoModel = oVideoPlayModelEx.Object as VideoModel;
                    if (oVideoModel != null)
                        if (oVideoModel.IpAddress == oUserInfoModel.IpAddress && oVideoModel.Port == oUserInfoModel.Port &&
                            oVideoModel.Uid == oUserInfoModel.UserName && oVideoModel.Pwd == oUserInfoModel.Password)
                        {
                            curRecordList.Add(i);
                        }
                }
            }
            // Empties the list obtained from GetRecordList once its entries have been filtered.
            // The returned list is a separate new list.
            recordList.Clear();
            return curRecordList;
        }

        /// <summary>
        /// 检查Window是否存在Record
        /// </summary>
        /// <returns></returns>
        public bool ExistRecord(int WindowIndex)
        {
            // An index of -1 means the selected window, which GetWindowIndex(-1) resolves. Any
            // other value is narrowed to short as given.
            short temp = (short)WindowIndex;
            if (WindowIndex == -1)
            {
                temp = GetWindowIndex(-1);
            }
            return this.bRecordDataPool.ExistWindowIndex(temp);
        }

        /// <summary>
        /// 获取正在执行的下载任务
        /// </summary>
        /// <returns></returns>
        public List<DownloadTaskModel> GetDownLoadList()
        {
            // Reads the download pool, which CloseForm empties.
            return this.bDownLoadRecordDataPool.GetDownLoadRecordList();
        }

        /// <summary>
        /// 获取远程录像窗口列表
        /// </summary>
        /// <returns></returns>
        public List<VideoPlayModelEx> GetRemotingRecordList()
        {
            // Returns the play models that the pool marks as remote replay.
            return bVideoPlayModelExDataPool.GetVideoPlayModelExListByReVideoPlay();
        }


        /// <summary>
        /// 检查下载任务是否存在
        /// </summary>
        /// <returns></returns>
        public bool CheckDownLoadExist(VideoReplayModel oVideoReplayModel)
        {
            // Lookup is by the replay model, so a second download of the same recording can be
            // detected before it starts.
            return bDownLoadRecordDataPool.CheckDownLoadExist(oVideoReplayModel);
        }


        #region Ocx可以操作的函数

        /// <summary>
        /// All four pools are emptied first and CloseAllVideo runs last. The pool contents are
        /// therefore gone by the time the videos are closed.
        /// </summary>
        public void CloseForm()
        {
            bGieUserInfoDataPool.Clear();
            bDownLoadRecordDataPool.Clear();
            bRecordDataPool.Clear();
            bVideoPlayModelExDataPool.Clear();
            CloseAllVideo();
        }

        /// <summary>
        /// Shuts the ActiveX component down with FiniOcx. CloseForm does not call this, so a host
        /// that is finished with the control calls both.
        /// </summary>
        public void UnInit()
        {
            axGIE_VideoActiveX1.FiniOcx();
        }

        #endregion
    }
}
