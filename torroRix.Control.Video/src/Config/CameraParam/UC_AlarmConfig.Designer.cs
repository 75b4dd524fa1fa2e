namespace torroRix.Control.Video.Config.CameraParam
{
    partial class UC_AlarmConfig
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCanncel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_TimeSeg = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtUPloadTime = new System.Windows.Forms.TextBox();
            this.cboxMove = new System.Windows.Forms.ComboBox();
            this.lblMoveSet = new System.Windows.Forms.Label();
            this.cbSelectMail = new System.Windows.Forms.CheckBox();
            this.cboxAlarmStart = new System.Windows.Forms.CheckBox();
            this.cboxUploadPic = new System.Windows.Forms.CheckBox();
            this.cboxSelectAll = new System.Windows.Forms.CheckBox();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.timerGet = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TimeSeg)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Column18
            // 
            this.Column18.HeaderText = "16";
            this.Column18.Name = "Column18";
            this.Column18.Width = 25;
            // 
            // btnCanncel
            // 
            this.btnCanncel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnCanncel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCanncel.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCanncel.ForeColor = System.Drawing.Color.White;
            this.btnCanncel.Location = new System.Drawing.Point(431, 341);
            this.btnCanncel.Name = "btnCanncel";
            this.btnCanncel.Size = new System.Drawing.Size(75, 23);
            this.btnCanncel.TabIndex = 1;
            this.btnCanncel.Text = "取消(&C)";
            this.btnCanncel.UseVisualStyleBackColor = false;
            this.btnCanncel.Visible = false;
            this.btnCanncel.Click += new System.EventHandler(this.btnCanncel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(637, 341);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Column17
            // 
            this.Column17.HeaderText = "15";
            this.Column17.Name = "Column17";
            this.Column17.Width = 25;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "17";
            this.Column19.Name = "Column19";
            this.Column19.Width = 25;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "12";
            this.Column14.Name = "Column14";
            this.Column14.Width = 25;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "14";
            this.Column16.Name = "Column16";
            this.Column16.Width = 25;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "18";
            this.Column20.Name = "Column20";
            this.Column20.Width = 25;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "13";
            this.Column15.Name = "Column15";
            this.Column15.Width = 25;
            // 
            // dataGridView_TimeSeg
            // 
            this.dataGridView_TimeSeg.AllowUserToAddRows = false;
            this.dataGridView_TimeSeg.AllowUserToDeleteRows = false;
            this.dataGridView_TimeSeg.AllowUserToResizeColumns = false;
            this.dataGridView_TimeSeg.AllowUserToResizeRows = false;
            this.dataGridView_TimeSeg.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_TimeSeg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_TimeSeg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_TimeSeg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25});
            this.dataGridView_TimeSeg.Location = new System.Drawing.Point(21, 131);
            this.dataGridView_TimeSeg.Name = "dataGridView_TimeSeg";
            this.dataGridView_TimeSeg.RowHeadersVisible = false;
            this.dataGridView_TimeSeg.RowHeadersWidth = 50;
            this.dataGridView_TimeSeg.RowTemplate.Height = 23;
            this.dataGridView_TimeSeg.Size = new System.Drawing.Size(691, 190);
            this.dataGridView_TimeSeg.TabIndex = 31;
            this.dataGridView_TimeSeg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_TimeSeg_MouseDown);
            this.dataGridView_TimeSeg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView_TimeSeg_MouseMove);
            this.dataGridView_TimeSeg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_TimeSeg_MouseUp);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 75;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "0";
            this.Column2.Name = "Column2";
            this.Column2.Width = 25;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "1";
            this.Column3.Name = "Column3";
            this.Column3.Width = 25;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "2";
            this.Column4.Name = "Column4";
            this.Column4.Width = 25;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "3";
            this.Column5.Name = "Column5";
            this.Column5.Width = 25;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "4";
            this.Column6.Name = "Column6";
            this.Column6.Width = 25;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "5";
            this.Column7.Name = "Column7";
            this.Column7.Width = 25;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "6";
            this.Column8.Name = "Column8";
            this.Column8.Width = 25;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "7";
            this.Column9.Name = "Column9";
            this.Column9.Width = 23;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "8";
            this.Column10.Name = "Column10";
            this.Column10.Width = 25;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "9";
            this.Column11.Name = "Column11";
            this.Column11.Width = 25;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "10";
            this.Column12.Name = "Column12";
            this.Column12.Width = 25;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "11";
            this.Column13.Name = "Column13";
            this.Column13.Width = 25;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "19";
            this.Column21.Name = "Column21";
            this.Column21.Width = 25;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "20";
            this.Column22.Name = "Column22";
            this.Column22.Width = 25;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "21";
            this.Column23.Name = "Column23";
            this.Column23.Width = 25;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "22";
            this.Column24.Name = "Column24";
            this.Column24.Width = 25;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "23";
            this.Column25.Name = "Column25";
            this.Column25.Width = 25;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnGet);
            this.panel2.Controls.Add(this.txtUPloadTime);
            this.panel2.Controls.Add(this.cboxMove);
            this.panel2.Controls.Add(this.lblMoveSet);
            this.panel2.Controls.Add(this.btnCanncel);
            this.panel2.Controls.Add(this.dataGridView_TimeSeg);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.cbSelectMail);
            this.panel2.Controls.Add(this.cboxAlarmStart);
            this.panel2.Controls.Add(this.cboxUploadPic);
            this.panel2.Controls.Add(this.cboxSelectAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(935, 526);
            this.panel2.TabIndex = 33;
            // 
            // btnGet
            // 
            this.btnGet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnGet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGet.Font = new System.Drawing.Font("宋体", 9F);
            this.btnGet.ForeColor = System.Drawing.Color.White;
            this.btnGet.Location = new System.Drawing.Point(539, 341);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(75, 23);
            this.btnGet.TabIndex = 38;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtUPloadTime
            // 
            this.txtUPloadTime.Font = new System.Drawing.Font("宋体", 9F);
            this.txtUPloadTime.Location = new System.Drawing.Point(21, 71);
            this.txtUPloadTime.Name = "txtUPloadTime";
            this.txtUPloadTime.Size = new System.Drawing.Size(49, 21);
            this.txtUPloadTime.TabIndex = 37;
            this.txtUPloadTime.Text = "0";
            // 
            // cboxMove
            // 
            this.cboxMove.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxMove.FormattingEnabled = true;
            this.cboxMove.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.cboxMove.Location = new System.Drawing.Point(130, 8);
            this.cboxMove.Name = "cboxMove";
            this.cboxMove.Size = new System.Drawing.Size(53, 20);
            this.cboxMove.TabIndex = 36;
            this.cboxMove.Text = "10";
            // 
            // lblMoveSet
            // 
            this.lblMoveSet.AutoSize = true;
            this.lblMoveSet.Font = new System.Drawing.Font("宋体", 9F);
            this.lblMoveSet.ForeColor = System.Drawing.Color.White;
            this.lblMoveSet.Location = new System.Drawing.Point(189, 11);
            this.lblMoveSet.Name = "lblMoveSet";
            this.lblMoveSet.Size = new System.Drawing.Size(95, 12);
            this.lblMoveSet.TabIndex = 35;
            this.lblMoveSet.Text = " 移动侦测灵敏度";
            // 
            // cbSelectMail
            // 
            this.cbSelectMail.AutoSize = true;
            this.cbSelectMail.Font = new System.Drawing.Font("宋体", 9F);
            this.cbSelectMail.ForeColor = System.Drawing.Color.White;
            this.cbSelectMail.Location = new System.Drawing.Point(21, 36);
            this.cbSelectMail.Name = "cbSelectMail";
            this.cbSelectMail.Size = new System.Drawing.Size(114, 16);
            this.cbSelectMail.TabIndex = 34;
            this.cbSelectMail.Text = " 报警后邮件通知";
            this.cbSelectMail.UseVisualStyleBackColor = true;
            // 
            // cboxAlarmStart
            // 
            this.cboxAlarmStart.AutoSize = true;
            this.cboxAlarmStart.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxAlarmStart.ForeColor = System.Drawing.Color.White;
            this.cboxAlarmStart.Location = new System.Drawing.Point(21, 7);
            this.cboxAlarmStart.Name = "cboxAlarmStart";
            this.cboxAlarmStart.Size = new System.Drawing.Size(72, 16);
            this.cboxAlarmStart.TabIndex = 34;
            this.cboxAlarmStart.Text = "启动报警";
            this.cboxAlarmStart.UseVisualStyleBackColor = true;
            this.cboxAlarmStart.CheckedChanged += new System.EventHandler(this.cboxAlarmStart_CheckedChanged);
            // 
            // cboxUploadPic
            // 
            this.cboxUploadPic.AutoSize = true;
            this.cboxUploadPic.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxUploadPic.ForeColor = System.Drawing.Color.White;
            this.cboxUploadPic.Location = new System.Drawing.Point(76, 73);
            this.cboxUploadPic.Name = "cboxUploadPic";
            this.cboxUploadPic.Size = new System.Drawing.Size(150, 16);
            this.cboxUploadPic.TabIndex = 34;
            this.cboxUploadPic.Text = "上传图片时间间隔(秒) ";
            this.cboxUploadPic.UseVisualStyleBackColor = true;
            this.cboxUploadPic.CheckedChanged += new System.EventHandler(this.cboxUploadPic_CheckedChanged);
            // 
            // cboxSelectAll
            // 
            this.cboxSelectAll.AutoSize = true;
            this.cboxSelectAll.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxSelectAll.ForeColor = System.Drawing.Color.White;
            this.cboxSelectAll.Location = new System.Drawing.Point(21, 109);
            this.cboxSelectAll.Name = "cboxSelectAll";
            this.cboxSelectAll.Size = new System.Drawing.Size(54, 16);
            this.cboxSelectAll.TabIndex = 34;
            this.cboxSelectAll.Text = "全选 ";
            this.cboxSelectAll.UseVisualStyleBackColor = true;
            this.cboxSelectAll.CheckedChanged += new System.EventHandler(this.txtSelect_Click);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewButtonColumn1.Width = 75;
            // 
            // timerGet
            // 
            this.timerGet.Interval = 1000;
            this.timerGet.Tick += new System.EventHandler(this.timerGet_Tick);
            // 
            // UC_AlarmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "UC_AlarmConfig";
            this.Size = new System.Drawing.Size(935, 526);
            this.Load += new System.EventHandler(this.UC_AlarmConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TimeSeg)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.Button btnCanncel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridView dataGridView_TimeSeg;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox cboxSelectAll;
        private System.Windows.Forms.CheckBox cboxAlarmStart;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.ComboBox cboxMove;
        private System.Windows.Forms.Label lblMoveSet;
        private System.Windows.Forms.CheckBox cbSelectMail;
        private System.Windows.Forms.CheckBox cboxUploadPic;
        private System.Windows.Forms.TextBox txtUPloadTime;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Timer timerGet;
    }
}
