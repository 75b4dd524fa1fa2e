namespace torroRix.Control.Video.Monitor
{
    partial class UC_DownloadListEx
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_DownloadListEx));
            this.dgvDownloadList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column_ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Runtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DownLoadProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaskType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Operate = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_DownLoad = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiShowDownloadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmtCancelDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.tsbtnAddDownload = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStartRecord = new System.Windows.Forms.ToolStripButton();
            this.tsbtnStartAllRecord = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCancelSelect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCanncelAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnDeleteSelected = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSetDownloadRecordPath = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblDownloadState = new System.Windows.Forms.ToolStripLabel();
            this.tsmbDownloadState = new System.Windows.Forms.ToolStripComboBox();
            this.tslblDownloadType = new System.Windows.Forms.ToolStripLabel();
            this.tscbDownloasTaskType = new System.Windows.Forms.ToolStripComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownloadList)).BeginInit();
            this.contextMenuStrip_DownLoad.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDownloadList
            // 
            this.dgvDownloadList.AllowUserToAddRows = false;
            this.dgvDownloadList.AllowUserToDeleteRows = false;
            this.dgvDownloadList.AllowUserToResizeColumns = false;
            this.dgvDownloadList.AllowUserToResizeRows = false;
            this.dgvDownloadList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDownloadList.CausesValidation = false;
            this.dgvDownloadList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDownloadList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ChannelName,
            this.Column_StartTime,
            this.Column_EndTime,
            this.Column_Runtime,
            this.Column_DownLoadProcess,
            this.colState,
            this.ColumnTaskType,
            this.Column_Operate,
            this.colRemark});
            this.dgvDownloadList.ContextMenuStrip = this.contextMenuStrip_DownLoad;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDownloadList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDownloadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDownloadList.EnableHeadersVisualStyles = false;
            this.dgvDownloadList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDownloadList.Location = new System.Drawing.Point(0, 0);
            this.dgvDownloadList.Name = "dgvDownloadList";
            this.dgvDownloadList.RowTemplate.Height = 23;
            this.dgvDownloadList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDownloadList.Size = new System.Drawing.Size(956, 381);
            this.dgvDownloadList.TabIndex = 1;
            this.dgvDownloadList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDownloadList_CellClick);
            this.dgvDownloadList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDownloadList_CellDoubleClick);
            this.dgvDownloadList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDownloadList_DataError);
            this.dgvDownloadList.SizeChanged += new System.EventHandler(this.dgvDownloadList_SizeChanged);
            this.dgvDownloadList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvDownloadList_MouseUp);
            // 
            // Column_ChannelName
            // 
            this.Column_ChannelName.HeaderText = "通道名称";
            this.Column_ChannelName.Name = "Column_ChannelName";
            this.Column_ChannelName.ReadOnly = true;
            this.Column_ChannelName.Width = 120;
            // 
            // Column_StartTime
            // 
            this.Column_StartTime.FillWeight = 200F;
            this.Column_StartTime.HeaderText = "开始时间";
            this.Column_StartTime.Name = "Column_StartTime";
            this.Column_StartTime.ReadOnly = true;
            this.Column_StartTime.Width = 120;
            // 
            // Column_EndTime
            // 
            this.Column_EndTime.FillWeight = 200F;
            this.Column_EndTime.HeaderText = "结束时间";
            this.Column_EndTime.Name = "Column_EndTime";
            this.Column_EndTime.ReadOnly = true;
            this.Column_EndTime.Width = 120;
            // 
            // Column_Runtime
            // 
            this.Column_Runtime.HeaderText = "执行时间";
            this.Column_Runtime.Name = "Column_Runtime";
            this.Column_Runtime.Width = 120;
            // 
            // Column_DownLoadProcess
            // 
            this.Column_DownLoadProcess.HeaderText = "下载进度";
            this.Column_DownLoadProcess.Name = "Column_DownLoadProcess";
            this.Column_DownLoadProcess.Width = 80;
            // 
            // colState
            // 
            this.colState.HeaderText = "状态";
            this.colState.Name = "colState";
            // 
            // ColumnTaskType
            // 
            this.ColumnTaskType.HeaderText = "任务类型";
            this.ColumnTaskType.Name = "ColumnTaskType";
            // 
            // Column_Operate
            // 
            this.Column_Operate.HeaderText = "操作";
            this.Column_Operate.Name = "Column_Operate";
            this.Column_Operate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.Width = 150;
            // 
            // contextMenuStrip_DownLoad
            // 
            this.contextMenuStrip_DownLoad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowDownloadFile,
            this.tsmtCancelDownload,
            this.tsmiDelete});
            this.contextMenuStrip_DownLoad.Name = "contextMenuStrip1";
            this.contextMenuStrip_DownLoad.Size = new System.Drawing.Size(149, 70);
            // 
            // tsmiShowDownloadFile
            // 
            this.tsmiShowDownloadFile.Name = "tsmiShowDownloadFile";
            this.tsmiShowDownloadFile.Size = new System.Drawing.Size(148, 22);
            this.tsmiShowDownloadFile.Text = "查看下载文件";
            this.tsmiShowDownloadFile.Click += new System.EventHandler(this.tsmiShowDownloadFile_Click);
            // 
            // tsmtCancelDownload
            // 
            this.tsmtCancelDownload.Name = "tsmtCancelDownload";
            this.tsmtCancelDownload.Size = new System.Drawing.Size(148, 22);
            this.tsmtCancelDownload.Text = "停止下载";
            this.tsmtCancelDownload.Click += new System.EventHandler(this.tsmtCancelDownload_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(148, 22);
            this.tsmiDelete.Text = "删除";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAddDownload,
            this.tsbtnStartRecord,
            this.tsbtnStartAllRecord,
            this.tsbtnCancelSelect,
            this.tsbtnCanncelAll,
            this.toolStripSeparator1,
            this.toolStripBtnDeleteSelected,
            this.tsbtnDeleteAll,
            this.tsbtnSetDownloadRecordPath,
            this.toolStripSeparator3,
            this.tslblDownloadState,
            this.tsmbDownloadState,
            this.tslblDownloadType,
            this.tscbDownloasTaskType});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(956, 29);
            this.toolStripMenu.TabIndex = 3;
            this.toolStripMenu.Text = "toolStrip1";
            this.toolStripMenu.Visible = true;
            // 
            // tsbtnAddDownload
            // 
            this.tsbtnAddDownload.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAddDownload.Image")));
            this.tsbtnAddDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAddDownload.Name = "tsbtnAddDownload";
            this.tsbtnAddDownload.Size = new System.Drawing.Size(76, 26);
            this.tsbtnAddDownload.Text = "添加下载";
            this.tsbtnAddDownload.Click += new System.EventHandler(this.tsbtnAddDownload_Click);
            // 
            // tsbtnStartRecord
            // 
            this.tsbtnStartRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnStartRecord.Image")));
            this.tsbtnStartRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStartRecord.Name = "tsbtnStartRecord";
            this.tsbtnStartRecord.Size = new System.Drawing.Size(52, 26);
            this.tsbtnStartRecord.Text = "开始";
            this.tsbtnStartRecord.Click += new System.EventHandler(this.tsbtnStartRecord_Click);
            // 
            // tsbtnStartAllRecord
            // 
            this.tsbtnStartAllRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnStartAllRecord.Image")));
            this.tsbtnStartAllRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnStartAllRecord.Name = "tsbtnStartAllRecord";
            this.tsbtnStartAllRecord.Size = new System.Drawing.Size(76, 26);
            this.tsbtnStartAllRecord.Text = "开始所有";
            this.tsbtnStartAllRecord.Click += new System.EventHandler(this.tsbtnStartAllRecord_Click);
            // 
            // tsbtnCancelSelect
            // 
            this.tsbtnCancelSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancelSelect.Image")));
            this.tsbtnCancelSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCancelSelect.Name = "tsbtnCancelSelect";
            this.tsbtnCancelSelect.Size = new System.Drawing.Size(76, 26);
            this.tsbtnCancelSelect.Text = "停止选中";
            this.tsbtnCancelSelect.Click += new System.EventHandler(this.tsbtnCancelSelect_Click);
            // 
            // tsbtnCanncelAll
            // 
            this.tsbtnCanncelAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCanncelAll.Image")));
            this.tsbtnCanncelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCanncelAll.Name = "tsbtnCanncelAll";
            this.tsbtnCanncelAll.Size = new System.Drawing.Size(76, 26);
            this.tsbtnCanncelAll.Text = "停止所有";
            this.tsbtnCanncelAll.Click += new System.EventHandler(this.tsbtnCanncelAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripBtnDeleteSelected
            // 
            this.toolStripBtnDeleteSelected.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDeleteSelected.Image")));
            this.toolStripBtnDeleteSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDeleteSelected.Name = "toolStripBtnDeleteSelected";
            this.toolStripBtnDeleteSelected.Size = new System.Drawing.Size(76, 26);
            this.toolStripBtnDeleteSelected.Text = "删除选中";
            this.toolStripBtnDeleteSelected.Click += new System.EventHandler(this.toolStripBtnDeleteSelected_Click);
            // 
            // tsbtnDeleteAll
            // 
            this.tsbtnDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDeleteAll.Image")));
            this.tsbtnDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDeleteAll.Name = "tsbtnDeleteAll";
            this.tsbtnDeleteAll.Size = new System.Drawing.Size(76, 26);
            this.tsbtnDeleteAll.Text = "删除所有";
            this.tsbtnDeleteAll.Click += new System.EventHandler(this.tsbtnDeleteAll_Click);
            // 
            // tsbtnSetDownloadRecordPath
            // 
            this.tsbtnSetDownloadRecordPath.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSetDownloadRecordPath.Image")));
            this.tsbtnSetDownloadRecordPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSetDownloadRecordPath.Name = "tsbtnSetDownloadRecordPath";
            this.tsbtnSetDownloadRecordPath.Size = new System.Drawing.Size(124, 26);
            this.tsbtnSetDownloadRecordPath.Text = "设置文件下载路径";
            this.tsbtnSetDownloadRecordPath.Click += new System.EventHandler(this.tsbtnSetDownloadRecordPath_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // tslblDownloadState
            // 
            this.tslblDownloadState.Name = "tslblDownloadState";
            this.tslblDownloadState.Size = new System.Drawing.Size(32, 26);
            this.tslblDownloadState.Text = "状态";
            // 
            // tsmbDownloadState
            // 
            this.tsmbDownloadState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsmbDownloadState.Name = "tsmbDownloadState";
            this.tsmbDownloadState.Size = new System.Drawing.Size(125, 29);
            this.tsmbDownloadState.SelectedIndexChanged += new System.EventHandler(this.tsmbDownloadState_SelectedIndexChanged);
            // 
            // tslblDownloadType
            // 
            this.tslblDownloadType.Name = "tslblDownloadType";
            this.tslblDownloadType.Size = new System.Drawing.Size(56, 26);
            this.tslblDownloadType.Text = "任务类型";
            // 
            // tscbDownloasTaskType
            // 
            this.tscbDownloasTaskType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbDownloasTaskType.Name = "tscbDownloasTaskType";
            this.tscbDownloasTaskType.Size = new System.Drawing.Size(121, 25);
            this.tscbDownloasTaskType.SelectedIndexChanged += new System.EventHandler(this.tscbDownloasTaskType_SelectedIndexChanged);
            // 
            // UC_DownloadListEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvDownloadList);
            this.Controls.Add(this.toolStripMenu);
            this.Name = "UC_DownloadListEx";
            this.Size = new System.Drawing.Size(956, 381);
            this.Load += new System.EventHandler(this.UC_DownloadListEx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownloadList)).EndInit();
            this.contextMenuStrip_DownLoad.ResumeLayout(false);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDownloadList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_DownLoad;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmtCancelDownload;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton tsbtnStartRecord;
        private System.Windows.Forms.ToolStripButton tsbtnStartAllRecord;
        private System.Windows.Forms.ToolStripButton tsbtnCancelSelect;
        private System.Windows.Forms.ToolStripButton tsbtnCanncelAll;
        private System.Windows.Forms.ToolStripButton toolStripBtnDeleteSelected;
        private System.Windows.Forms.ToolStripButton tsbtnDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnSetDownloadRecordPath;
        private System.Windows.Forms.ToolStripLabel tslblDownloadState;
        private System.Windows.Forms.ToolStripComboBox tsmbDownloadState;
        private System.Windows.Forms.ToolStripLabel tslblDownloadType;
        private System.Windows.Forms.ToolStripComboBox tscbDownloasTaskType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnAddDownload;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ChannelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Runtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DownLoadProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaskType;
        private System.Windows.Forms.DataGridViewLinkColumn Column_Operate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowDownloadFile;


    }
}
