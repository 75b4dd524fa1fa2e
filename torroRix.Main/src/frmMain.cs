/*
 * Runs a borderless shell that first shows only a centred login panel and checks the entered
 * credentials against the user table. On the first successful login it saves the login settings,
 * starts the background services, builds the toolbar, device tree and video container, registers
 * them with the router, and sends them their starting messages. After that, an idle timer can hide
 * the shell behind the same panel, and a later successful login only reveals it again. On closing,
 * it asks the video monitor through the router about recordings and downloads, asks for
 * confirmation, stops the services and kills the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Config.Role;
using torroRix.Control.Video;
using torroRix.Control.Video.DeviceTree;
using torroRix.Control.Video.Monitor;
using torroRix.Data.Model;
using torroRix.DataPools;
using torroRix.InstructAnalyse;
using torroRix.RecordDownloadService;

namespace torroRix.Main
{
    /// <summary>
    /// 主界面
    /// The shell: title bar, logo, the router (UC_UITemplateRealTime) hosting the layout
    /// (UC_VideoWindow: a wide slot for the video container, a 220 px slot for the device tree) and
    /// the login panel with the forgot-password flow, which also locks the shell after the idle time of the
    /// local settings. Login starts the data, download and relay
    /// services; closing asks, stops them and ends the process.
    /// </summary>
    public partial class frmMain : Form, IMessageFilter
    {
        /// <summary>
        /// 正在录像的窗口（20002 回复）
        /// </summary>
        private List<int> RecordList;
        /// <summary>
        /// 正在下载的任务数（20002 回复）
        /// </summary>
        private int DownloadCount;

        /// <summary>
        /// These three are created only in InitShell after the first successful login, so a null
        /// uC_VideoToolBar means the shell has not been built yet; the login handler uses this to
        /// tell a first login from an unlock.
        /// </summary>
        private UC_VideoToolBar uC_VideoToolBar;
        private UC_DeviceTreeMain uC_DeviceTreeMain;
        private UC_VideoContainer uC_VideoContainer;

        /// <summary>
        /// 自动锁屏时间（秒），启动时读取（重启生效）；0 不锁屏
        /// </summary>
        private readonly int LockScreenTime = LocalConfig.RunConfig.isLockScreen ? LocalConfig.RunConfig.LockScreenTime : 0;
        /// <summary>
        /// 最后一次鼠标键盘动作的时间
        /// </summary>
        private DateTime LastInputTime;

        public frmMain()
        {
            InitializeComponent();

            // An empty ClientTitle falls back to the language's software name, and the chosen
            // title is copied into the custom title bar because the form has no border.
            this.Text = LocalConfig.RunConfig.ClientTitle != "" ? LocalConfig.RunConfig.ClientTitle : LanguageHelper.g_DefaultLanguageDict.KEY_SOFTNAME;
            this.uC_TitleBar.m_Title = this.Text;
            // The designer leaves the login labels without text; they are filled from the language
            // dictionary here.
            UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            lblUserName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
            lblPassword.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD;
            chkRememberPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_REMEMBER_PWD;
            lnkGetPassword.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET_PASSWORD;
            btnLogin.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Setting this flag lets the splash screen's 200 ms timer close it on its next tick.
            frmLoading.Done = true;
            // 无边框窗体占满工作区
            this.Bounds = Screen.PrimaryScreen.WorkingArea;

            txtUserName.Text = LocalConfig.RunConfig.UserName;
            chkRememberPwd.Checked = LocalConfig.RunConfig.isLoadPassword;
            // The remembered value is the string saved at login, so it later matches the
            // RunConfig.Password check in the login handler and is not encrypted a second time.
            if (LocalConfig.RunConfig.isLoadPassword)
            {
                // 记住的密码按3DES密文保存，登录时比较密文
                txtPassword.Text = LocalConfig.RunConfig.Password;
            }
            // The login panel is anchored to nothing, so layout never moves it; only this handler
            // centres it, and it must run after Bounds has changed.
            frmMain_Resize(null, null);
            pnlLogin.BringToFront();
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Example: a 1280x800 client area and a 400x240 panel give a location of (440, 280).
            pnlLogin.Location = new System.Drawing.Point((this.ClientSize.Width - pnlLogin.Width) / 2, (this.ClientSize.Height - pnlLogin.Height) / 2);
        }

        #region 登录
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box submits the form like the button; the handler does not use
            // its sender or arguments.
            if (e.KeyChar == '\r')
            {
                btnLogin_OnClickLable(null, null);
            }
        }

        /// <summary>
        /// 点击登录：检查 tbl_User 的用户名及密码
        /// </summary>
        private void btnLogin_OnClickLable(object sender, EventArgs e)
        {
            // The user name is trimmed but the password is used exactly as typed.
            string strUserName = txtUserName.Text.Trim();
            if (strUserName == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME_CANNOT_NULL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            if (txtPassword.Text == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_PWD_CANNOT_NULL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }

            // If the box still holds the saved ciphertext, it is used as is; a typed password is
            // encrypted with the same key, so both paths compare ciphertext with the encrypted
            // stored password.
            string strPassword = txtPassword.Text == LocalConfig.RunConfig.Password ? txtPassword.Text : Util.Encrypt3DES(txtPassword.Text, Util.DesKey);
            tbl_User oUser = GetUser(strUserName);
            // An unknown user and a wrong password show the same message.
            if (oUser == null || Util.Encrypt3DES(oUser.Password, Util.DesKey) != strPassword)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN_ERRO, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            // On the first login the message filter is not installed yet, so without this reset
            // LastInputTime would still be DateTime.MinValue and the first timer tick would lock
            // the screen at once.
            LastInputTime = DateTime.Now;
            // After a lock, any matching login only reveals the shell again; services, settings
            // and UserType are left as they were.
            if (uC_VideoToolBar != null)
            {
                // 界面已加载（锁屏中）：解锁
                pnlLogin.Visible = false;
                uC_UITemplateRealTime.Visible = true;
                uC_VideoToolBar.Visible = true;
                return;
            }

            // The role is a cast of the stored integer UserType.
            Util.UserType = (UserType)oUser.UserType;
            App.isLogin = true;
            LocalConfig.RunConfig.UserName = strUserName;
            // The ciphertext is saved rather than the typed text, so the remembered-password path
            // at the next start matches without encrypting again.
            LocalConfig.RunConfig.Password = strPassword;
            LocalConfig.RunConfig.isLoadPassword = chkRememberPwd.Checked;
            LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
            LogManager.WriteTraceLog("login " + strUserName);
            // 进入系统时还没有设置安全问题：先设置（不设置时询问后退出系统）
            if (new Data.BLL.Tbl_Answer().GetModelList("").Count == 0)
            {
                new frmSetSafeQuestion().ShowDialog(this);
            }

            // Database data is initialised before the services start, and the log-cleanup path is
            // assigned before DeleteLog.Start.
            App.InitDbData();
            DeleteLog.logPath = LogManager.LogPath;
            DeleteLog.Start();
            Runtime.Start();
            Service.Start(uC_UITemplateRealTime);
            ShowMsgService.Start(uC_UITemplateRealTime);

            pnlLogin.Visible = false;
            uC_UITemplateRealTime.Visible = true;
            // The shell is built after the template is made visible, and the controls are then
            // inserted into its layout.
            InitShell();
            // When LockScreenTime is 0 (the lock is disabled), neither the input filter nor the
            // timer is installed.
            if (LockScreenTime > 0)
            {
                Application.AddMessageFilter(this);
                tmrLockScreen.Start();
            }

            // The success notice goes into the message pool instead of a modal box.
            ShowMsgModel oShowMsgModel = new ShowMsgModel();
            oShowMsgModel.Content = LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN_SUCCESS;
            ShowMsgModelDataPool.AddShowMsgModel(oShowMsgModel);
        }

        /// <summary>
        /// 工具栏、设备树、视频窗口：布局加载后放入，注册到路由，再发角色及上次操作的消息
        /// </summary>
        private void InitShell()
        {
            uC_VideoContainer = new UC_VideoContainer();
            uC_DeviceTreeMain = new UC_DeviceTreeMain();
            uC_VideoToolBar = new UC_VideoToolBar();
            uC_VideoContainer.Dock = DockStyle.Fill;
            uC_DeviceTreeMain.Dock = DockStyle.Fill;
            uC_VideoToolBar.Dock = DockStyle.Fill;
            // Slot 0 holds the video container and slot 1 the device tree.
            uC_VideoWindow.AddControl(uC_VideoContainer, 0);
            uC_VideoWindow.AddControl(uC_DeviceTreeMain, 1);
            // WinForms docks controls from the back of the z-order to the front, so bringing the
            // Fill toolbar to the front makes it take the space left beside the Left-docked logo.
            pnlTop.Controls.Add(uC_VideoToolBar);
            uC_VideoToolBar.BringToFront();
            // Only registered controls can be reached through SendInstructEx; other ids go to this
            // form's OnSendInstruct handler.
            uC_UITemplateRealTime.Register(uC_VideoContainer);
            uC_UITemplateRealTime.Register(uC_DeviceTreeMain);
            uC_UITemplateRealTime.Register(uC_VideoToolBar);

            // BeginInvoke delays these messages until the login handler has returned, with all
            // three controls already in place and registered. The toolbar gets its role, and the
            // device tree gets a role refresh and an open-video-count request.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                uC_UITemplateRealTime.SendInstructEx(SystemControl.CONST_VIDEO_VIDEOTOOLBAR, MsgType.Cmd_InitRole, null);
                ResponseMsgModel oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.MsgType = MsgType.OP_RefreshRole;
                uC_UITemplateRealTime.SendInstructEx(SystemControl.CONST_VIDEO_DEVICETREE, MsgType.OP_RefreshRole, oResponseMsgModel);
                oResponseMsgModel = new ResponseMsgModel();
                oResponseMsgModel.MsgType = MsgType.OP_GetOpenVideoCount;
                uC_UITemplateRealTime.SendInstructEx(SystemControl.CONST_VIDEO_DEVICETREE, MsgType.OP_GetOpenVideoCount, oResponseMsgModel);
            }));
        }

        /// <summary>
        /// 按用户名取用户，没有时返回null
        /// </summary>
        private tbl_User GetUser(string strUserName)
        {
            // All users are loaded and scanned in order; the first exact, case-sensitive name
            // match wins.
            foreach (tbl_User oUser in new Data.BLL.Tbl_User().GetModelList(""))
            {
                if (oUser.UserName == strUserName)
                {
                    return oUser;
                }
            }
            return null;
        }
        #endregion

        #region 锁屏
        /// <summary>
        /// 鼠标键盘消息记下动作时间，不拦截
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Any message in these two ranges resets the idle clock, and returning false lets
            // every message carry on to its window unchanged.
            if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
            {
                LastInputTime = DateTime.Now;
            }
            return false;
        }

        /// <summary>
        /// 超过锁屏时间无动作：登录面板挡在界面前，清空密码
        /// </summary>
        private void tmrLockScreen_Tick(object sender, EventArgs e)
        {
            // Nothing happens while the login panel is showing (before login or already locked).
            // Example: with LockScreenTime 300, an idle time of 299 s returns here and 301 s
            // locks.
            if (pnlLogin.Visible || (DateTime.Now - LastInputTime).TotalSeconds < LockScreenTime)
            {
                return;
            }
            // The password is cleared so it must be typed again. The toolbar sits in pnlTop
            // outside the template, so it is hidden separately.
            txtPassword.Text = "";
            uC_UITemplateRealTime.Visible = false;
            uC_VideoToolBar.Visible = false;
            pnlLogin.Visible = true;
            pnlLogin.BringToFront();
        }
        #endregion

        #region 找回密码
        private void lnkGetPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An unknown or empty user name still opens the question panel; only an existing user
            // with no security question is refused.
            tbl_User oUser = GetUser(txtUserName.Text.Trim());
            if (oUser != null && string.IsNullOrEmpty(oUser.Question))
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_CAN_NOT_SET_SAFE_QUESTION, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            pnlLoginInput.Visible = false;
            uC_Question.Visible = true;
        }

        private void uC_Question_OnShowSetPassword(tbl_User oUser)
        {
            // The panel keeps the user so that its close handler can refill the user name.
            uC_SetPassword.oUser = oUser;
            uC_SetPassword.Visible = true;
        }

        private void uC_Question_Onclose(bool isOK)
        {
            uC_Question.Visible = false;
            pnlLoginInput.Visible = true;
        }

        private void uC_SetPassword_Onclose(bool isOK)
        {
            uC_SetPassword.Visible = false;
            pnlLoginInput.Visible = true;
            if (isOK)
            {
                // After a successful reset, the name is refilled and the password box emptied so
                // that the new password is typed.
                txtUserName.Text = uC_SetPassword.oUser.UserName;
                txtPassword.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// 发给主界面（10006）及未注册控件的消息
        /// </summary>
        private void uC_UITemplateRealTime_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // These two requests carry other control ids, so they are handled before the
            // CONST_MAIN filter below.
            if (ControlId == SystemControl.CONST_CONFIG_LOCALCONFIG && oMsgType == MsgType.Req_OpenConfigForm)
            {
                localConfig oLocalConfig = new localConfig();
                // Instructions from the local configuration dialog go out through the router.
                oLocalConfig.OnSendInstruct += uC_UITemplateRealTime.SendInstructEx;
                oLocalConfig.ShowDialog(this);
                return;
            }
            if (ControlId == SystemControl.CONST_CONFIG_SYSCONFIGMAIN && oMsgType == MsgType.Res_OpenForm)
            {
                // 系统配置：修改密码及安全问题
                UC_UpdatePassword uC_UpdatePassword = new UC_UpdatePassword();
                Form frmConfig = new Form();
                frmConfig.Text = LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_PWD;
                frmConfig.ClientSize = uC_UpdatePassword.Size;
                frmConfig.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmConfig.MaximizeBox = false;
                frmConfig.MinimizeBox = false;
                frmConfig.ShowInTaskbar = false;
                frmConfig.StartPosition = FormStartPosition.CenterParent;
                // Esc 关闭（没有窗口管理器时没有标题栏的关闭按钮）
                frmConfig.KeyPreview = true;
                // KeyPreview makes the form see Escape before the focused control does.
                frmConfig.KeyDown += delegate(object s, KeyEventArgs ke) { if (ke.KeyCode == Keys.Escape) frmConfig.Close(); };
                frmConfig.Controls.Add(uC_UpdatePassword);
                frmConfig.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frmConfig.Dispose();
                return;
            }
            // Any other control id is ignored.
            if (ControlId != SystemControl.CONST_MAIN)
            {
                return;
            }
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            switch (oMsgType)
            {
                case MsgType.GetRecordListResp:
                    // A reply without a List<int> leaves RecordList null, which the close check
                    // treats as no recordings.
                    RecordList = oResponseMsgModel.ObjectEx as List<int>;
                    break;
                case MsgType.GetDownLoadTaskListResp:
                    DownloadCount = (int)oResponseMsgModel.ObjectEx;
                    break;
            }
        }

        #region 退出
        /// <summary>
        /// 确认退出；有录像或下载时再确认；保存上次操作
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM_EXIT, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                // Cancelling keeps the form open and skips every shutdown step.
                e.Cancel = true;
                return;
            }

            // The video container (20002) answers synchronously on 10006.
            RecordList = null;
            // Both values are reset before the requests, so only replies to these two requests
            // count; with no reply they stay null and 0, and no second prompt appears.
            DownloadCount = 0;
            uC_UITemplateRealTime.SendInstructEx(SystemControl.CONST_VIDEO_VIDEOMONITOR, MsgType.GetRecordListReq, null);
            uC_UITemplateRealTime.SendInstructEx(SystemControl.CONST_VIDEO_VIDEOMONITOR, MsgType.GetDownLoadTaskListReq, null);
            string strMsg = "";
            if (RecordList != null && RecordList.Count > 0 && DownloadCount > 0)
            {
                strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_DOWNLOADING_AND_DOWNLOADING;
            }
            else if (RecordList != null && RecordList.Count > 0)
            {
                // Window indexes are shown starting at 1; for example, RecordList {0, 2} gives
                // "1,3" followed by the recording warning.
                strMsg = string.Join(",", RecordList.ConvertAll(i => (i + 1).ToString()).ToArray()) + LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_RECORDING;
            }
            else if (DownloadCount > 0)
            {
                strMsg = LanguageHelper.g_DefaultLanguageDict.KEY_CLOSE_DOWNLOADING;
            }
            // An empty message means nothing is running, so the second prompt is skipped.
            if (strMsg != "" && MessageBox.Show(this, strMsg, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }

            // The last operation is saved only after a login and only when the setting asks for
            // it.
            if (App.isLogin && LocalConfig.RunConfig.isRunLastOperate)
            {
                uC_UITemplateRealTime.SendInstructEx(SystemControl.CONST_VIDEO_VIDEOMONITOR, MsgType.SaveLastOperateReq, null);
            }
            // The four services started at login are stopped before the form closes.
            Service.Stop();
            ShowMsgService.Stop();
            Runtime.Stop();
            DeleteLog.Stop();
        }

        /// <summary>
        /// 工作线程均为前台线程，结束进程
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            LogManager.WriteTraceLog("exit Client");
            // Kill ends the process at once, along with any foreground worker threads still
            // running.
            Process.GetCurrentProcess().Kill();
        }
        #endregion
    }
}
