namespace VideoRecord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fileNameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle startTimeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle lengthCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.axGIE_VideoActiveX1 = new AxBrataLio.AxGARRABEX_VideoActiveX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnStopPlay = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.slider_pos = new DevComponents.DotNetBar.Controls.Slider();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlList = new System.Windows.Forms.Panel();
            this.dgvRecordList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnSearch1 = new System.Windows.Forms.Button();
            this.cboxVideoChannel = new System.Windows.Forms.ComboBox();
            this.lblCamera = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.timer_GetPos = new System.Windows.Forms.Timer(this.components);
            this.timer_TimeOUt = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGIE_VideoActiveX1)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.axGIE_VideoActiveX1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 572);
            this.panel1.TabIndex = 0;
            // 
            // axGIE_VideoActiveX1
            // 
            this.axGIE_VideoActiveX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGIE_VideoActiveX1.Enabled = true;
            this.axGIE_VideoActiveX1.Location = new System.Drawing.Point(16, 0);
            this.axGIE_VideoActiveX1.Name = "axGIE_VideoActiveX1";
            this.axGIE_VideoActiveX1.Size = new System.Drawing.Size(595, 519);
            this.axGIE_VideoActiveX1.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(611, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(23, 519);
            this.panel4.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(16, 519);
            this.panel2.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.panel3.Controls.Add(this.btnStopPlay);
            this.panel3.Controls.Add(this.btnPause);
            this.panel3.Controls.Add(this.slider_pos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 519);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(634, 53);
            this.panel3.TabIndex = 0;
            // 
            // btnStopPlay
            // 
            this.btnStopPlay.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnStopPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStopPlay.ForeColor = System.Drawing.Color.White;
            this.btnStopPlay.Location = new System.Drawing.Point(541, 23);
            this.btnStopPlay.Name = "btnStopPlay";
            this.btnStopPlay.Size = new System.Drawing.Size(75, 23);
            this.btnStopPlay.TabIndex = 1;
            this.btnStopPlay.Text = "停止";
            this.btnStopPlay.UseVisualStyleBackColor = false;
            this.btnStopPlay.Click += new System.EventHandler(this.btnStopPlay_Click);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPause.ForeColor = System.Drawing.Color.White;
            this.btnPause.Location = new System.Drawing.Point(460, 23);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 23);
            this.btnPause.TabIndex = 0;
            this.btnPause.Text = "暂停";
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // slider_pos
            // 
            this.slider_pos.BackgroundStyle.Class = "";
            this.slider_pos.Location = new System.Drawing.Point(-30, -2);
            this.slider_pos.Name = "slider_pos";
            this.slider_pos.Size = new System.Drawing.Size(652, 25);
            this.slider_pos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider_pos.TabIndex = 0;
            this.slider_pos.Value = 0;
            this.slider_pos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slider_pos_MouseDown);
            this.slider_pos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slider_pos_MouseUp);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.pnlRight.Controls.Add(this.pnlList);
            this.pnlRight.Controls.Add(this.lblMsg);
            this.pnlRight.Controls.Add(this.btnSearch1);
            this.pnlRight.Controls.Add(this.cboxVideoChannel);
            this.pnlRight.Controls.Add(this.lblCamera);
            this.pnlRight.Controls.Add(this.dtpStartTime);
            this.pnlRight.Controls.Add(this.lblEndTime);
            this.pnlRight.Controls.Add(this.dtpEndTime);
            this.pnlRight.Controls.Add(this.lblStartTime);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.ForeColor = System.Drawing.Color.White;
            this.pnlRight.Location = new System.Drawing.Point(634, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(271, 572);
            this.pnlRight.TabIndex = 0;
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.dgvRecordList);
            this.pnlList.Location = new System.Drawing.Point(0, 192);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(268, 380);
            this.pnlList.TabIndex = 35;
            // 
            // dgvRecordList
            // 
            this.dgvRecordList.AllowUserToAddRows = false;
            this.dgvRecordList.AllowUserToDeleteRows = false;
            this.dgvRecordList.AllowUserToResizeColumns = false;
            this.dgvRecordList.AllowUserToResizeRows = false;
            this.dgvRecordList.BackgroundColor = System.Drawing.Color.FromArgb(78, 86, 105);
            this.dgvRecordList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecordList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvRecordList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecordList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColStatus,
            this.Column_FileName,
            this.Column_StartTime,
            this.Column_length});
            this.dgvRecordList.ContextMenuStrip = this.contextMenuStrip1;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.Color.White;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecordList.DefaultCellStyle = defaultCellStyle;
            this.dgvRecordList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecordList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRecordList.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvRecordList.Location = new System.Drawing.Point(0, 0);
            this.dgvRecordList.MultiSelect = false;
            this.dgvRecordList.Name = "dgvRecordList";
            this.dgvRecordList.PaintEnhancedSelection = false;
            this.dgvRecordList.ReadOnly = true;
            this.dgvRecordList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            rowHeaderCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecordList.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvRecordList.RowHeadersVisible = false;
            this.dgvRecordList.RowTemplate.Height = 23;
            this.dgvRecordList.SelectAllSignVisible = false;
            this.dgvRecordList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecordList.Size = new System.Drawing.Size(268, 380);
            this.dgvRecordList.TabIndex = 34;
            this.dgvRecordList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRecordList_CellMouseDoubleClick);
            // 
            // ColStatus
            // 
            this.ColStatus.HeaderText = "Staus";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColStatus.Width = 65;
            // 
            // Column_FileName
            // 
            fileNameCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Column_FileName.DefaultCellStyle = fileNameCellStyle;
            this.Column_FileName.HeaderText = "FileName";
            this.Column_FileName.Name = "Column_FileName";
            this.Column_FileName.ReadOnly = true;
            this.Column_FileName.Width = 150;
            // 
            // Column_StartTime
            // 
            startTimeCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Column_StartTime.DefaultCellStyle = startTimeCellStyle;
            this.Column_StartTime.FillWeight = 200F;
            this.Column_StartTime.HeaderText = "StartTime";
            this.Column_StartTime.Name = "Column_StartTime";
            this.Column_StartTime.ReadOnly = true;
            this.Column_StartTime.Width = 120;
            // 
            // Column_length
            // 
            lengthCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Column_length.DefaultCellStyle = lengthCellStyle;
            this.Column_length.FillWeight = 200F;
            this.Column_length.HeaderText = "FileLength";
            this.Column_length.Name = "Column_length";
            this.Column_length.ReadOnly = true;
            this.Column_length.Width = 140;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem,
            this.downloadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 48);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.playToolStripMenuItem.Text = "play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.downloadToolStripMenuItem.Text = "download";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 9F);
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(6, 150);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(65, 12);
            this.lblMsg.TabIndex = 33;
            this.lblMsg.Text = "loading...";
            this.lblMsg.Visible = false;
            // 
            // btnSearch1
            // 
            this.btnSearch1.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.btnSearch1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch1.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSearch1.ForeColor = System.Drawing.Color.White;
            this.btnSearch1.Location = new System.Drawing.Point(155, 150);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(75, 23);
            this.btnSearch1.TabIndex = 30;
            this.btnSearch1.Text = "Search";
            this.btnSearch1.UseVisualStyleBackColor = false;
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // cboxVideoChannel
            // 
            this.cboxVideoChannel.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxVideoChannel.FormattingEnabled = true;
            this.cboxVideoChannel.Location = new System.Drawing.Point(17, 24);
            this.cboxVideoChannel.Name = "cboxVideoChannel";
            this.cboxVideoChannel.Size = new System.Drawing.Size(213, 20);
            this.cboxVideoChannel.TabIndex = 29;
            // 
            // lblCamera
            // 
            this.lblCamera.AutoSize = true;
            this.lblCamera.Font = new System.Drawing.Font("宋体", 9F);
            this.lblCamera.ForeColor = System.Drawing.Color.White;
            this.lblCamera.Location = new System.Drawing.Point(15, 9);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(53, 12);
            this.lblCamera.TabIndex = 28;
            this.lblCamera.Text = "IpCamera";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpStartTime.Font = new System.Drawing.Font("宋体", 9F);
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(17, 66);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(213, 21);
            this.dtpStartTime.TabIndex = 26;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Font = new System.Drawing.Font("宋体", 9F);
            this.lblEndTime.ForeColor = System.Drawing.Color.White;
            this.lblEndTime.Location = new System.Drawing.Point(15, 98);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 25;
            this.lblEndTime.Text = "end time";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpEndTime.Font = new System.Drawing.Font("宋体", 9F);
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(17, 113);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(213, 21);
            this.dtpEndTime.TabIndex = 27;
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Font = new System.Drawing.Font("宋体", 9F);
            this.lblStartTime.Location = new System.Drawing.Point(15, 51);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(65, 12);
            this.lblStartTime.TabIndex = 24;
            this.lblStartTime.Text = "start time";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandableSplitter1.ExpandableControl = this.pnlRight;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(628, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 572);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // timer_GetPos
            // 
            this.timer_GetPos.Tick += new System.EventHandler(this.timer_GetPos_Tick);
            // 
            // timer_TimeOUt
            // 
            this.timer_TimeOUt.Interval = 500;
            this.timer_TimeOUt.Tick += new System.EventHandler(this.timer_TimeOUt_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 572);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RecordSearch";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.RecordSearch_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axGIE_VideoActiveX1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecordList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.ComboBox cboxVideoChannel;
        private System.Windows.Forms.Label lblCamera;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Button btnSearch1;
        private System.Windows.Forms.Label lblMsg;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRecordList;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private AxBrataLio.AxGARRABEX_VideoActiveX axGIE_VideoActiveX1;
        private System.Windows.Forms.Button btnPause;
        private DevComponents.DotNetBar.Controls.Slider slider_pos;
        private System.Windows.Forms.Button btnStopPlay;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.Windows.Forms.Timer timer_GetPos;
        private System.Windows.Forms.Timer timer_TimeOUt;
        private System.Windows.Forms.DataGridViewImageColumn ColStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_length;
    }
}
