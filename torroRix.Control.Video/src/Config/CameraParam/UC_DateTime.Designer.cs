namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_DateTime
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNTPSer = new System.Windows.Forms.TextBox();
            this.cobxNTPSev = new System.Windows.Forms.ComboBox();
            this.cboxTimeZone = new System.Windows.Forms.ComboBox();
            this.cboxNTP = new System.Windows.Forms.CheckBox();
            this.btnUsePcTime = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.txtAreaTime = new System.Windows.Forms.TextBox();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.txtNTPServer = new System.Windows.Forms.TextBox();
            this.txtNTPServerIP = new System.Windows.Forms.TextBox();
            this.txtPCTime = new System.Windows.Forms.TextBox();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txtNTPSer
            // 
            this.txtNTPSer.Font = new System.Drawing.Font("宋体", 9F);
            this.txtNTPSer.Location = new System.Drawing.Point(404, 118);
            this.txtNTPSer.Name = "txtNTPSer";
            this.txtNTPSer.ReadOnly = true;
            this.txtNTPSer.Size = new System.Drawing.Size(165, 21);
            this.txtNTPSer.TabIndex = 5;
            // 
            // cobxNTPSev
            // 
            this.cobxNTPSev.Font = new System.Drawing.Font("宋体", 9F);
            this.cobxNTPSev.FormattingEnabled = true;
            this.cobxNTPSev.Location = new System.Drawing.Point(252, 119);
            this.cobxNTPSev.Name = "cobxNTPSev";
            this.cobxNTPSev.Size = new System.Drawing.Size(144, 20);
            this.cobxNTPSev.TabIndex = 4;
            // 
            // cboxTimeZone
            // 
            this.cboxTimeZone.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxTimeZone.FormattingEnabled = true;
            this.cboxTimeZone.Location = new System.Drawing.Point(252, 45);
            this.cboxTimeZone.Name = "cboxTimeZone";
            this.cboxTimeZone.Size = new System.Drawing.Size(315, 20);
            this.cboxTimeZone.TabIndex = 4;
            // 
            // cboxNTP
            // 
            this.cboxNTP.AutoSize = true;
            this.cboxNTP.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxNTP.Location = new System.Drawing.Point(257, 86);
            this.cboxNTP.Name = "cboxNTP";
            this.cboxNTP.Size = new System.Drawing.Size(15, 14);
            this.cboxNTP.TabIndex = 3;
            this.cboxNTP.UseVisualStyleBackColor = true;
            // 
            // btnUsePcTime
            // 
            this.btnUsePcTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnUsePcTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUsePcTime.Font = new System.Drawing.Font("宋体", 9F);
            this.btnUsePcTime.ForeColor = System.Drawing.Color.White;
            this.btnUsePcTime.Location = new System.Drawing.Point(252, 151);
            this.btnUsePcTime.Name = "btnUsePcTime";
            this.btnUsePcTime.Size = new System.Drawing.Size(172, 23);
            this.btnUsePcTime.TabIndex = 2;
            this.btnUsePcTime.Text = "使用PC时间校准设备时间";
            this.btnUsePcTime.UseVisualStyleBackColor = false;
            this.btnUsePcTime.Click += new System.EventHandler(this.btnUsePcTime_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(492, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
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
            this.btnGet.Location = new System.Drawing.Point(379, 196);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtTime
            // 
            this.txtTime.Font = new System.Drawing.Font("宋体", 9F);
            this.txtTime.Location = new System.Drawing.Point(251, 14);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(322, 21);
            this.txtTime.TabIndex = 1;
            // 
            // txtAreaTime
            // 
            this.txtAreaTime.Font = new System.Drawing.Font("宋体", 9F);
            this.txtAreaTime.Location = new System.Drawing.Point(12, 14);
            this.txtAreaTime.Name = "txtAreaTime";
            this.txtAreaTime.ReadOnly = true;
            this.txtAreaTime.Size = new System.Drawing.Size(239, 21);
            this.txtAreaTime.TabIndex = 1;
            this.txtAreaTime.Text = "设备时钟时间";
            this.txtAreaTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtArea
            // 
            this.txtArea.Font = new System.Drawing.Font("宋体", 9F);
            this.txtArea.Location = new System.Drawing.Point(12, 45);
            this.txtArea.Name = "txtArea";
            this.txtArea.ReadOnly = true;
            this.txtArea.Size = new System.Drawing.Size(239, 21);
            this.txtArea.TabIndex = 1;
            this.txtArea.Text = "设备时区设定";
            this.txtArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNTPServer
            // 
            this.txtNTPServer.Font = new System.Drawing.Font("宋体", 9F);
            this.txtNTPServer.Location = new System.Drawing.Point(12, 72);
            this.txtNTPServer.Multiline = true;
            this.txtNTPServer.Name = "txtNTPServer";
            this.txtNTPServer.ReadOnly = true;
            this.txtNTPServer.Size = new System.Drawing.Size(239, 40);
            this.txtNTPServer.TabIndex = 1;
            this.txtNTPServer.Text = "使用NTP服务器自动校时";
            this.txtNTPServer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNTPServerIP
            // 
            this.txtNTPServerIP.Font = new System.Drawing.Font("宋体", 9F);
            this.txtNTPServerIP.Location = new System.Drawing.Point(12, 118);
            this.txtNTPServerIP.Name = "txtNTPServerIP";
            this.txtNTPServerIP.ReadOnly = true;
            this.txtNTPServerIP.Size = new System.Drawing.Size(239, 21);
            this.txtNTPServerIP.TabIndex = 1;
            this.txtNTPServerIP.Text = "NTP服务器";
            this.txtNTPServerIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPCTime
            // 
            this.txtPCTime.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPCTime.Location = new System.Drawing.Point(12, 145);
            this.txtPCTime.Multiline = true;
            this.txtPCTime.Name = "txtPCTime";
            this.txtPCTime.ReadOnly = true;
            this.txtPCTime.Size = new System.Drawing.Size(239, 36);
            this.txtPCTime.TabIndex = 1;
            this.txtPCTime.Text = "使用PC时间校准设备时间";
            this.txtPCTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // UC_DateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNTPSer);
            this.Controls.Add(this.cobxNTPSev);
            this.Controls.Add(this.txtPCTime);
            this.Controls.Add(this.cboxTimeZone);
            this.Controls.Add(this.txtNTPServerIP);
            this.Controls.Add(this.cboxNTP);
            this.Controls.Add(this.txtNTPServer);
            this.Controls.Add(this.btnUsePcTime);
            this.Controls.Add(this.txtArea);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtAreaTime);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.txtTime);
            this.Name = "UC_DateTime";
            this.Size = new System.Drawing.Size(837, 456);
            this.Load += new System.EventHandler(this.UC_DateTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtNTPSer;
        private System.Windows.Forms.ComboBox cobxNTPSev;
        private System.Windows.Forms.ComboBox cboxTimeZone;
        private System.Windows.Forms.CheckBox cboxNTP;
        private System.Windows.Forms.Button btnUsePcTime;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.TextBox txtAreaTime;
        private System.Windows.Forms.TextBox txtArea;
        private System.Windows.Forms.TextBox txtNTPServer;
        private System.Windows.Forms.TextBox txtNTPServerIP;
        private System.Windows.Forms.TextBox txtPCTime;
        private System.Windows.Forms.Timer timerGet;
    }
}
