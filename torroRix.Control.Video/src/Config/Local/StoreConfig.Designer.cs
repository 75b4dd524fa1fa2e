namespace torroRix.Control.Video.Config.Local
{
    partial class StoreConfig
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
            this.lblRecordAlarmPath = new System.Windows.Forms.Label();
            this.txtAlarmRecordPath = new System.Windows.Forms.TextBox();
            this.btnView = new System.Windows.Forms.Button();
            this.lblRecordSaveDay = new System.Windows.Forms.Label();
            this.lblRecordAlarmSaveDay = new System.Windows.Forms.Label();
            this.lblRecordLeng = new System.Windows.Forms.Label();
            this.iputAlarmVideoFileLeng = new DevComponents.Editors.IntegerInput();
            this.iputAlarmMsgStoreDay = new DevComponents.Editors.IntegerInput();
            this.iputAlarmVideoStoreDay = new DevComponents.Editors.IntegerInput();
            this.lblImagePath = new System.Windows.Forms.Label();
            this.txtImagePath = new System.Windows.Forms.TextBox();
            this.btnImagePathView = new System.Windows.Forms.Button();
            this.lblRecordPath = new System.Windows.Forms.Label();
            this.txtRecordPath = new System.Windows.Forms.TextBox();
            this.btnAlarmRecordPath = new System.Windows.Forms.Button();
            this.lblAlarmPicPath = new System.Windows.Forms.Label();
            this.txtAlarmImagePath = new System.Windows.Forms.TextBox();
            this.btnAlarmImagPath = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.iputAlarmVideoFileLeng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iputAlarmMsgStoreDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iputAlarmVideoStoreDay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRecordAlarmPath
            // 
            this.lblRecordAlarmPath.Font = new System.Drawing.Font("宋体", 9F);
            this.lblRecordAlarmPath.ForeColor = System.Drawing.Color.White;
            this.lblRecordAlarmPath.Location = new System.Drawing.Point(14, 76);
            this.lblRecordAlarmPath.Name = "lblRecordAlarmPath";
            this.lblRecordAlarmPath.Size = new System.Drawing.Size(135, 32);
            this.lblRecordAlarmPath.TabIndex = 0;
            this.lblRecordAlarmPath.Text = "警报录像放路径";
            // 
            // txtAlarmRecordPath
            // 
            this.txtAlarmRecordPath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtAlarmRecordPath.Location = new System.Drawing.Point(175, 65);
            this.txtAlarmRecordPath.Multiline = true;
            this.txtAlarmRecordPath.Name = "txtAlarmRecordPath";
            this.txtAlarmRecordPath.Size = new System.Drawing.Size(374, 43);
            this.txtAlarmRecordPath.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.FromArgb(9, 14, 24);
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnView.Font = new System.Drawing.Font("宋体", 9F);
            this.btnView.ForeColor = System.Drawing.Color.White;
            this.btnView.Location = new System.Drawing.Point(555, 23);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(64, 23);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "浏览";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblRecordSaveDay
            // 
            this.lblRecordSaveDay.AutoSize = true;
            this.lblRecordSaveDay.Font = new System.Drawing.Font("宋体", 9F);
            this.lblRecordSaveDay.ForeColor = System.Drawing.Color.White;
            this.lblRecordSaveDay.Location = new System.Drawing.Point(14, 235);
            this.lblRecordSaveDay.Name = "lblRecordSaveDay";
            this.lblRecordSaveDay.Size = new System.Drawing.Size(101, 12);
            this.lblRecordSaveDay.TabIndex = 0;
            this.lblRecordSaveDay.Text = "录像记录保留天数";
            this.lblRecordSaveDay.Visible = false;
            // 
            // lblRecordAlarmSaveDay
            // 
            this.lblRecordAlarmSaveDay.AutoSize = true;
            this.lblRecordAlarmSaveDay.Font = new System.Drawing.Font("宋体", 9F);
            this.lblRecordAlarmSaveDay.ForeColor = System.Drawing.Color.White;
            this.lblRecordAlarmSaveDay.Location = new System.Drawing.Point(14, 275);
            this.lblRecordAlarmSaveDay.Name = "lblRecordAlarmSaveDay";
            this.lblRecordAlarmSaveDay.Size = new System.Drawing.Size(101, 12);
            this.lblRecordAlarmSaveDay.TabIndex = 0;
            this.lblRecordAlarmSaveDay.Text = "报警记录保留天数";
            this.lblRecordAlarmSaveDay.Visible = false;
            // 
            // lblRecordLeng
            // 
            this.lblRecordLeng.AutoSize = true;
            this.lblRecordLeng.Font = new System.Drawing.Font("宋体", 9F);
            this.lblRecordLeng.ForeColor = System.Drawing.Color.White;
            this.lblRecordLeng.Location = new System.Drawing.Point(14, 317);
            this.lblRecordLeng.Name = "lblRecordLeng";
            this.lblRecordLeng.Size = new System.Drawing.Size(77, 12);
            this.lblRecordLeng.TabIndex = 0;
            this.lblRecordLeng.Text = "录像文件长度";
            this.lblRecordLeng.Visible = false;
            // 
            // iputAlarmVideoFileLeng
            // 
            this.iputAlarmVideoFileLeng.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iputAlarmVideoFileLeng.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iputAlarmVideoFileLeng.Font = new System.Drawing.Font("宋体", 9F);
            this.iputAlarmVideoFileLeng.Location = new System.Drawing.Point(175, 318);
            this.iputAlarmVideoFileLeng.Name = "iputAlarmVideoFileLeng";
            this.iputAlarmVideoFileLeng.ShowUpDown = true;
            this.iputAlarmVideoFileLeng.Size = new System.Drawing.Size(60, 21);
            this.iputAlarmVideoFileLeng.TabIndex = 3;
            this.iputAlarmVideoFileLeng.Value = 1024;
            this.iputAlarmVideoFileLeng.Visible = false;
            // 
            // iputAlarmMsgStoreDay
            // 
            this.iputAlarmMsgStoreDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iputAlarmMsgStoreDay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iputAlarmMsgStoreDay.Font = new System.Drawing.Font("宋体", 9F);
            this.iputAlarmMsgStoreDay.Location = new System.Drawing.Point(175, 277);
            this.iputAlarmMsgStoreDay.Name = "iputAlarmMsgStoreDay";
            this.iputAlarmMsgStoreDay.ShowUpDown = true;
            this.iputAlarmMsgStoreDay.Size = new System.Drawing.Size(60, 21);
            this.iputAlarmMsgStoreDay.TabIndex = 3;
            this.iputAlarmMsgStoreDay.Value = 30;
            this.iputAlarmMsgStoreDay.Visible = false;
            // 
            // iputAlarmVideoStoreDay
            // 
            this.iputAlarmVideoStoreDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iputAlarmVideoStoreDay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iputAlarmVideoStoreDay.Font = new System.Drawing.Font("宋体", 9F);
            this.iputAlarmVideoStoreDay.Location = new System.Drawing.Point(175, 236);
            this.iputAlarmVideoStoreDay.Name = "iputAlarmVideoStoreDay";
            this.iputAlarmVideoStoreDay.ShowUpDown = true;
            this.iputAlarmVideoStoreDay.Size = new System.Drawing.Size(60, 21);
            this.iputAlarmVideoStoreDay.TabIndex = 3;
            this.iputAlarmVideoStoreDay.Value = 30;
            this.iputAlarmVideoStoreDay.Visible = false;
            // 
            // lblImagePath
            // 
            this.lblImagePath.Font = new System.Drawing.Font("宋体", 9F);
            this.lblImagePath.ForeColor = System.Drawing.Color.White;
            this.lblImagePath.Location = new System.Drawing.Point(14, 127);
            this.lblImagePath.Name = "lblImagePath";
            this.lblImagePath.Size = new System.Drawing.Size(135, 38);
            this.lblImagePath.TabIndex = 0;
            this.lblImagePath.Text = "图片放路径";
            // 
            // txtImagePath
            // 
            this.txtImagePath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtImagePath.Location = new System.Drawing.Point(175, 113);
            this.txtImagePath.Multiline = true;
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(374, 52);
            this.txtImagePath.TabIndex = 1;
            // 
            // btnImagePathView
            // 
            this.btnImagePathView.BackColor = System.Drawing.Color.FromArgb(9, 14, 24);
            this.btnImagePathView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImagePathView.Font = new System.Drawing.Font("宋体", 9F);
            this.btnImagePathView.ForeColor = System.Drawing.Color.White;
            this.btnImagePathView.Location = new System.Drawing.Point(555, 127);
            this.btnImagePathView.Name = "btnImagePathView";
            this.btnImagePathView.Size = new System.Drawing.Size(64, 23);
            this.btnImagePathView.TabIndex = 2;
            this.btnImagePathView.Text = "浏览";
            this.btnImagePathView.UseVisualStyleBackColor = false;
            this.btnImagePathView.Click += new System.EventHandler(this.btnImagePathView_Click);
            // 
            // lblRecordPath
            // 
            this.lblRecordPath.Font = new System.Drawing.Font("宋体", 9F);
            this.lblRecordPath.ForeColor = System.Drawing.Color.White;
            this.lblRecordPath.Location = new System.Drawing.Point(14, 23);
            this.lblRecordPath.Name = "lblRecordPath";
            this.lblRecordPath.Size = new System.Drawing.Size(135, 36);
            this.lblRecordPath.TabIndex = 0;
            this.lblRecordPath.Text = "录像路径";
            // 
            // txtRecordPath
            // 
            this.txtRecordPath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtRecordPath.Location = new System.Drawing.Point(175, 12);
            this.txtRecordPath.Multiline = true;
            this.txtRecordPath.Name = "txtRecordPath";
            this.txtRecordPath.Size = new System.Drawing.Size(374, 47);
            this.txtRecordPath.TabIndex = 1;
            // 
            // btnAlarmRecordPath
            // 
            this.btnAlarmRecordPath.BackColor = System.Drawing.Color.FromArgb(9, 14, 24);
            this.btnAlarmRecordPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAlarmRecordPath.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAlarmRecordPath.ForeColor = System.Drawing.Color.White;
            this.btnAlarmRecordPath.Location = new System.Drawing.Point(555, 76);
            this.btnAlarmRecordPath.Name = "btnAlarmRecordPath";
            this.btnAlarmRecordPath.Size = new System.Drawing.Size(64, 23);
            this.btnAlarmRecordPath.TabIndex = 2;
            this.btnAlarmRecordPath.Text = "浏览";
            this.btnAlarmRecordPath.UseVisualStyleBackColor = false;
            this.btnAlarmRecordPath.Click += new System.EventHandler(this.btnAlarmRecordPath_Click);
            // 
            // lblAlarmPicPath
            // 
            this.lblAlarmPicPath.Font = new System.Drawing.Font("宋体", 9F);
            this.lblAlarmPicPath.ForeColor = System.Drawing.Color.White;
            this.lblAlarmPicPath.Location = new System.Drawing.Point(14, 184);
            this.lblAlarmPicPath.Name = "lblAlarmPicPath";
            this.lblAlarmPicPath.Size = new System.Drawing.Size(135, 37);
            this.lblAlarmPicPath.TabIndex = 0;
            this.lblAlarmPicPath.Text = "报警图片放路径";
            // 
            // txtAlarmImagePath
            // 
            this.txtAlarmImagePath.Font = new System.Drawing.Font("宋体", 9F);
            this.txtAlarmImagePath.Location = new System.Drawing.Point(175, 171);
            this.txtAlarmImagePath.Multiline = true;
            this.txtAlarmImagePath.Name = "txtAlarmImagePath";
            this.txtAlarmImagePath.Size = new System.Drawing.Size(374, 50);
            this.txtAlarmImagePath.TabIndex = 1;
            // 
            // btnAlarmImagPath
            // 
            this.btnAlarmImagPath.BackColor = System.Drawing.Color.FromArgb(9, 14, 24);
            this.btnAlarmImagPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAlarmImagPath.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAlarmImagPath.ForeColor = System.Drawing.Color.White;
            this.btnAlarmImagPath.Location = new System.Drawing.Point(555, 184);
            this.btnAlarmImagPath.Name = "btnAlarmImagPath";
            this.btnAlarmImagPath.Size = new System.Drawing.Size(64, 23);
            this.btnAlarmImagPath.TabIndex = 2;
            this.btnAlarmImagPath.Text = "浏览";
            this.btnAlarmImagPath.UseVisualStyleBackColor = false;
            this.btnAlarmImagPath.Click += new System.EventHandler(this.btnAlarmImagPath_Click);
            // 
            // StoreConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.iputAlarmVideoStoreDay);
            this.Controls.Add(this.iputAlarmMsgStoreDay);
            this.Controls.Add(this.iputAlarmVideoFileLeng);
            this.Controls.Add(this.btnAlarmImagPath);
            this.Controls.Add(this.btnAlarmRecordPath);
            this.Controls.Add(this.btnImagePathView);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lblRecordLeng);
            this.Controls.Add(this.lblRecordAlarmSaveDay);
            this.Controls.Add(this.lblRecordSaveDay);
            this.Controls.Add(this.txtAlarmImagePath);
            this.Controls.Add(this.lblAlarmPicPath);
            this.Controls.Add(this.txtRecordPath);
            this.Controls.Add(this.lblRecordPath);
            this.Controls.Add(this.txtImagePath);
            this.Controls.Add(this.lblImagePath);
            this.Controls.Add(this.txtAlarmRecordPath);
            this.Controls.Add(this.lblRecordAlarmPath);
            this.Name = "StoreConfig";
            this.Size = new System.Drawing.Size(662, 367);
            this.Load += new System.EventHandler(this.StoreConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.iputAlarmVideoFileLeng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iputAlarmMsgStoreDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iputAlarmVideoStoreDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRecordAlarmPath;
        private System.Windows.Forms.TextBox txtAlarmRecordPath;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label lblRecordSaveDay;
        private System.Windows.Forms.Label lblRecordAlarmSaveDay;
        private System.Windows.Forms.Label lblRecordLeng;
        private DevComponents.Editors.IntegerInput iputAlarmVideoFileLeng;
        private DevComponents.Editors.IntegerInput iputAlarmMsgStoreDay;
        private DevComponents.Editors.IntegerInput iputAlarmVideoStoreDay;
        private System.Windows.Forms.Label lblImagePath;
        private System.Windows.Forms.TextBox txtImagePath;
        private System.Windows.Forms.Button btnImagePathView;
        private System.Windows.Forms.Label lblRecordPath;
        private System.Windows.Forms.TextBox txtRecordPath;
        private System.Windows.Forms.Button btnAlarmRecordPath;
        private System.Windows.Forms.Label lblAlarmPicPath;
        private System.Windows.Forms.TextBox txtAlarmImagePath;
        private System.Windows.Forms.Button btnAlarmImagPath;
    }
}
