namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_DeviceInfo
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtAlarmState = new System.Windows.Forms.TextBox();
            this.txtLDDNSState = new System.Windows.Forms.TextBox();
            this.txtLWifiMac = new System.Windows.Forms.TextBox();
            this.txtWifMAC = new System.Windows.Forms.TextBox();
            this.txtDDNS = new System.Windows.Forms.TextBox();
            this.txtLUpnpState = new System.Windows.Forms.TextBox();
            this.lblDID = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.TextBox();
            this.txtLAlarmState = new System.Windows.Forms.TextBox();
            this.txtUPNP = new System.Windows.Forms.TextBox();
            this.txtMAC = new System.Windows.Forms.TextBox();
            this.txtLMac = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.txtLname = new System.Windows.Forms.TextBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txtVersion
            // 
            this.txtVersion.Font = new System.Drawing.Font("宋体", 9F);
            this.txtVersion.Location = new System.Drawing.Point(208, 45);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(188, 21);
            this.txtVersion.TabIndex = 1;
            // 
            // txtAlarmState
            // 
            this.txtAlarmState.Font = new System.Drawing.Font("宋体", 9F);
            this.txtAlarmState.Location = new System.Drawing.Point(208, 99);
            this.txtAlarmState.Name = "txtAlarmState";
            this.txtAlarmState.ReadOnly = true;
            this.txtAlarmState.Size = new System.Drawing.Size(188, 21);
            this.txtAlarmState.TabIndex = 1;
            // 
            // txtLDDNSState
            // 
            this.txtLDDNSState.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLDDNSState.Location = new System.Drawing.Point(13, 153);
            this.txtLDDNSState.Name = "txtLDDNSState";
            this.txtLDDNSState.ReadOnly = true;
            this.txtLDDNSState.Size = new System.Drawing.Size(195, 21);
            this.txtLDDNSState.TabIndex = 1;
            this.txtLDDNSState.Text = "DDNS状态";
            this.txtLDDNSState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLWifiMac
            // 
            this.txtLWifiMac.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLWifiMac.Location = new System.Drawing.Point(13, 207);
            this.txtLWifiMac.Name = "txtLWifiMac";
            this.txtLWifiMac.ReadOnly = true;
            this.txtLWifiMac.Size = new System.Drawing.Size(195, 21);
            this.txtLWifiMac.TabIndex = 1;
            this.txtLWifiMac.Text = "WIFI MAC";
            this.txtLWifiMac.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWifMAC
            // 
            this.txtWifMAC.Font = new System.Drawing.Font("宋体", 9F);
            this.txtWifMAC.Location = new System.Drawing.Point(208, 207);
            this.txtWifMAC.Name = "txtWifMAC";
            this.txtWifMAC.ReadOnly = true;
            this.txtWifMAC.Size = new System.Drawing.Size(188, 21);
            this.txtWifMAC.TabIndex = 1;
            // 
            // txtDDNS
            // 
            this.txtDDNS.Font = new System.Drawing.Font("宋体", 9F);
            this.txtDDNS.Location = new System.Drawing.Point(208, 153);
            this.txtDDNS.Name = "txtDDNS";
            this.txtDDNS.ReadOnly = true;
            this.txtDDNS.Size = new System.Drawing.Size(188, 21);
            this.txtDDNS.TabIndex = 1;
            // 
            // txtLUpnpState
            // 
            this.txtLUpnpState.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLUpnpState.Location = new System.Drawing.Point(13, 126);
            this.txtLUpnpState.Name = "txtLUpnpState";
            this.txtLUpnpState.ReadOnly = true;
            this.txtLUpnpState.Size = new System.Drawing.Size(195, 21);
            this.txtLUpnpState.TabIndex = 1;
            this.txtLUpnpState.Text = "Upnp状态";
            this.txtLUpnpState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDID
            // 
            this.lblDID.Font = new System.Drawing.Font("宋体", 9F);
            this.lblDID.Location = new System.Drawing.Point(13, 72);
            this.lblDID.Name = "lblDID";
            this.lblDID.ReadOnly = true;
            this.lblDID.Size = new System.Drawing.Size(195, 21);
            this.lblDID.TabIndex = 1;
            this.lblDID.Text = "设备序号";
            this.lblDID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("宋体", 9F);
            this.lblVersion.Location = new System.Drawing.Point(13, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.ReadOnly = true;
            this.lblVersion.Size = new System.Drawing.Size(195, 21);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "设备系统固件版本";
            this.lblVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLAlarmState
            // 
            this.txtLAlarmState.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLAlarmState.Location = new System.Drawing.Point(13, 99);
            this.txtLAlarmState.Name = "txtLAlarmState";
            this.txtLAlarmState.ReadOnly = true;
            this.txtLAlarmState.Size = new System.Drawing.Size(195, 21);
            this.txtLAlarmState.TabIndex = 1;
            this.txtLAlarmState.Text = "报警状态";
            this.txtLAlarmState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUPNP
            // 
            this.txtUPNP.Font = new System.Drawing.Font("宋体", 9F);
            this.txtUPNP.Location = new System.Drawing.Point(208, 126);
            this.txtUPNP.Name = "txtUPNP";
            this.txtUPNP.ReadOnly = true;
            this.txtUPNP.Size = new System.Drawing.Size(188, 21);
            this.txtUPNP.TabIndex = 1;
            // 
            // txtMAC
            // 
            this.txtMAC.Font = new System.Drawing.Font("宋体", 9F);
            this.txtMAC.Location = new System.Drawing.Point(208, 180);
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.ReadOnly = true;
            this.txtMAC.Size = new System.Drawing.Size(188, 21);
            this.txtMAC.TabIndex = 1;
            // 
            // txtLMac
            // 
            this.txtLMac.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLMac.Location = new System.Drawing.Point(13, 180);
            this.txtLMac.Name = "txtLMac";
            this.txtLMac.ReadOnly = true;
            this.txtLMac.Size = new System.Drawing.Size(195, 21);
            this.txtLMac.TabIndex = 1;
            this.txtLMac.Text = "MAC";
            this.txtLMac.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtName.Location = new System.Drawing.Point(208, 14);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(188, 21);
            this.txtName.TabIndex = 1;
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("宋体", 9F);
            this.txtNum.Location = new System.Drawing.Point(208, 72);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(188, 21);
            this.txtNum.TabIndex = 1;
            // 
            // txtLname
            // 
            this.txtLname.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLname.Location = new System.Drawing.Point(13, 14);
            this.txtLname.Name = "txtLname";
            this.txtLname.ReadOnly = true;
            this.txtLname.Size = new System.Drawing.Size(195, 21);
            this.txtLname.TabIndex = 1;
            this.txtLname.Text = "名称";
            this.txtLname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnGet
            // 
            this.btnGet.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGet.Font = new System.Drawing.Font("宋体", 9F);
            this.btnGet.ForeColor = System.Drawing.Color.White;
            this.btnGet.Location = new System.Drawing.Point(321, 247);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // UC_DeviceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtLname);
            this.Controls.Add(this.txtUPNP);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtLUpnpState);
            this.Controls.Add(this.txtWifMAC);
            this.Controls.Add(this.txtLDDNSState);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.txtAlarmState);
            this.Controls.Add(this.txtLWifiMac);
            this.Controls.Add(this.txtDDNS);
            this.Controls.Add(this.lblDID);
            this.Controls.Add(this.txtLAlarmState);
            this.Controls.Add(this.txtMAC);
            this.Controls.Add(this.txtLMac);
            this.Controls.Add(this.txtNum);
            this.Name = "UC_DeviceInfo";
            this.Size = new System.Drawing.Size(678, 614);
            this.Load += new System.EventHandler(this.UC_DeviceInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.TextBox txtAlarmState;
        private System.Windows.Forms.TextBox txtLDDNSState;
        private System.Windows.Forms.TextBox txtLWifiMac;
        private System.Windows.Forms.TextBox txtWifMAC;
        private System.Windows.Forms.TextBox txtDDNS;
        private System.Windows.Forms.TextBox txtLUpnpState;
        private System.Windows.Forms.TextBox lblDID;
        private System.Windows.Forms.TextBox lblVersion;
        private System.Windows.Forms.TextBox txtLAlarmState;
        private System.Windows.Forms.TextBox txtUPNP;
        private System.Windows.Forms.TextBox txtMAC;
        private System.Windows.Forms.TextBox txtLMac;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.TextBox txtLname;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Timer timerGet;
    }
}
