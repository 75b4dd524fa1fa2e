/*
 * Implements the video toolbar: toolbar clicks become messages raised through OnSendInstruct, each
 * addressed to a target id, and incoming messages arrive through SendInstruct and decide which
 * buttons are enabled and what they say. Window, connect and disconnect messages all lead to
 * OnVideoWindowMouseDown. That method sets enabled states from the window state, then refines them
 * from a VideoMenuModel and updates the flags (m_IsReplay, m_IsRecord, isTalkBack, islistenIn)
 * that choose which request the play, record, talk and listen buttons send next. A carousel flag,
 * set and cleared by alarm template responses, freezes those updates. On load the speed list is
 * filled and localized captions and per-language images are applied, and a role message disables
 * items by user type.
 */
#region using

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Data.Model;
using System.IO;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.LocalResource;
using torroRix.Control.Video.Config.Local;
using torroRix.Data.BLL;
using torroRix.Control.Video.Alarm;
using static torroRix.Comm.LocalConfig;
using torroRix.Control.Video.Config.Log;
using Language = torroRix.Comm.Language;

#endregion

namespace torroRix.Control.Video
{
    public partial class UC_VideoToolBar : System.Windows.Forms.UserControl, torroRix.Interface.ISystemControl
    {
        /// <summary>
        /// Language code read once when the control is constructed; OnVideoWindowMouseDown passes
        /// it to SetLanguageValue lookups, so a later change to RunConfig.UseLanguage does not
        /// reach those lookups through this field.
        /// </summary>
        public string Lanugage = LocalConfig.RunConfig.UseLanguage;//当前的语种
        /// <summary>
        /// The constructor only builds the designer layout; speed options, captions and images are
        /// filled in later by the Load handler.
        /// </summary>
        public UC_VideoToolBar()
        {
            InitializeComponent();
        }
        #region 定义变量
        /// <summary>
        /// Id this control reports through ISystemControl.SystemControlId; it is also the control
        /// key for per-language caption lookups in OnVideoWindowMouseDown.
        /// </summary>
        public const string ControlId = "20000";
        /// <summary>
        /// 当前默认的窗口状态
        /// </summary>
        private WindowState _curWindowState = WindowState.Replay;
        /// <summary>
        /// While true, OnVideoWindowMouseDown returns at once, so the buttons keep the state
        /// DoStartVideoTemplate gave them; set and cleared by the alarm template start and stop
        /// responses.
        /// </summary>
        private bool isCarousel = false;//是否选在了轮训画面
        #region 语言图片
        /// <summary>
        /// Per-language button images loaded from disk by UpdateLanguageData; each stays null if
        /// its file is missing, and the hover handlers check for null before swapping them in.
        /// </summary>
        private Image setDefaultImage;
        private Image setActiveImage;
        /// <summary>
        /// Popup menu for the settings button; set back to null when its form closes, so a new one
        /// can be created.
        /// </summary>
        frmMenu frmSetMenu = null;

        private Image CloseDefaultImage;
        private Image ClosetActiveImage;

        private Image SetDisableImage;
        private Image CloseDisableImage;
        /// <summary>
        /// Popup menu opened by the close button; non-null while open, so picClose_Click does not
        /// open a second one, and reset to null in frmCloseMenu_FormClosed.
        /// </summary>
        frmMenu frmCloseMenu = null;
        #endregion
        /// <summary>
        /// Setting Show disables play, stop and speed selection, and setting Replay enables them;
        /// any other state stores the value without touching the buttons.
        /// </summary>
        public WindowState m_CurWindowState
        {
            get { return _curWindowState; }
            set
            {
                _curWindowState = value;
                if (_curWindowState == WindowState.Show)
                {
                    SetReplayMenuEnable(false);
                }
                else if (_curWindowState == WindowState.Replay)
                {
                    SetReplayMenuEnable(true);
                }
            }
        }
        /// <summary>
        /// True while playback runs, so the play button sends a pause request; false makes it send
        /// a play request. Set from VideoMenuModel.IsPause.
        /// </summary>
        private bool m_IsReplay = false;
        /// <summary>
        /// True when no recording is running, so the record button sends a start request; false
        /// makes it send stop. Set from VideoMenuModel.IsVideoRecordLing.
        /// </summary>
        private bool m_IsRecord = true;
        #endregion
        #region 发出事件
        /// <summary>
        /// Outgoing channel for every request this toolbar makes: target control id, message type
        /// and payload.
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;
        private delegate void FireOnSendInstructDelegate(string ControlId, MsgType oMsgType, object ParameterObject);
        /// <summary>
        /// Raises OnSendInstruct only when there is a subscriber; with none, the request is dropped
        /// without error.
        /// </summary>
        private void DoFireOnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (this.OnSendInstruct != null)
                this.OnSendInstruct(ControlId, oMsgType, ParameterObject);
        }

        /// <summary>
        /// Single entry point the toolbar handlers use to send; it is also attached to the local
        /// configuration dialog's OnSendInstruct, so that dialog's messages leave through this
        /// control's event.
        /// </summary>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            DoFireOnSendInstruct(ControlId, oMsgType, ParameterObject);
        }
        #endregion 
        #region 接收事件
        /// <summary>
        /// Fills the speed list before localizing captions; an exception from either step is only
        /// logged, and one thrown by LoadReplayScale skips UpdateLanguageData.
        /// </summary>
        private void UC_ToolBar_Load(object sender, EventArgs e)
        {
            try
            {
                LoadReplayScale();
                UpdateLanguageData();
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// 根据角色判断哪些控件可用或者不可用
        /// </summary>
        private void iniRole()
        {
            //普通用户 可以查看现场视频画面 视频回放  系统配置禁用，画面分割禁用，本地设备资源禁用
            if (Util.UserType == UserType.User)
            {
                // Plain users lose system settings, local settings, alarm records, resources,
                // split-screen layout, user management and SD card playback; items are only ever
                // disabled here, never re-enabled.
                btnSetConfig.Enabled = false;
                tsmitmLocalSet.Enabled = false;
                btnSetConfig.Enabled = false;
                
                报警记录ToolStripMenuItem.Enabled = false;
                资源管理ToolStripMenuItem.Enabled = false;
                toolStripDropDownButton2.Enabled = false;
                tsmitmUserMessage.Enabled = false;
                testToolStripMenuItem.Enabled = false;//SD卡录像回放
            }
            //二级用户  可以查看现场视频画面 视频回放  视频配置页配置分组(资源管理)
            else if (Util.UserType == UserType.ViceAdmin)
            {
                // Vice admins keep alarm records and the split-screen layout but lose settings,
                // resources, user management and SD card playback; any other user type leaves
                // every item as it was.
                btnSetConfig.Enabled = false;
                tsmitmLocalSet.Enabled = false;
                btnSetConfig.Enabled = false;
                资源管理ToolStripMenuItem.Enabled = false;
                tsmitmUserMessage.Enabled = false;
                testToolStripMenuItem.Enabled = false;//SD卡录像回放
            }
            //管理员享有所有功能
        }
        private void UpdateLanguageData()
        {
            // Each path has the form StartupPath\Image\language\<UseLanguage>\<name>.png, one
            // folder per configured language.
            string setDefault = System.Windows.Forms.Application.StartupPath + "\\Image\\language\\" + LocalConfig.RunConfig.UseLanguage + "\\set_default.png";
            string setActive = System.Windows.Forms.Application.StartupPath + "\\Image\\language\\" + LocalConfig.RunConfig.UseLanguage + "\\set_Active.png";

            string CloseDefault = System.Windows.Forms.Application.StartupPath + "\\Image\\language\\" + LocalConfig.RunConfig.UseLanguage + "\\close_default.png";
            string CloseActive = System.Windows.Forms.Application.StartupPath + "\\Image\\language\\" + LocalConfig.RunConfig.UseLanguage + "\\close_Active.png";
            //设置禁用图片
            string SetDisable = System.Windows.Forms.Application.StartupPath + "\\Image\\language\\" + LocalConfig.RunConfig.UseLanguage + "\\set_disable.png";
            string CloseDisable = System.Windows.Forms.Application.StartupPath + "\\Image\\language\\" + LocalConfig.RunConfig.UseLanguage + "\\close_disable.png";

            //图片的光晕动效问题

            if (File.Exists(setDefault))
            {
                // Only existing files are loaded; a missing file leaves whatever image the field
                // already held.
                setDefaultImage = Image.FromFile(setDefault);

            }
            if (File.Exists(setActive))
            {
                setActiveImage = Image.FromFile(setActive);
            }
            if (File.Exists(CloseDefault))
            {
                CloseDefaultImage = Image.FromFile(CloseDefault);

            }
            if (File.Exists(CloseActive))
            {
                ClosetActiveImage = Image.FromFile(CloseActive);
            }

            if (File.Exists(SetDisable))
            {
                SetDisableImage = Image.FromFile(SetDisable);
            }
            if (File.Exists(CloseDisable))
            {
                CloseDisableImage = Image.FromFile(CloseDisable);
            }

            // Default images are applied only when loaded, so otherwise the designer's resource
            // images remain on the buttons.
            if (setDefaultImage != null)
            {
                btnSetConfig.Image = setDefaultImage;
            }

            if (CloseDefaultImage != null)
            {
                picClose.Image = CloseDefaultImage;
            }


            // All captions come from the default language dictionary and replace the designer
            // texts.
            报警记录ToolStripMenuItem.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_ALARM_LIST;
            资源管理ToolStripMenuItem.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_RESOURCES;
            tsmitmUserMessage.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_USER_MANAGER;
            tsmitmLocalSet.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM_CONFIG;
            系统日志ToolStripMenuItem.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_LOG;
            tsmitmStyle.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_SET_SKIN;
            toolStripDropDownButton2.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT;
            tsmiWindow1.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT1;
            tsmiWindow4.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT4;
            tsmiWindow6.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT6;
            tsmiWindow7.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT7;
            tsmiWindow8.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT8;
            tsmiWindow9.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT9;
            tsmiWindow10.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT10;
            tsmiWindow13.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT13;
            tsmiWindow16.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT16;
            tsmiWindow25.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT25;
            tsmiWindow36.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT36;
            tsmiWindow49.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT49;
            tsmiWindow64.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PIC_COUNT64;

            btnFullScreen.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_FULLSCREEN;
            picClose.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_VIDEOCLOSE;
            btnCatchPic.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_CATCH;
            btnPictureRecording.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_RECORD;
            btnTalkBack.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_TALKING;
            btnListenIn.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_LISTEN;
            // The play button starts with the pause caption here; OnVideoWindowMouseDown later
            // switches it between play and pause from IsPause.
            btnPlay.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE;
            btnStopPlay.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_STOP;
            btnSetConfig.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYSTEM;
            testToolStripMenuItem.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_PLAYBACK;

            toolStripButtonAbout.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_ABOUT_US;
        }
        /// <summary>
        /// The argument is not read; captions and images always follow
        /// LocalConfig.RunConfig.UseLanguage.
        /// </summary>
        public void SetLanguageType(string strLanguageType)
        {
            UpdateLanguageData();
        }
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            // Any exception in a branch is caught and only its message logged, leaving the buttons
            // as far as that branch got.
            try
            {
                // Null when the payload is not a ResponseMsgModel; the window-state branch uses
                // the raw payload instead.
                ResponseMsgModel responseMsg = ParameterObject as ResponseMsgModel;
                if (oMsgType == MsgType.Cmd_SetWindowState)
                {
                    // Here the payload itself is the WindowState value, unboxed directly, and the
                    // property setter toggles the playback controls.
                    WindowState winStatus = (WindowState)ParameterObject;
                    m_CurWindowState = winStatus;
                }
                else if (oMsgType == MsgType.Cmd_VideoWindow)              //设置某窗口为活动（选中）状态
                {
                    // The payload is a response whose ObjectEx holds the menu model; its state is
                    // stored first, which toggles playback controls, and then all buttons are
                    // refreshed for that window.
                    if (ParameterObject != null)
                    {
                        VideoMenuModel objVideoMenuModel = (VideoMenuModel)responseMsg.ObjectEx as VideoMenuModel;
                        if (objVideoMenuModel != null)
                        {
                            m_CurWindowState = objVideoMenuModel.WindowState;
                            this.OnVideoWindowMouseDown(objVideoMenuModel.WindowIndex, objVideoMenuModel.WindowState, objVideoMenuModel);
                        }
                    }
                }
                else if (oMsgType == MsgType.Res_ConnectDevice)                  //尝试连接某设备的返回结果
                {
                    // A null or error response means the connection failed, and the toolbar is
                    // left unchanged.
                    if (responseMsg == null || responseMsg.ErroCode == ErrorCode.Error)  //连接失败
                    {
                        return;
                    }
                    //连接成功
                    VideoModel objVideoModel = responseMsg.ObjectEx as VideoModel;
                    if (objVideoModel == null)
                    {
                        return;
                    }
                    // Only the connection type is filled in before refreshing the window as Show;
                    // a TD_VIDEO type then disables talk and listen.
                    VideoMenuModel objVideoMenuModel = new VideoMenuModel();
                    objVideoMenuModel.ConnectType = objVideoModel.ConnType;
                    this.OnVideoWindowMouseDown(objVideoModel.WindowIndex, WindowState.Show, objVideoMenuModel);
                }
                else if (oMsgType == MsgType.Res_DisConnectDevice)
                {
                    if (responseMsg == null)
                    {
                        return;
                    }
                    VideoModel objVideoModel = responseMsg.ObjectEx as VideoModel;
                    if (objVideoModel == null)
                    {
                        return;
                    }
                    // A disconnected window is refreshed as OnlyShow with no menu model, which
                    // disables the media buttons, resets the speed text and reverts the talk and
                    // listen flags and captions.
                    this.OnVideoWindowMouseDown(objVideoModel.WindowIndex, WindowState.OnlyShow, null);
                }
                else if (oMsgType == MsgType.Req_UpdateLanguage)
                {
                    // Passes the configured language on to target 30000 rather than updating this
                    // toolbar.
                    this.FireOnSendInstruct("30000", MsgType.Req_UpdateLanguage, LocalConfig.RunConfig.UseLanguage);
                }
                else if (oMsgType == MsgType.Res_StartAlarmTemplate)
                {
                    // The flag is set before DoStartVideoTemplate so later window messages are
                    // ignored while the carousel runs.
                    this.isCarousel = true;
                    DoStartVideoTemplate(isCarousel);//启动轮训画面，对工具栏进行调整
                }
                else if (oMsgType == MsgType.Res_StopAlarmTemplate)
                {
                    this.isCarousel = false;
                    DoStartVideoTemplate(isCarousel);//启动轮训画面，对工具栏进行调整
                }
                else if (oMsgType == MsgType.Cmd_InitRole)//根据角色判断哪些功能可以启用或者不启用
                {
                    iniRole();
                }
                else
                {
                    // Any other message type is treated as a window selection when it carries a
                    // response whose ObjectEx is a VideoMenuModel.
                    if (ParameterObject != null)
                    {
                        VideoMenuModel objVideoMenuModel = (VideoMenuModel)responseMsg.ObjectEx as VideoMenuModel;
                        if (objVideoMenuModel != null)
                        {
                            m_CurWindowState = objVideoMenuModel.WindowState;
                            this.OnVideoWindowMouseDown(objVideoMenuModel.WindowIndex, objVideoMenuModel.WindowState, objVideoMenuModel);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        /// <summary>
        /// Starting disables configuration, close and the playback, record, talk and listen buttons
        /// and swaps in the disabled images; the snapshot button is not touched. Stopping restores
        /// only configuration and close with default images, so the media buttons wait for the next
        /// window refresh.
        /// </summary>
        private void DoStartVideoTemplate(bool isStart)
        {
            if (isStart)
            {
                this.btnSetConfig.Enabled = false;
                this.btnSetConfig.Image = SetDisableImage;
                this.picClose.Image = CloseDisableImage;
                this.picClose.Enabled = false;
                this.btnPictureRecording.Enabled = false;
                this.btnTalkBack.Enabled = false;
                this.btnListenIn.Enabled = false;

                this.btnPlay.Enabled = false;
                this.btnStopPlay.Enabled = false;
                this.comboxExScalePlay.Enabled = false;
            }
            else
            {
                this.btnSetConfig.Image = setDefaultImage;
                this.picClose.Image = CloseDefaultImage;
                this.btnSetConfig.Enabled = true;
                this.picClose.Enabled = true;
            }
        }
        #endregion

        #region ISystemControlSub 成员
        /// <summary>
        /// Explicit interface member, reachable only through an ISystemControl reference.
        /// </summary>
        string ISystemControl.SystemControlId
        {
            get { return ControlId; }
        }
        #endregion
        /// <summary>
        /// Talk and listen toggle flags: false means the next click sends a start request, true a
        /// stop request; both are set only in OnVideoWindowMouseDown.
        /// </summary>
        private bool isTalkBack = false;
        private bool islistenIn = false;
        #region 视频工具栏控件
         /// <summary>
         /// Enables or disables only play, stop and speed selection; called from the
         /// m_CurWindowState setter.
         /// </summary>
         private void SetReplayMenuEnable(bool Enabled)
         {
             this.btnPlay.Enabled = Enabled;
             this.btnStopPlay.Enabled = Enabled;
             this.comboxExScalePlay.Enabled = Enabled;
         }

        /// <summary>
        ///  当前窗口改变
        /// </summary>
        /// <param name="WindowIndex">当前窗口</param>
        /// <param name="WindowState">窗口状态</param>
        public void OnVideoWindowMouseDown(int WindowIndex, WindowState WindowState, VideoMenuModel oVideoMenuModel)
        {
            // Ignored entirely while the carousel flag is set.
            if (this.isCarousel)
            {
                return;
            }

            // First pass sets enabled states from the window state alone; buttons not named in a
            // case keep whatever earlier calls left them, and states without a case change nothing
            // here.
            switch (WindowState)
            {
                // A window with no stream: every media button is off, the speed text reads 1X and
                // talk and listen revert to their start captions and flags.
                case WindowState.OnlyShow:
                    this.btnCatchPic.Enabled = false;
                    this.btnStopPlay.Enabled = false;
                    this.btnPictureRecording.Enabled = false;
                    this.btnPlay.Enabled = false;
                    this.comboxExScalePlay.Enabled = false;
                    this.comboxExScalePlay.Text = "1X";
                    this.btnListenIn.Enabled = false;
                    this.btnTalkBack.Enabled = false;
                    this.btnTalkBack.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_TALKING;
                    this.btnListenIn.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_LISTEN;
                    isTalkBack = false;
                    islistenIn = false;
                    break;
                case WindowState.Show:
                    this.btnCatchPic.Enabled = true;
                    this.btnPictureRecording.Enabled = true;
                    this.btnListenIn.Enabled = true;
                    this.btnTalkBack.Enabled = true;
                    isTalkBack = false;
                    islistenIn = false;
                    break;
                // Replay enables play and speed but leaves stop as it was; Replay_Stop below
                // enables stop as well.
                case WindowState.Replay:
                    this.btnCatchPic.Enabled = true;
                    this.btnPictureRecording.Enabled = false;
                    this.btnListenIn.Enabled = true;
                    this.btnTalkBack.Enabled = false;
                    this.btnPlay.Enabled = true;
                    this.comboxExScalePlay.Enabled = true;
                    break;
                case WindowState.Replay_Stop:
                    this.btnCatchPic.Enabled = true;
                    this.btnPlay.Enabled = true;
                    this.btnStopPlay.Enabled = true;
                    this.comboxExScalePlay.Enabled = true;
                    this.btnListenIn.Enabled = true;
                    this.btnTalkBack.Enabled = false;
                    this.btnPictureRecording.Enabled = false;
                    break;
                // A paused recording disables every media button except stop, which keeps its
                // previous state.
                case WindowState.VideoRecord_Pause:
                    this.btnCatchPic.Enabled = false;
                    this.btnPictureRecording.Enabled = false;
                    this.btnListenIn.Enabled = false;
                    this.btnTalkBack.Enabled = false;
                    this.btnPlay.Enabled = false;
                    this.comboxExScalePlay.Enabled = false;
                    this.comboxExScalePlay.Text = "1X";
                    break;
            }
            // Second pass, run only with a menu model, refines captions, flags and some enabled
            // states on top of the switch.
            if (oVideoMenuModel != null)
            {
                // Paused means the next play click must request play, so m_IsReplay is false and
                // the caption offers play.
                if (oVideoMenuModel.IsPause)
                {
                    m_IsReplay = false;
                    // A custom caption is looked up by language, this control's id and a key; an
                    // empty result falls back to the dictionary text.
                    string StrMemo = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "uC_PcNvrBtnPlay");
                    btnPlay.Text = (StrMemo == "" ? Language.LanguageHelper.g_DefaultLanguageDict.KEY_PLAY : StrMemo);
                }
                else
                {
                    m_IsReplay = true;
                    string StrMemo = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "uC_PcNvrBtnPlay_stop");
                    btnPlay.Text = (StrMemo == "" ? Language.LanguageHelper.g_DefaultLanguageDict.KEY_PAUSE : StrMemo);
                }
                // While recording, m_IsRecord is false so the record button sends stop, and its
                // caption shows the stop text.
                if (oVideoMenuModel.IsVideoRecordLing)
                {
                    m_IsRecord = false;
                    string StrMemo = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "uC_PcNvrBtnReplay_stop");
                    btnPictureRecording.Text = (StrMemo == "" ? Language.LanguageHelper.g_DefaultLanguageDict.KEY_STOP : StrMemo);
                }
                else
                {
                    string StrMemo = SetLanguageValue.GetItemValueByItemKey(Lanugage, ControlId, "uC_PcNvrBtnReplay");
                    m_IsRecord = true;
                    btnPictureRecording.Text = (StrMemo == "" ? Language.LanguageHelper.g_DefaultLanguageDict.KEY_RECORD : StrMemo);
                }
                // Shows the window's own speed text, overriding the 1X set for OnlyShow and
                // VideoRecord_Pause.
                comboxExScalePlay.Text = oVideoMenuModel.ScaleReplay;

                #region  设置抓拍按钮
                // Continuous capture keeps the snapshot button off; otherwise it is turned on for
                // every state but OnlyShow. For example, Replay_Stop with IsOntinueCatchPic true
                // ends with the button disabled although the switch enabled it.
                if (oVideoMenuModel.IsOntinueCatchPic)
                {
                    btnCatchPic.Enabled = false;
                }
                else if (WindowState != WindowState.OnlyShow)
                {
                    btnCatchPic.Enabled = true;
                }
                #endregion
                #region 设置视频类型
                // For factory type NET_DVR, compared by enum name, or the string "2", a Replay
                // window loses stop, record, play, speed and listen, undoing what the switch
                // enabled.
                if (oVideoMenuModel.FactoryType == FactoryType.NET_DVR.ToString() || oVideoMenuModel.FactoryType == "2")
                {
                    if (WindowState == WindowState.Replay)
                    {
                        this.btnStopPlay.Enabled = false;
                        this.btnPictureRecording.Enabled = false;

                        this.btnPlay.Enabled = false;
                        this.comboxExScalePlay.Enabled = false;

                        this.btnListenIn.Enabled = false;
                    }
                }
                #endregion
                #region 设置对讲
                // Talk and listen flags and captions mirror the model on every refresh, so the
                // next click sends the opposite of the current state.
                if (oVideoMenuModel.IsTalkBack)
                {
                    isTalkBack = true;
                    this.btnTalkBack.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_STOP_TALKING;
                }
                else
                {
                    isTalkBack = false;
                    this.btnTalkBack.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_TALKING;
                }
                if (oVideoMenuModel.IslistenIn)
                {
                    islistenIn = true;
                    this.btnListenIn.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_STOP_LISTEN;
                }
                else
                {
                    islistenIn = false;
                    this.btnListenIn.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_LISTEN;
                }
                //该连接类型不支持对讲
                if (oVideoMenuModel.ConnectType == ConnectType.TD_VIDEO.ToString())
                {
                    // TD_VIDEO connections disable talk and listen after all other steps, so
                    // nothing earlier in this method can leave them enabled.
                    this.btnTalkBack.Enabled = false;
                    this.btnListenIn.Enabled = false;
                }
                #endregion
            }

        }
        /// <summary>
        /// 添加倍速选项
        /// </summary>
        private void LoadReplayScale()
        {
            // Seven speed options are added in a fixed order, half speed first, and 1X is shown;
            // this runs once from the Load handler, and running it again would add the items a
            // second time.
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_1_2);
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_1_4);
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_1);
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_2);
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_4);
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_8);
            comboxExScalePlay.Items.Add(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_16);
            comboxExScalePlay.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SCALE_1;
        }
        /// <summary>
        /// 抓拍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCatchPic_Click(object sender, EventArgs e)
        {

            // Requests a snapshot from target 20002 with an empty file name in the message.
            VideoMsgModel objVideoMsgModel = new VideoMsgModel();
            objVideoMsgModel.FileName = "";
            FireOnSendInstruct("20002", MsgType.Req_CatchPicture, objVideoMsgModel);
        }
        /// <summary>
        /// 回放倍速调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void comboxExScalePlay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the displayed speed caption itself rather than an index, so the receiver gets
            // the localized KEY_SCALE text.
            string strScale = comboxExScalePlay.Text;
            VideoMsgModel objVideoMsgModel = new VideoMsgModel();
            objVideoMsgModel.strScale = strScale;
            FireOnSendInstruct("20002", MsgType.Req_VideoReconvertScale, objVideoMsgModel);
        }


        /// <summary>
        /// Routes to the snapshot handler with null sender and arguments, which that handler does
        /// not read.
        /// </summary>
        private void uC_PcNvrBtnCatchPic_Click(object sender, EventArgs e)
        {
            this.btnCatchPic_Click(null, null);
        }

        private void uC_PcNvrBtnReplay_OnClickLable(object sender, EventArgs e)
        {
            // m_IsRecord picks start or stop; the flag changes only when OnVideoWindowMouseDown
            // receives a menu model, not on this click.
            if (m_IsRecord)
            {
                FireOnSendInstruct("20002", MsgType.Req_VideoRecordStart, null);
            }
            else
            {
                FireOnSendInstruct("20002", MsgType.Req_VideoRecordStop, null);
            }
        }

        private void uC_PcNvrBtnFullScreen_OnClickLable(object sender, EventArgs e)
        {
            // Same request as btnFullScreen_Click.
            FireOnSendInstruct("20002", MsgType.Req_VideoFullScreen, -1);       //-1表示为当前窗口全屏显示
        }
        private void uC_PcNvrBtnPlay_OnClickLable(object sender, EventArgs e)
        {
            // Sends pause when m_IsReplay says playback is running, else play, always for window
            // -1; the flag is refreshed only by later window messages.
            MsgType oMsgType = MsgType.Req_VideoPlay;
            if (m_IsReplay)
            {
                oMsgType = MsgType.Req_VideoPause;
            }
            FireOnSendInstruct("20002", oMsgType, -1);
        }

        private void uC_PcNvrBtnStop_OnClickLable(object sender, EventArgs e)
        {
            // Stop targets window -1 like play and pause.
            FireOnSendInstruct("20002", MsgType.Req_VideoStop, -1);
        }

        private void uC_PcNvrBtnSinglePlay_OnClickLable(object sender, EventArgs e)
        {
        }
        #endregion

        #region 图片灵动问题
        /// <summary>
        /// Hover images for the settings button: entering shows the active image if loaded, leaving
        /// restores the default and closes any open settings menu.
        /// </summary>
        private void pictureBox_btnSet_MouseEnter(object sender, EventArgs e)
        {
            if (setActiveImage != null)
            {
                this.btnSetConfig.Image = setActiveImage;
            }
        }

        private void pictureBox_btnSet_MouseLeave(object sender, EventArgs e)
        {
            if (setDefaultImage != null)
            {
                btnSetConfig.Image = setDefaultImage;
            }
            if (frmSetMenu != null)
            {
                frmSetMenu.isShow = false;
                frmSetMenu.CloseMenu();
            }
        }
        private void frmSetMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the reference lets the settings menu be created again.
            frmSetMenu = null;
        }

        private void frmSetMenu_OnMenu1Click(object sender, EventArgs e)
        {

            // Closes the popup first, then asks target 30000 to open the configuration form,
            // passing this toolbar; errors are only logged.
            try
            {
                frmSetMenu.isShow = false;
                frmSetMenu.CloseMenu();

                FireOnSendInstruct("30000", MsgType.Req_OpenConfigForm, this);
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        private void frmSetMenu_OnMenu2Click(object sender, EventArgs e)
        {
            // Closes the popup, then sends Res_OpenForm to target 30001 with this toolbar as
            // payload.
            frmSetMenu.isShow = false;
            frmSetMenu.CloseMenu();

            FireOnSendInstruct("30001", MsgType.Res_OpenForm, this);
        }
        #endregion

        #region 系统配置窗体关闭事件

        /// <summary>
        /// Raised when the configuration form reports closing, through _frmMainConfig_OnCloseEvent.
        /// </summary>
        public event torroRix.Comm.SystemDeletegate.CloseDelegate OnCloseEvent;

        private void _frmMainConfig_OnCloseEvent()
        {
            // Forwards the close notification only if a subscriber exists.
            if (OnCloseEvent != null)
            {
                this.OnCloseEvent();
            }
        }
        #endregion





        #region 图片灵动问题
        //动态的转换按钮上的图片
        private void pictureBox_BtnClose_MouseEnter(object sender, EventArgs e)
        {
            // Shows the active close image on hover when it was loaded.
            if (ClosetActiveImage != null)
            {
                this.picClose.Image = ClosetActiveImage;
            }
        }
        private void pictureBox_BtnClose_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the close button restores its default image and asks any open close menu to
            // close.
            if (CloseDefaultImage != null)
            {
                picClose.Image = CloseDefaultImage;
            }
            if (frmCloseMenu != null)
            {
                frmCloseMenu.isShow = false;
                frmCloseMenu.CloseMenu();
            }
        }


        private void picClose_Click(object sender, EventArgs e)
        {
            // Only one close menu exists at a time; a click while it is open does nothing.
            if (frmCloseMenu == null)
            {
                frmCloseMenu = new frmMenu();
                frmCloseMenu.lblLocalConfig.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_CURRENT;
                frmCloseMenu.lblSysConfig.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_ALL;
                frmCloseMenu.OnMenu1Click += new frmMenu.Menu1ClickDelegate(frmCloseMenu_OnMenu1Click);
                frmCloseMenu.OnMenu2Click += new frmMenu.Menu2ClickDelegate(frmCloseMenu_OnMenu2Click);
                frmCloseMenu.FormClosed += new FormClosedEventHandler(frmCloseMenu_FormClosed);
                frmCloseMenu.StartPosition = FormStartPosition.Manual;
                // Places the menu just under the close button by converting the button's
                // bottom-left corner from toolbar coordinates to screen coordinates.
                frmCloseMenu.Location = toolStrip1.PointToScreen(new Point(picClose.Bounds.Left, picClose.Bounds.Bottom));
                frmCloseMenu.Show();
            }
        }

        private void frmCloseMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmCloseMenu = null;
        }
        private void frmCloseMenu_OnMenu1Click(object sender, EventArgs e)
        {
            // Closes the menu, then requests closing the current video window; the second item
            // requests closing all windows instead.
            frmCloseMenu.isShow = false;
            frmCloseMenu.CloseMenu();
            FireOnSendInstruct("20002", MsgType.Req_VideoClose, null);
        }
        private void frmCloseMenu_OnMenu2Click(object sender, EventArgs e)
        {
            frmCloseMenu.isShow = false;
            frmCloseMenu.CloseMenu();

            FireOnSendInstruct("20002", MsgType.Req_VideoAllClose, null);
        }
        #endregion


        /// <summary>
        /// Plain title property backed by m_ControlTitle, empty by default.
        /// </summary>
        public string ControlTitle
        {
            get { return m_ControlTitle; }
            set { m_ControlTitle = value; }
        }

        private string m_ControlTitle = "";

        private void uC_Button1_OnClickLable(object sender, EventArgs e)
        {
            // The settings drop-down button's click sends Res_OpenForm to target 30001 with no
            // payload.
            FireOnSendInstruct("30001", MsgType.Res_OpenForm, null);
        }

        /// <summary>
        /// 对讲功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uC_Button_talkBack_OnClickLable(object sender, EventArgs e)
        {
            // isTalkBack chooses start or stop; it is updated only from OnVideoWindowMouseDown, so
            // the request follows the last window message, not the previous click.
            if (!isTalkBack)
            {
                FireOnSendInstruct("20002", MsgType.Req_VideoStartTalk, null);
            }
            else
            {
                FireOnSendInstruct("20002", MsgType.Req_VideoStopTalk, null);
            }
           
        }
        /// <summary>
        /// 听音功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uC_Button_listenIn_OnClickLable(object sender, EventArgs e)
        {

            // Same toggle rule as talk, using islistenIn.
            if (!islistenIn)
            {
                FireOnSendInstruct("20002", MsgType.Req_VideoStartListen, null);
            }
            else
            {
                FireOnSendInstruct("20002", MsgType.Req_VideoStopListen, null);
            }
        }
        /// <summary>
        /// 轮训画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uC_Button_videoTemplate_OnClickLable(object sender, EventArgs e)
        {
            // Asks target 30002 to open a form, with no payload.
            FireOnSendInstruct("30002", MsgType.Req_OpenForm, null);
        }
        /// <summary>
        /// Parameterless overload with the same effect as SetLanguageType(string).
        /// </summary>
        public void SetLanguageType()
        {
            UpdateLanguageData();
        }
        private void tsmiWindow1_Click(object sender, EventArgs e)
        {
            // Each layout item passes its fixed window count, from 1 up to 64, to SetWindowCount.
            SetWindowCount(1);
        }
        private void tsmiWindow4_Click(object sender, EventArgs e)
        {
            SetWindowCount(4);
        }

        private void tsmiWindow6_Click(object sender, EventArgs e)
        {
            SetWindowCount(6);
        }

        private void tsmiWindow7_Click(object sender, EventArgs e)
        {
            SetWindowCount(7);
        }

        private void tsmiWindow8_Click(object sender, EventArgs e)
        {
            SetWindowCount(8);
        }

        private void tsmiWindow9_Click(object sender, EventArgs e)
        {
            SetWindowCount(9);
        }

        private void tsmiWindow10_Click(object sender, EventArgs e)
        {
            SetWindowCount(10);
        }

        private void tsmiWindow13_Click(object sender, EventArgs e)
        {
            SetWindowCount(13);
        }

        private void tsmiWindow16_Click(object sender, EventArgs e)
        {
            SetWindowCount(16);
        }

        private void tsmiWindow25_Click(object sender, EventArgs e)
        {
            SetWindowCount(25);
        }

        private void tsmiWindow36_Click(object sender, EventArgs e)
        {
            SetWindowCount(36);
        }

        private void tsmiWindow49_Click(object sender, EventArgs e)
        {
            SetWindowCount(49);
        }

        private void tsmiWindow64_Click(object sender, EventArgs e)
        {
            SetWindowCount(64);
        }
        private void SetWindowCount(int count)
        {
            // Wraps the count in a MsgModel that repeats the message type and sends it to target
            // 20002; for example, the 9-window item sends a model whose ParameterObject is 9.
            MsgModel msgModel = new MsgModel();
            msgModel.MsgType = MsgType.Cmd_VideoWindowChangeSplitWindowCount;
            msgModel.ParameterObject = count;
            FireOnSendInstruct("20002", MsgType.Cmd_VideoWindowChangeSplitWindowCount, msgModel);
        }

        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            // Same full-screen request as uC_PcNvrBtnFullScreen_OnClickLable.
            FireOnSendInstruct("20002", MsgType.Req_VideoFullScreen, -1);       //-1表示为当前窗口全屏显示
        }

        private void 报警记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the alarm list as a modal dialog owned by this control; the handler returns
            // only after it closes.
            frmAlarmList frm = new frmAlarmList();
            frm.ShowDialog(this);
        }

        private void tsmitmLocalSet_Click(object sender, EventArgs e)
        {
            // FireOnSendInstruct is subscribed before the dialog is shown, so requests from the
            // local configuration dialog go out through this toolbar's event.
            localConfig frm = new localConfig();
            frm.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(this.FireOnSendInstruct);
            frm.ShowDialog(this);
        }

        private void 系统日志ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Log viewer, shown modally; its menu item is hidden by the designer.
            frmLogMain frm = new frmLogMain();
            frm.ShowDialog(this);
        }

        private void 资源管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resource manager, shown modally and owned by this control.
            frmResourceMain frm = new frmResourceMain();
            frm.ShowDialog(this);
        }

        private void tsmitmUserMessage_Click(object sender, EventArgs e)
        {
            // User list, shown modally and owned by this control.
            torroRix.Control.Video.User.frmUserList form = new torroRix.Control.Video.User.frmUserList();
            form.ShowDialog(this);
        }

        /// <summary>
        /// 桌面录像回放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends every running process whose name contains VideoRecord, then starts
            // VideoRecord.exe from the startup folder, so the player starts fresh instead of
            // running beside an earlier instance.
            System.Diagnostics.Process[] pro = System.Diagnostics.Process.GetProcesses();

            foreach (var item in pro)
            {
                if (item.ProcessName.Contains("VideoRecord"))
                {
                    item.Kill();
                }
            }
            System.Diagnostics.Process.Start(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "VideoRecord.exe"));
        }

        private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the About dialog modally without an owner; both the about button and the help
            // menu item use this handler.
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

    }
}
