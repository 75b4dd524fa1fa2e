namespace torroRix.Control.Video.Config.Local
{
    partial class VideoShowConfig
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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.cboxAlarmSound = new System.Windows.Forms.CheckBox();
            this.txtSoundPath = new System.Windows.Forms.TextBox();
            this.lblSoundPath = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.labMinutes = new System.Windows.Forms.Label();
            this.chkNoAction = new System.Windows.Forms.CheckBox();
            this.lblAutoLockScreenHint = new System.Windows.Forms.Label();
            this.iiMinute = new DevComponents.Editors.IntegerInput();
            this.cboLanguageType = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.iiMinute)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(38, 255);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(156, 16);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "视频画面显示摄像机名称";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox2.ForeColor = System.Drawing.Color.White;
            this.checkBox2.Location = new System.Drawing.Point(38, 290);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(120, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "视频画面显示时间";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // cboxAlarmSound
            // 
            this.cboxAlarmSound.AutoSize = true;
            this.cboxAlarmSound.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxAlarmSound.ForeColor = System.Drawing.Color.White;
            this.cboxAlarmSound.Location = new System.Drawing.Point(25, 17);
            this.cboxAlarmSound.Name = "cboxAlarmSound";
            this.cboxAlarmSound.Size = new System.Drawing.Size(120, 16);
            this.cboxAlarmSound.TabIndex = 1;
            this.cboxAlarmSound.Text = "报警是否启用声音";
            this.cboxAlarmSound.UseVisualStyleBackColor = true;
            this.cboxAlarmSound.CheckedChanged += new System.EventHandler(this.cboxAlarmSound_CheckedChanged);
            // 
            // txtSoundPath
            // 
            this.txtSoundPath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSoundPath.ForeColor = System.Drawing.Color.Black;
            this.txtSoundPath.Location = new System.Drawing.Point(100, 48);
            this.txtSoundPath.Name = "txtSoundPath";
            this.txtSoundPath.Size = new System.Drawing.Size(394, 21);
            this.txtSoundPath.TabIndex = 2;
            // 
            // lblSoundPath
            // 
            this.lblSoundPath.AutoSize = true;
            this.lblSoundPath.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSoundPath.ForeColor = System.Drawing.Color.White;
            this.lblSoundPath.Location = new System.Drawing.Point(23, 51);
            this.lblSoundPath.Name = "lblSoundPath";
            this.lblSoundPath.Size = new System.Drawing.Size(53, 12);
            this.lblSoundPath.TabIndex = 3;
            this.lblSoundPath.Text = "声音路径";
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnView.Font = new System.Drawing.Font("宋体", 9F);
            this.btnView.ForeColor = System.Drawing.Color.White;
            this.btnView.Location = new System.Drawing.Point(500, 47);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(68, 23);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "浏览";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // labMinutes
            // 
            this.labMinutes.AutoSize = true;
            this.labMinutes.Font = new System.Drawing.Font("宋体", 9F);
            this.labMinutes.ForeColor = System.Drawing.Color.White;
            this.labMinutes.Location = new System.Drawing.Point(83, 136);
            this.labMinutes.Name = "labMinutes";
            this.labMinutes.Size = new System.Drawing.Size(29, 12);
            this.labMinutes.TabIndex = 221;
            this.labMinutes.Text = "分钟";
            // 
            // chkNoAction
            // 
            this.chkNoAction.AutoSize = true;
            this.chkNoAction.Checked = true;
            this.chkNoAction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoAction.Font = new System.Drawing.Font("宋体", 9F);
            this.chkNoAction.Location = new System.Drawing.Point(26, 99);
            this.chkNoAction.Name = "chkNoAction";
            this.chkNoAction.Size = new System.Drawing.Size(15, 14);
            this.chkNoAction.TabIndex = 219;
            this.chkNoAction.UseVisualStyleBackColor = true;
            // 
            // lblAutoLockScreenHint
            // 
            this.lblAutoLockScreenHint.Font = new System.Drawing.Font("宋体", 9F);
            this.lblAutoLockScreenHint.ForeColor = System.Drawing.Color.White;
            this.lblAutoLockScreenHint.Location = new System.Drawing.Point(47, 98);
            this.lblAutoLockScreenHint.Name = "lblAutoLockScreenHint";
            this.lblAutoLockScreenHint.Size = new System.Drawing.Size(521, 27);
            this.lblAutoLockScreenHint.TabIndex = 218;
            this.lblAutoLockScreenHint.Text = "若鼠标键盘超过以下设定时间无任何动作，则自动锁屏(重启生效)";
            // 
            // iiMinute
            // 
            this.iiMinute.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiMinute.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiMinute.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.iiMinute.Font = new System.Drawing.Font("宋体", 9F);
            this.iiMinute.Location = new System.Drawing.Point(26, 131);
            this.iiMinute.MaxValue = 120;
            this.iiMinute.MinValue = 5;
            this.iiMinute.Name = "iiMinute";
            this.iiMinute.ShowUpDown = true;
            this.iiMinute.Size = new System.Drawing.Size(54, 21);
            this.iiMinute.TabIndex = 217;
            this.iiMinute.Value = 60;
            // 
            // cboLanguageType
            // 
            this.cboLanguageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguageType.FormattingEnabled = true;
            this.cboLanguageType.Location = new System.Drawing.Point(85, 172);
            this.cboLanguageType.Name = "cboLanguageType";
            this.cboLanguageType.Size = new System.Drawing.Size(103, 20);
            this.cboLanguageType.TabIndex = 223;
            this.cboLanguageType.SelectedIndexChanged += new System.EventHandler(this.cboLanguageType_SelectedIndexChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.ForeColor = System.Drawing.Color.White;
            this.lblLanguage.Location = new System.Drawing.Point(28, 175);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(29, 12);
            this.lblLanguage.TabIndex = 222;
            this.lblLanguage.Text = "语言";
            // 
            // VideoShowConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboLanguageType);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.labMinutes);
            this.Controls.Add(this.chkNoAction);
            this.Controls.Add(this.lblAutoLockScreenHint);
            this.Controls.Add(this.iiMinute);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lblSoundPath);
            this.Controls.Add(this.txtSoundPath);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.cboxAlarmSound);
            this.Controls.Add(this.checkBox1);
            this.Name = "VideoShowConfig";
            this.Size = new System.Drawing.Size(622, 331);
            this.Load += new System.EventHandler(this.VideoShowConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.iiMinute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox cboxAlarmSound;
        private System.Windows.Forms.TextBox txtSoundPath;
        private System.Windows.Forms.Label lblSoundPath;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label labMinutes;
        private System.Windows.Forms.CheckBox chkNoAction;
        private System.Windows.Forms.Label lblAutoLockScreenHint;
        private DevComponents.Editors.IntegerInput iiMinute;
        public System.Windows.Forms.ComboBox cboLanguageType;
        public System.Windows.Forms.Label lblLanguage;
    }
}
