namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_FTP
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtLFTPIP = new System.Windows.Forms.TextBox();
            this.txtLFTPPort = new System.Windows.Forms.TextBox();
            this.txtLPWD = new System.Windows.Forms.TextBox();
            this.txtLUID = new System.Windows.Forms.TextBox();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            this.txtUploadTime = new System.Windows.Forms.TextBox();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPassword.Location = new System.Drawing.Point(210, 99);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtUserName.Location = new System.Drawing.Point(210, 72);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(180, 21);
            this.txtUserName.TabIndex = 2;
            // 
            // txtPort
            // 
            this.txtPort.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPort.Location = new System.Drawing.Point(210, 45);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(180, 21);
            this.txtPort.TabIndex = 1;
            // 
            // txtServer
            // 
            this.txtServer.Font = new System.Drawing.Font("宋体", 9F);
            this.txtServer.Location = new System.Drawing.Point(210, 14);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(180, 21);
            this.txtServer.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(315, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "设置";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnGet
            // 
            this.btnGet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGet.Font = new System.Drawing.Font("宋体", 9F);
            this.btnGet.ForeColor = System.Drawing.Color.White;
            this.btnGet.Location = new System.Drawing.Point(225, 166);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 5;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtLFTPIP
            // 
            this.txtLFTPIP.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLFTPIP.Location = new System.Drawing.Point(13, 14);
            this.txtLFTPIP.Name = "txtLFTPIP";
            this.txtLFTPIP.ReadOnly = true;
            this.txtLFTPIP.Size = new System.Drawing.Size(195, 21);
            this.txtLFTPIP.TabIndex = 1;
            this.txtLFTPIP.Text = "FTP服务器";
            this.txtLFTPIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLFTPPort
            // 
            this.txtLFTPPort.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLFTPPort.Location = new System.Drawing.Point(13, 45);
            this.txtLFTPPort.Name = "txtLFTPPort";
            this.txtLFTPPort.ReadOnly = true;
            this.txtLFTPPort.Size = new System.Drawing.Size(195, 21);
            this.txtLFTPPort.TabIndex = 1;
            this.txtLFTPPort.Text = "FTP端口";
            this.txtLFTPPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLPWD
            // 
            this.txtLPWD.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLPWD.Location = new System.Drawing.Point(13, 99);
            this.txtLPWD.Name = "txtLPWD";
            this.txtLPWD.ReadOnly = true;
            this.txtLPWD.Size = new System.Drawing.Size(195, 21);
            this.txtLPWD.TabIndex = 1;
            this.txtLPWD.Text = "密码";
            this.txtLPWD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLUID
            // 
            this.txtLUID.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLUID.Location = new System.Drawing.Point(13, 72);
            this.txtLUID.Name = "txtLUID";
            this.txtLUID.ReadOnly = true;
            this.txtLUID.Size = new System.Drawing.Size(195, 21);
            this.txtLUID.TabIndex = 1;
            this.txtLUID.Text = "用户名";
            this.txtLUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // txtUploadTime
            // 
            this.txtUploadTime.Font = new System.Drawing.Font("宋体", 9F);
            this.txtUploadTime.Location = new System.Drawing.Point(13, 126);
            this.txtUploadTime.Name = "txtUploadTime";
            this.txtUploadTime.ReadOnly = true;
            this.txtUploadTime.Size = new System.Drawing.Size(195, 21);
            this.txtUploadTime.TabIndex = 1;
            this.txtUploadTime.Text = "上传间隔时间";
            this.txtUploadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // doubleInput1
            // 
            // 
            // 
            // 
            this.doubleInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput1.DisplayFormat = "0";
            this.doubleInput1.Font = new System.Drawing.Font("宋体", 9F);
            this.doubleInput1.Increment = 0D;
            this.doubleInput1.Location = new System.Drawing.Point(210, 126);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.ShowUpDown = true;
            this.doubleInput1.Size = new System.Drawing.Size(180, 21);
            this.doubleInput1.TabIndex = 4;
            // 
            // UC_FTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtUploadTime);
            this.Controls.Add(this.txtLFTPPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtLUID);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.txtLPWD);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtLFTPIP);
            this.Controls.Add(this.btnGet);
            this.Name = "UC_FTP";
            this.Size = new System.Drawing.Size(741, 485);
            this.Load += new System.EventHandler(this.UC_FTP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TextBox txtLFTPIP;
        private System.Windows.Forms.TextBox txtLFTPPort;
        private System.Windows.Forms.TextBox txtLPWD;
        private System.Windows.Forms.TextBox txtLUID;
        private System.Windows.Forms.Timer timerGet;
        private System.Windows.Forms.TextBox txtUploadTime;
        private DevComponents.Editors.DoubleInput doubleInput1;
    }
}
