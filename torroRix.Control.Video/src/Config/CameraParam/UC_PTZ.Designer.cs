namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_PTZ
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
            this.checkdisable_preset = new System.Windows.Forms.CheckBox();
            this.cboxInYuzhiwei = new System.Windows.Forms.ComboBox();
            this.cboxPtzSpeed = new System.Windows.Forms.ComboBox();
            this.cboxCruise = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtpreset = new System.Windows.Forms.TextBox();
            this.txtAimtime = new System.Windows.Forms.TextBox();
            this.txtCuriseLap = new System.Windows.Forms.TextBox();
            this.txtPTZspeed = new System.Windows.Forms.TextBox();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // checkdisable_preset
            // 
            this.checkdisable_preset.AutoSize = true;
            this.checkdisable_preset.Font = new System.Drawing.Font("宋体", 9F);
            this.checkdisable_preset.Location = new System.Drawing.Point(271, 210);
            this.checkdisable_preset.Name = "checkdisable_preset";
            this.checkdisable_preset.Size = new System.Drawing.Size(15, 14);
            this.checkdisable_preset.TabIndex = 5;
            this.checkdisable_preset.UseVisualStyleBackColor = true;
            this.checkdisable_preset.Visible = false;
            // 
            // cboxInYuzhiwei
            // 
            this.cboxInYuzhiwei.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cboxInYuzhiwei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxInYuzhiwei.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxInYuzhiwei.FormattingEnabled = true;
            this.cboxInYuzhiwei.Items.AddRange(new object[] {
            "none",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cboxInYuzhiwei.Location = new System.Drawing.Point(271, 238);
            this.cboxInYuzhiwei.Name = "cboxInYuzhiwei";
            this.cboxInYuzhiwei.Size = new System.Drawing.Size(148, 20);
            this.cboxInYuzhiwei.TabIndex = 4;
            this.cboxInYuzhiwei.Visible = false;
            // 
            // cboxPtzSpeed
            // 
            this.cboxPtzSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxPtzSpeed.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxPtzSpeed.FormattingEnabled = true;
            this.cboxPtzSpeed.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cboxPtzSpeed.Location = new System.Drawing.Point(211, 18);
            this.cboxPtzSpeed.Name = "cboxPtzSpeed";
            this.cboxPtzSpeed.Size = new System.Drawing.Size(148, 20);
            this.cboxPtzSpeed.TabIndex = 4;
            // 
            // cboxCruise
            // 
            this.cboxCruise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCruise.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxCruise.FormattingEnabled = true;
            this.cboxCruise.Items.AddRange(new object[] {
            "none",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cboxCruise.Location = new System.Drawing.Point(211, 44);
            this.cboxCruise.Name = "cboxCruise";
            this.cboxCruise.Size = new System.Drawing.Size(148, 20);
            this.cboxCruise.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(284, 90);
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
            this.btnGet.Location = new System.Drawing.Point(171, 90);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtpreset
            // 
            this.txtpreset.Font = new System.Drawing.Font("宋体", 9F);
            this.txtpreset.Location = new System.Drawing.Point(74, 206);
            this.txtpreset.Name = "txtpreset";
            this.txtpreset.ReadOnly = true;
            this.txtpreset.Size = new System.Drawing.Size(195, 21);
            this.txtpreset.TabIndex = 1;
            this.txtpreset.Text = "禁止预置位";
            this.txtpreset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtpreset.Visible = false;
            // 
            // txtAimtime
            // 
            this.txtAimtime.Font = new System.Drawing.Font("宋体", 9F);
            this.txtAimtime.Location = new System.Drawing.Point(74, 237);
            this.txtAimtime.Name = "txtAimtime";
            this.txtAimtime.ReadOnly = true;
            this.txtAimtime.Size = new System.Drawing.Size(195, 21);
            this.txtAimtime.TabIndex = 1;
            this.txtAimtime.Text = "启动时对准预置位";
            this.txtAimtime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAimtime.Visible = false;
            // 
            // txtCuriseLap
            // 
            this.txtCuriseLap.Font = new System.Drawing.Font("宋体", 9F);
            this.txtCuriseLap.Location = new System.Drawing.Point(14, 43);
            this.txtCuriseLap.Name = "txtCuriseLap";
            this.txtCuriseLap.ReadOnly = true;
            this.txtCuriseLap.Size = new System.Drawing.Size(195, 21);
            this.txtCuriseLap.TabIndex = 1;
            this.txtCuriseLap.Text = "巡航圈数";
            this.txtCuriseLap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPTZspeed
            // 
            this.txtPTZspeed.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPTZspeed.Location = new System.Drawing.Point(14, 16);
            this.txtPTZspeed.Name = "txtPTZspeed";
            this.txtPTZspeed.ReadOnly = true;
            this.txtPTZspeed.Size = new System.Drawing.Size(195, 21);
            this.txtPTZspeed.TabIndex = 1;
            this.txtPTZspeed.Text = "PTZ云台速度";
            this.txtPTZspeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // UC_PTZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkdisable_preset);
            this.Controls.Add(this.cboxInYuzhiwei);
            this.Controls.Add(this.txtpreset);
            this.Controls.Add(this.cboxPtzSpeed);
            this.Controls.Add(this.txtPTZspeed);
            this.Controls.Add(this.cboxCruise);
            this.Controls.Add(this.txtCuriseLap);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtAimtime);
            this.Controls.Add(this.btnGet);
            this.Name = "UC_PTZ";
            this.Size = new System.Drawing.Size(785, 481);
            this.Load += new System.EventHandler(this.UC_PTZ_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkdisable_preset;
        private System.Windows.Forms.ComboBox cboxInYuzhiwei;
        private System.Windows.Forms.ComboBox cboxPtzSpeed;
        private System.Windows.Forms.ComboBox cboxCruise;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TextBox txtpreset;
        private System.Windows.Forms.TextBox txtAimtime;
        private System.Windows.Forms.TextBox txtCuriseLap;
        private System.Windows.Forms.TextBox txtPTZspeed;
        private System.Windows.Forms.Timer timerGet;
    }
}
