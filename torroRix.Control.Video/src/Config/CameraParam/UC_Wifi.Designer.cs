namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_Wifi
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
            this.cboxKey4 = new System.Windows.Forms.ComboBox();
            this.cboxKey3 = new System.Windows.Forms.ComboBox();
            this.cboxKey2 = new System.Windows.Forms.ComboBox();
            this.cboxKey1 = new System.Windows.Forms.ComboBox();
            this.cboxSelectKEY = new System.Windows.Forms.ComboBox();
            this.cboxVerification = new System.Windows.Forms.ComboBox();
            this.cboxNetType = new System.Windows.Forms.ComboBox();
            this.checkWifi = new System.Windows.Forms.CheckBox();
            this.txtShareKey = new System.Windows.Forms.TextBox();
            this.txtkey4 = new System.Windows.Forms.TextBox();
            this.txtkey3 = new System.Windows.Forms.TextBox();
            this.txtKey2 = new System.Windows.Forms.TextBox();
            this.txtKEY1 = new System.Windows.Forms.TextBox();
            this.txtSSID = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtLFTPIP = new System.Windows.Forms.TextBox();
            this.txtLUseWifi = new System.Windows.Forms.TextBox();
            this.txtLKeyFormate = new System.Windows.Forms.TextBox();
            this.txtLSafeModel = new System.Windows.Forms.TextBox();
            this.txtLkey = new System.Windows.Forms.TextBox();
            this.txtLkey4 = new System.Windows.Forms.TextBox();
            this.txtSelectKey = new System.Windows.Forms.TextBox();
            this.txtLkey3 = new System.Windows.Forms.TextBox();
            this.txtLMode = new System.Windows.Forms.TextBox();
            this.txtLkey2 = new System.Windows.Forms.TextBox();
            this.txtLSSID = new System.Windows.Forms.TextBox();
            this.txtLkey1 = new System.Windows.Forms.TextBox();
            this.txtNetType = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colSSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSignal = new System.Windows.Forms.DataGridViewImageColumn();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.cboxSafeModel = new System.Windows.Forms.ComboBox();
            this.cboxKeyFormate = new System.Windows.Forms.ComboBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.timer_GetSearch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cboxKey4
            // 
            this.cboxKey4.Enabled = false;
            this.cboxKey4.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxKey4.FormattingEnabled = true;
            this.cboxKey4.Location = new System.Drawing.Point(362, 351);
            this.cboxKey4.Name = "cboxKey4";
            this.cboxKey4.Size = new System.Drawing.Size(158, 20);
            this.cboxKey4.TabIndex = 33;
            // 
            // cboxKey3
            // 
            this.cboxKey3.Enabled = false;
            this.cboxKey3.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxKey3.FormattingEnabled = true;
            this.cboxKey3.Location = new System.Drawing.Point(362, 324);
            this.cboxKey3.Name = "cboxKey3";
            this.cboxKey3.Size = new System.Drawing.Size(158, 20);
            this.cboxKey3.TabIndex = 32;
            // 
            // cboxKey2
            // 
            this.cboxKey2.Enabled = false;
            this.cboxKey2.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxKey2.FormattingEnabled = true;
            this.cboxKey2.Location = new System.Drawing.Point(362, 297);
            this.cboxKey2.Name = "cboxKey2";
            this.cboxKey2.Size = new System.Drawing.Size(158, 20);
            this.cboxKey2.TabIndex = 31;
            // 
            // cboxKey1
            // 
            this.cboxKey1.Enabled = false;
            this.cboxKey1.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxKey1.FormattingEnabled = true;
            this.cboxKey1.Location = new System.Drawing.Point(362, 271);
            this.cboxKey1.Name = "cboxKey1";
            this.cboxKey1.Size = new System.Drawing.Size(158, 20);
            this.cboxKey1.TabIndex = 34;
            // 
            // cboxSelectKEY
            // 
            this.cboxSelectKEY.Enabled = false;
            this.cboxSelectKEY.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxSelectKEY.FormattingEnabled = true;
            this.cboxSelectKEY.Location = new System.Drawing.Point(176, 234);
            this.cboxSelectKEY.Name = "cboxSelectKEY";
            this.cboxSelectKEY.Size = new System.Drawing.Size(216, 20);
            this.cboxSelectKEY.TabIndex = 37;
            // 
            // cboxVerification
            // 
            this.cboxVerification.Enabled = false;
            this.cboxVerification.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxVerification.FormattingEnabled = true;
            this.cboxVerification.Location = new System.Drawing.Point(176, 127);
            this.cboxVerification.Name = "cboxVerification";
            this.cboxVerification.Size = new System.Drawing.Size(216, 20);
            this.cboxVerification.TabIndex = 36;
            // 
            // cboxNetType
            // 
            this.cboxNetType.Enabled = false;
            this.cboxNetType.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxNetType.FormattingEnabled = true;
            this.cboxNetType.Location = new System.Drawing.Point(176, 102);
            this.cboxNetType.Name = "cboxNetType";
            this.cboxNetType.Size = new System.Drawing.Size(216, 20);
            this.cboxNetType.TabIndex = 35;
            // 
            // checkWifi
            // 
            this.checkWifi.AutoSize = true;
            this.checkWifi.Font = new System.Drawing.Font("宋体", 9F);
            this.checkWifi.Location = new System.Drawing.Point(180, 50);
            this.checkWifi.Name = "checkWifi";
            this.checkWifi.Size = new System.Drawing.Size(15, 14);
            this.checkWifi.TabIndex = 30;
            this.checkWifi.UseVisualStyleBackColor = true;
            // 
            // txtShareKey
            // 
            this.txtShareKey.Font = new System.Drawing.Font("宋体", 9F);
            this.txtShareKey.Location = new System.Drawing.Point(176, 153);
            this.txtShareKey.Name = "txtShareKey";
            this.txtShareKey.PasswordChar = '*';
            this.txtShareKey.Size = new System.Drawing.Size(216, 21);
            this.txtShareKey.TabIndex = 23;
            // 
            // txtkey4
            // 
            this.txtkey4.Font = new System.Drawing.Font("宋体", 9F);
            this.txtkey4.Location = new System.Drawing.Point(176, 351);
            this.txtkey4.Name = "txtkey4";
            this.txtkey4.PasswordChar = '*';
            this.txtkey4.ReadOnly = true;
            this.txtkey4.Size = new System.Drawing.Size(180, 21);
            this.txtkey4.TabIndex = 26;
            // 
            // txtkey3
            // 
            this.txtkey3.Font = new System.Drawing.Font("宋体", 9F);
            this.txtkey3.Location = new System.Drawing.Point(176, 324);
            this.txtkey3.Name = "txtkey3";
            this.txtkey3.PasswordChar = '*';
            this.txtkey3.ReadOnly = true;
            this.txtkey3.Size = new System.Drawing.Size(180, 21);
            this.txtkey3.TabIndex = 29;
            // 
            // txtKey2
            // 
            this.txtKey2.Font = new System.Drawing.Font("宋体", 9F);
            this.txtKey2.Location = new System.Drawing.Point(176, 297);
            this.txtKey2.Name = "txtKey2";
            this.txtKey2.PasswordChar = '*';
            this.txtKey2.ReadOnly = true;
            this.txtKey2.Size = new System.Drawing.Size(180, 21);
            this.txtKey2.TabIndex = 28;
            // 
            // txtKEY1
            // 
            this.txtKEY1.Font = new System.Drawing.Font("宋体", 9F);
            this.txtKEY1.Location = new System.Drawing.Point(176, 269);
            this.txtKEY1.Name = "txtKEY1";
            this.txtKEY1.PasswordChar = '*';
            this.txtKEY1.ReadOnly = true;
            this.txtKEY1.Size = new System.Drawing.Size(180, 21);
            this.txtKEY1.TabIndex = 27;
            // 
            // txtSSID
            // 
            this.txtSSID.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSSID.Location = new System.Drawing.Point(176, 74);
            this.txtSSID.Name = "txtSSID";
            this.txtSSID.ReadOnly = true;
            this.txtSSID.Size = new System.Drawing.Size(216, 21);
            this.txtSSID.TabIndex = 22;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(180, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtLFTPIP
            // 
            this.txtLFTPIP.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLFTPIP.Location = new System.Drawing.Point(13, 16);
            this.txtLFTPIP.Name = "txtLFTPIP";
            this.txtLFTPIP.ReadOnly = true;
            this.txtLFTPIP.Size = new System.Drawing.Size(161, 21);
            this.txtLFTPIP.TabIndex = 10;
            this.txtLFTPIP.Text = "FTP服务器";
            this.txtLFTPIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLUseWifi
            // 
            this.txtLUseWifi.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLUseWifi.Location = new System.Drawing.Point(13, 47);
            this.txtLUseWifi.Name = "txtLUseWifi";
            this.txtLUseWifi.ReadOnly = true;
            this.txtLUseWifi.Size = new System.Drawing.Size(161, 21);
            this.txtLUseWifi.TabIndex = 11;
            this.txtLUseWifi.Text = "使用无线网络";
            this.txtLUseWifi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLKeyFormate
            // 
            this.txtLKeyFormate.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLKeyFormate.Location = new System.Drawing.Point(13, 207);
            this.txtLKeyFormate.Name = "txtLKeyFormate";
            this.txtLKeyFormate.ReadOnly = true;
            this.txtLKeyFormate.Size = new System.Drawing.Size(161, 21);
            this.txtLKeyFormate.TabIndex = 12;
            this.txtLKeyFormate.Text = "密钥格式";
            this.txtLKeyFormate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLSafeModel
            // 
            this.txtLSafeModel.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSafeModel.Location = new System.Drawing.Point(13, 180);
            this.txtLSafeModel.Name = "txtLSafeModel";
            this.txtLSafeModel.ReadOnly = true;
            this.txtLSafeModel.Size = new System.Drawing.Size(161, 21);
            this.txtLSafeModel.TabIndex = 7;
            this.txtLSafeModel.Text = "安全模式";
            this.txtLSafeModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLkey
            // 
            this.txtLkey.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLkey.Location = new System.Drawing.Point(13, 153);
            this.txtLkey.Name = "txtLkey";
            this.txtLkey.ReadOnly = true;
            this.txtLkey.Size = new System.Drawing.Size(161, 21);
            this.txtLkey.TabIndex = 8;
            this.txtLkey.Text = "共享密钥";
            this.txtLkey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLkey4
            // 
            this.txtLkey4.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLkey4.Location = new System.Drawing.Point(13, 351);
            this.txtLkey4.Name = "txtLkey4";
            this.txtLkey4.ReadOnly = true;
            this.txtLkey4.Size = new System.Drawing.Size(161, 21);
            this.txtLkey4.TabIndex = 9;
            this.txtLkey4.Text = "密钥4";
            this.txtLkey4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSelectKey
            // 
            this.txtSelectKey.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSelectKey.Location = new System.Drawing.Point(13, 234);
            this.txtSelectKey.Name = "txtSelectKey";
            this.txtSelectKey.ReadOnly = true;
            this.txtSelectKey.Size = new System.Drawing.Size(161, 21);
            this.txtSelectKey.TabIndex = 13;
            this.txtSelectKey.Text = "选择密钥";
            this.txtSelectKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLkey3
            // 
            this.txtLkey3.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLkey3.Location = new System.Drawing.Point(13, 324);
            this.txtLkey3.Name = "txtLkey3";
            this.txtLkey3.ReadOnly = true;
            this.txtLkey3.Size = new System.Drawing.Size(161, 21);
            this.txtLkey3.TabIndex = 17;
            this.txtLkey3.Text = "密钥3";
            this.txtLkey3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLMode
            // 
            this.txtLMode.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLMode.Location = new System.Drawing.Point(13, 127);
            this.txtLMode.Name = "txtLMode";
            this.txtLMode.ReadOnly = true;
            this.txtLMode.Size = new System.Drawing.Size(161, 21);
            this.txtLMode.TabIndex = 18;
            this.txtLMode.Text = "验证模式";
            this.txtLMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLkey2
            // 
            this.txtLkey2.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLkey2.Location = new System.Drawing.Point(13, 296);
            this.txtLkey2.Name = "txtLkey2";
            this.txtLkey2.ReadOnly = true;
            this.txtLkey2.Size = new System.Drawing.Size(161, 21);
            this.txtLkey2.TabIndex = 19;
            this.txtLkey2.Text = "密钥2";
            this.txtLkey2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLSSID
            // 
            this.txtLSSID.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLSSID.Location = new System.Drawing.Point(13, 74);
            this.txtLSSID.Name = "txtLSSID";
            this.txtLSSID.ReadOnly = true;
            this.txtLSSID.Size = new System.Drawing.Size(161, 21);
            this.txtLSSID.TabIndex = 14;
            this.txtLSSID.Text = "SSID";
            this.txtLSSID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLkey1
            // 
            this.txtLkey1.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLkey1.Location = new System.Drawing.Point(13, 270);
            this.txtLkey1.Name = "txtLkey1";
            this.txtLkey1.ReadOnly = true;
            this.txtLkey1.Size = new System.Drawing.Size(161, 21);
            this.txtLkey1.TabIndex = 15;
            this.txtLkey1.Text = "密钥1";
            this.txtLkey1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNetType
            // 
            this.txtNetType.Font = new System.Drawing.Font("宋体", 9F);
            this.txtNetType.Location = new System.Drawing.Point(13, 102);
            this.txtNetType.Name = "txtNetType";
            this.txtNetType.ReadOnly = true;
            this.txtNetType.Size = new System.Drawing.Size(161, 21);
            this.txtNetType.TabIndex = 16;
            this.txtNetType.Text = "网络类型";
            this.txtNetType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSSID,
            this.colMAC,
            this.colSignal});
            this.dataGridView1.GridColor = System.Drawing.Color.White;
            this.dataGridView1.Location = new System.Drawing.Point(398, 6);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(332, 259);
            this.dataGridView1.TabIndex = 38;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // colSSID
            // 
            this.colSSID.HeaderText = "SSID";
            this.colSSID.Name = "colSSID";
            this.colSSID.ReadOnly = true;
            this.colSSID.Width = 120;
            // 
            // colMAC
            // 
            this.colMAC.HeaderText = "MAC";
            this.colMAC.Name = "colMAC";
            this.colMAC.ReadOnly = true;
            // 
            // colSignal
            // 
            this.colSignal.HeaderText = "signal";
            this.colSignal.Image = Properties.Resources.none;
            this.colSignal.Name = "colSignal";
            this.colSignal.ReadOnly = true;
            this.colSignal.Width = 80;
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(445, 401);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "设置";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnGet
            // 
            this.btnGet.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGet.Font = new System.Drawing.Font("宋体", 9F);
            this.btnGet.ForeColor = System.Drawing.Color.White;
            this.btnGet.Location = new System.Drawing.Point(332, 401);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 39;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // cboxSafeModel
            // 
            this.cboxSafeModel.Enabled = false;
            this.cboxSafeModel.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxSafeModel.FormattingEnabled = true;
            this.cboxSafeModel.Location = new System.Drawing.Point(176, 181);
            this.cboxSafeModel.Name = "cboxSafeModel";
            this.cboxSafeModel.Size = new System.Drawing.Size(216, 20);
            this.cboxSafeModel.TabIndex = 36;
            // 
            // cboxKeyFormate
            // 
            this.cboxKeyFormate.Enabled = false;
            this.cboxKeyFormate.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxKeyFormate.FormattingEnabled = true;
            this.cboxKeyFormate.Location = new System.Drawing.Point(176, 207);
            this.cboxKeyFormate.Name = "cboxKeyFormate";
            this.cboxKeyFormate.Size = new System.Drawing.Size(216, 20);
            this.cboxKeyFormate.TabIndex = 36;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "signal";
            this.dataGridViewImageColumn1.Image = Properties.Resources.none;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // timer_GetSearch
            // 
            this.timer_GetSearch.Interval = 500;
            this.timer_GetSearch.Tick += new System.EventHandler(this.timer_GetSearch_Tick);
            // 
            // UC_Wifi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cboxKey4);
            this.Controls.Add(this.cboxKey3);
            this.Controls.Add(this.cboxKey2);
            this.Controls.Add(this.cboxKey1);
            this.Controls.Add(this.cboxSelectKEY);
            this.Controls.Add(this.cboxKeyFormate);
            this.Controls.Add(this.cboxSafeModel);
            this.Controls.Add(this.cboxVerification);
            this.Controls.Add(this.cboxNetType);
            this.Controls.Add(this.checkWifi);
            this.Controls.Add(this.txtShareKey);
            this.Controls.Add(this.txtkey4);
            this.Controls.Add(this.txtkey3);
            this.Controls.Add(this.txtKey2);
            this.Controls.Add(this.txtKEY1);
            this.Controls.Add(this.txtSSID);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtLFTPIP);
            this.Controls.Add(this.txtLUseWifi);
            this.Controls.Add(this.txtLKeyFormate);
            this.Controls.Add(this.txtLSafeModel);
            this.Controls.Add(this.txtLkey);
            this.Controls.Add(this.txtLkey4);
            this.Controls.Add(this.txtSelectKey);
            this.Controls.Add(this.txtLkey3);
            this.Controls.Add(this.txtLMode);
            this.Controls.Add(this.txtLkey2);
            this.Controls.Add(this.txtLSSID);
            this.Controls.Add(this.txtLkey1);
            this.Controls.Add(this.txtNetType);
            this.Name = "UC_Wifi";
            this.Size = new System.Drawing.Size(873, 616);
            this.Load += new System.EventHandler(this.UC_Wifi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboxKey4;
        private System.Windows.Forms.ComboBox cboxKey3;
        private System.Windows.Forms.ComboBox cboxKey2;
        private System.Windows.Forms.ComboBox cboxKey1;
        private System.Windows.Forms.ComboBox cboxSelectKEY;
        private System.Windows.Forms.ComboBox cboxVerification;
        private System.Windows.Forms.ComboBox cboxNetType;
        private System.Windows.Forms.CheckBox checkWifi;
        private System.Windows.Forms.TextBox txtShareKey;
        private System.Windows.Forms.TextBox txtkey4;
        private System.Windows.Forms.TextBox txtkey3;
        private System.Windows.Forms.TextBox txtKey2;
        private System.Windows.Forms.TextBox txtKEY1;
        private System.Windows.Forms.TextBox txtSSID;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtLFTPIP;
        private System.Windows.Forms.TextBox txtLUseWifi;
        private System.Windows.Forms.TextBox txtLKeyFormate;
        private System.Windows.Forms.TextBox txtLSafeModel;
        private System.Windows.Forms.TextBox txtLkey;
        private System.Windows.Forms.TextBox txtLkey4;
        private System.Windows.Forms.TextBox txtSelectKey;
        private System.Windows.Forms.TextBox txtLkey3;
        private System.Windows.Forms.TextBox txtLMode;
        private System.Windows.Forms.TextBox txtLkey2;
        private System.Windows.Forms.TextBox txtLSSID;
        private System.Windows.Forms.TextBox txtLkey1;
        private System.Windows.Forms.TextBox txtNetType;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer timerGet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.ComboBox cboxSafeModel;
        private System.Windows.Forms.ComboBox cboxKeyFormate;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSSID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMAC;
        private System.Windows.Forms.DataGridViewImageColumn colSignal;
        private System.Windows.Forms.Timer timer_GetSearch;
    }
}
