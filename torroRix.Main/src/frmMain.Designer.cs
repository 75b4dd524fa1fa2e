namespace torroRix.Main
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrLockScreen = new System.Windows.Forms.Timer(this.components);
            this.uC_TitleBar = new torroRix.Control.UC_TitleBar();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.uC_Logo = new torroRix.Control.UC_Logo();
            this.uC_UITemplateRealTime = new torroRix.UITemplate.UC_UITemplateRealTime();
            this.uC_VideoWindow = new torroRix.Layout.UC_VideoWindow();
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.pnlLoginInput = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkRememberPwd = new System.Windows.Forms.CheckBox();
            this.lnkGetPassword = new System.Windows.Forms.LinkLabel();
            this.btnLogin = new torroRix.Control.UC_Button();
            this.uC_Question = new torroRix.Main.GetPassword.UC_Question();
            this.uC_SetPassword = new torroRix.Main.GetPassword.UC_SetPassword();
            this.pnlTop.SuspendLayout();
            this.uC_UITemplateRealTime.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            this.pnlLoginInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // uC_TitleBar
            // 
            this.uC_TitleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_TitleBar.Name = "uC_TitleBar";
            this.uC_TitleBar.Size = new System.Drawing.Size(1280, 27);
            this.uC_TitleBar.TabIndex = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.uC_Logo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1280, 36);
            this.pnlTop.TabIndex = 1;
            // 
            // uC_Logo
            // 
            this.uC_Logo.Dock = System.Windows.Forms.DockStyle.Left;
            this.uC_Logo.Name = "uC_Logo";
            this.uC_Logo.Size = new System.Drawing.Size(220, 36);
            this.uC_Logo.TabIndex = 0;
            // 
            // uC_UITemplateRealTime
            // 
            this.uC_UITemplateRealTime.Controls.Add(this.uC_VideoWindow);
            this.uC_UITemplateRealTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_UITemplateRealTime.Name = "uC_UITemplateRealTime";
            this.uC_UITemplateRealTime.TabIndex = 2;
            this.uC_UITemplateRealTime.Visible = false;
            this.uC_UITemplateRealTime.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(this.uC_UITemplateRealTime_OnSendInstruct);
            // 
            // uC_VideoWindow
            // 
            this.uC_VideoWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_VideoWindow.Name = "uC_VideoWindow";
            this.uC_VideoWindow.TabIndex = 0;
            // 
            // pnlLogin
            // 
            this.pnlLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlLogin.BackColor = System.Drawing.Color.FromArgb(79, 178, 237);
            this.pnlLogin.Controls.Add(this.pnlLoginInput);
            this.pnlLogin.Controls.Add(this.uC_Question);
            this.pnlLogin.Controls.Add(this.uC_SetPassword);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(400, 240);
            this.pnlLogin.TabIndex = 3;
            // 
            // pnlLoginInput
            // 
            this.pnlLoginInput.Controls.Add(this.lblUserName);
            this.pnlLoginInput.Controls.Add(this.txtUserName);
            this.pnlLoginInput.Controls.Add(this.lblPassword);
            this.pnlLoginInput.Controls.Add(this.txtPassword);
            this.pnlLoginInput.Controls.Add(this.chkRememberPwd);
            this.pnlLoginInput.Controls.Add(this.lnkGetPassword);
            this.pnlLoginInput.Controls.Add(this.btnLogin);
            this.pnlLoginInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoginInput.Name = "pnlLoginInput";
            this.pnlLoginInput.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(40, 40);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.TabIndex = 0;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(130, 36);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(220, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(40, 80);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 76);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(220, 21);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // chkRememberPwd
            // 
            this.chkRememberPwd.AutoSize = true;
            this.chkRememberPwd.ForeColor = System.Drawing.Color.White;
            this.chkRememberPwd.Location = new System.Drawing.Point(130, 112);
            this.chkRememberPwd.Name = "chkRememberPwd";
            this.chkRememberPwd.TabIndex = 4;
            // 
            // lnkGetPassword
            // 
            this.lnkGetPassword.AutoSize = true;
            this.lnkGetPassword.LinkColor = System.Drawing.Color.White;
            this.lnkGetPassword.Location = new System.Drawing.Point(250, 114);
            this.lnkGetPassword.Name = "lnkGetPassword";
            this.lnkGetPassword.TabIndex = 5;
            this.lnkGetPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGetPassword_LinkClicked);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.SteelBlue;
            this.btnLogin.Location = new System.Drawing.Point(165, 160);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(70, 29);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.btnLogin_OnClickLable);
            // 
            // uC_Question
            // 
            this.uC_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Question.Name = "uC_Question";
            this.uC_Question.TabIndex = 1;
            this.uC_Question.Visible = false;
            this.uC_Question.OnShowSetPassword += new torroRix.Main.GetPassword.UC_Question.ShowSetPasswordDelegate(this.uC_Question_OnShowSetPassword);
            this.uC_Question.Onclose += new torroRix.Main.GetPassword.UC_Question.CloseDelegate(this.uC_Question_Onclose);
            // 
            // uC_SetPassword
            // 
            this.uC_SetPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_SetPassword.Name = "uC_SetPassword";
            this.uC_SetPassword.TabIndex = 2;
            this.uC_SetPassword.Visible = false;
            this.uC_SetPassword.Onclose += new torroRix.Main.GetPassword.UC_SetPassword.CloseDelegate(this.uC_SetPassword_Onclose);
            // 
            // tmrLockScreen
            // 
            this.tmrLockScreen.Interval = 1000;
            this.tmrLockScreen.Tick += new System.EventHandler(this.tmrLockScreen_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 54, 78);
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.pnlLogin);
            this.Controls.Add(this.uC_UITemplateRealTime);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.uC_TitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.pnlTop.ResumeLayout(false);
            this.uC_UITemplateRealTime.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLoginInput.ResumeLayout(false);
            this.pnlLoginInput.PerformLayout();
            this.ResumeLayout(false);
        }

        private torroRix.Control.UC_TitleBar uC_TitleBar;
        private System.Windows.Forms.Panel pnlTop;
        private torroRix.Control.UC_Logo uC_Logo;
        private torroRix.UITemplate.UC_UITemplateRealTime uC_UITemplateRealTime;
        private torroRix.Layout.UC_VideoWindow uC_VideoWindow;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.Panel pnlLoginInput;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkRememberPwd;
        private System.Windows.Forms.LinkLabel lnkGetPassword;
        private torroRix.Control.UC_Button btnLogin;
        private torroRix.Main.GetPassword.UC_Question uC_Question;
        private torroRix.Main.GetPassword.UC_SetPassword uC_SetPassword;
        private System.Windows.Forms.Timer tmrLockScreen;
    }
}
