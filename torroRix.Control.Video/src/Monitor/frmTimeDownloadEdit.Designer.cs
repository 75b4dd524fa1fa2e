namespace torroRix.Control.Video.Monitor
{
    partial class frmTimeDownloadEdit
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeDownloadEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlExMain = new DevComponents.DotNetBar.PanelEx();
            this.btnCancle = new UC_Button();
            this.btnOK = new UC_Button();
            this.gbSelectDevice = new System.Windows.Forms.GroupBox();
            this.dgvDownloadList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column_ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Runtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDeleteCamera = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.advtreeDevList = new DevComponents.AdvTree.AdvTree();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.node3 = new DevComponents.AdvTree.Node();
            this.node4 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.dtpExecuteTime = new System.Windows.Forms.DateTimePicker();
            this.lblShowMsg = new System.Windows.Forms.Label();
            this.lblRunTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.DownloadEditTitle = new UC_TitleBar();
            this.pnlExMain.SuspendLayout();
            this.gbSelectDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownloadList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.gbDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advtreeDevList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlExMain
            // 
            this.pnlExMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExMain.Controls.Add(this.btnCancle);
            this.pnlExMain.Controls.Add(this.btnOK);
            this.pnlExMain.Controls.Add(this.gbSelectDevice);
            this.pnlExMain.Controls.Add(this.btnRemove);
            this.pnlExMain.Controls.Add(this.btnAdd);
            this.pnlExMain.Controls.Add(this.gbDevice);
            this.pnlExMain.Controls.Add(this.dtpExecuteTime);
            this.pnlExMain.Controls.Add(this.lblShowMsg);
            this.pnlExMain.Controls.Add(this.lblRunTime);
            this.pnlExMain.Controls.Add(this.dtpEndTime);
            this.pnlExMain.Controls.Add(this.lblEndTime);
            this.pnlExMain.Controls.Add(this.dtpStartTime);
            this.pnlExMain.Controls.Add(this.lblStartTime);
            this.pnlExMain.Controls.Add(this.DownloadEditTitle);
            this.pnlExMain.Location = new System.Drawing.Point(0, 0);
            this.pnlExMain.Name = "pnlExMain";
            this.pnlExMain.Size = new System.Drawing.Size(938, 627);
            this.pnlExMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlExMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlExMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlExMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExMain.Style.GradientAngle = 90;
            this.pnlExMain.TabIndex = 215;
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.BackgroundImage")));
            this.btnCancle.Location = new System.Drawing.Point(837, 574);
            this.btnCancle.m_ButtonText = "取消";
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(69, 29);
            this.btnCancle.TabIndex = 23;
            this.btnCancle.OnClickLable += new UC_Button.ClickLable(this.btnCancle_OnClickLable);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Location = new System.Drawing.Point(751, 574);
            this.btnOK.m_ButtonText = "确定";
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 29);
            this.btnOK.TabIndex = 22;
            this.btnOK.OnClickLable += new UC_Button.ClickLable(this.btnOK_OnClickLable);
            // 
            // gbSelectDevice
            // 
            this.gbSelectDevice.Controls.Add(this.dgvDownloadList);
            this.gbSelectDevice.Location = new System.Drawing.Point(373, 113);
            this.gbSelectDevice.Name = "gbSelectDevice";
            this.gbSelectDevice.Size = new System.Drawing.Size(536, 434);
            this.gbSelectDevice.TabIndex = 16;
            this.gbSelectDevice.TabStop = false;
            this.gbSelectDevice.Text = "已选设备";
            // 
            // dgvDownloadList
            // 
            this.dgvDownloadList.AllowUserToAddRows = false;
            this.dgvDownloadList.AllowUserToDeleteRows = false;
            this.dgvDownloadList.AllowUserToResizeColumns = false;
            this.dgvDownloadList.AllowUserToResizeRows = false;
            this.dgvDownloadList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDownloadList.CausesValidation = false;
            this.dgvDownloadList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDownloadList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDownloadList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDownloadList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ChannelName,
            this.Column_StartTime,
            this.Column_EndTime,
            this.Column_Runtime});
            this.dgvDownloadList.ContextMenuStrip = this.contextMenuStrip1;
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
            this.dgvDownloadList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDownloadList.Location = new System.Drawing.Point(3, 17);
            this.dgvDownloadList.Name = "dgvDownloadList";
            this.dgvDownloadList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvDownloadList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDownloadList.RowTemplate.Height = 23;
            this.dgvDownloadList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDownloadList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDownloadList.Size = new System.Drawing.Size(530, 414);
            this.dgvDownloadList.TabIndex = 2;
            // 
            // Column_ChannelName
            // 
            this.Column_ChannelName.HeaderText = "通道名称";
            this.Column_ChannelName.Name = "Column_ChannelName";
            this.Column_ChannelName.Width = 120;
            // 
            // Column_StartTime
            // 
            this.Column_StartTime.FillWeight = 200F;
            this.Column_StartTime.HeaderText = "开始时间";
            this.Column_StartTime.Name = "Column_StartTime";
            this.Column_StartTime.Width = 120;
            // 
            // Column_EndTime
            // 
            this.Column_EndTime.FillWeight = 200F;
            this.Column_EndTime.HeaderText = "结束时间";
            this.Column_EndTime.Name = "Column_EndTime";
            this.Column_EndTime.Width = 120;
            // 
            // Column_Runtime
            // 
            this.Column_Runtime.HeaderText = "执行时间";
            this.Column_Runtime.Name = "Column_Runtime";
            this.Column_Runtime.Width = 120;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDeleteCamera});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // tsmiDeleteCamera
            // 
            this.tsmiDeleteCamera.Name = "tsmiDeleteCamera";
            this.tsmiDeleteCamera.Size = new System.Drawing.Size(94, 22);
            this.tsmiDeleteCamera.Text = "删除";
            this.tsmiDeleteCamera.Click += new System.EventHandler(this.tsmiDeleteCamera_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(316, 332);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(51, 23);
            this.btnRemove.TabIndex = 18;
            this.btnRemove.Text = "<<移除";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(316, 264);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(51, 23);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "添加>>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.advtreeDevList);
            this.gbDevice.Location = new System.Drawing.Point(26, 113);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(273, 434);
            this.gbDevice.TabIndex = 17;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "可用设备";
            // 
            // advtreeDevList
            // 
            this.advtreeDevList.AccessibleRole = System.Windows.Forms.AccessibleRole.ListItem;
            this.advtreeDevList.AllowDrop = true;
            this.advtreeDevList.BackColor = System.Drawing.SystemColors.Window;
            this.advtreeDevList.BackgroundStyle.Class = "TreeBorderKey";
            this.advtreeDevList.CellStyleDefault = this.elementStyle1;
            this.advtreeDevList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advtreeDevList.DragDropEnabled = false;
            this.advtreeDevList.FullRowSelect = false;
            this.advtreeDevList.GridRowLines = true;
            this.advtreeDevList.Location = new System.Drawing.Point(3, 17);
            this.advtreeDevList.MultiNodeDragDropAllowed = false;
            this.advtreeDevList.MultiSelect = true;
            this.advtreeDevList.MultiSelectRule = DevComponents.AdvTree.eMultiSelectRule.AnyNode;
            this.advtreeDevList.Name = "advtreeDevList";
            this.advtreeDevList.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.advtreeDevList.NodesConnector = this.nodeConnector1;
            this.advtreeDevList.NodeStyle = this.elementStyle1;
            this.advtreeDevList.PathSeparator = ";";
            this.advtreeDevList.Size = new System.Drawing.Size(267, 414);
            this.advtreeDevList.Styles.Add(this.elementStyle1);
            this.advtreeDevList.TabIndex = 4;
            this.advtreeDevList.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advtreeDevList_NodeDoubleClick);
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2,
            this.node3,
            this.node4});
            this.node1.Text = "My device";
            // 
            // node2
            // 
            this.node2.Name = "node2";
            this.node2.Text = "研发126";
            // 
            // node3
            // 
            this.node3.Name = "node3";
            this.node3.Text = "研发127";
            // 
            // node4
            // 
            this.node4.Name = "node4";
            this.node4.Text = "研发128";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // dtpExecuteTime
            // 
            this.dtpExecuteTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpExecuteTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExecuteTime.Location = new System.Drawing.Point(129, 41);
            this.dtpExecuteTime.Name = "dtpExecuteTime";
            this.dtpExecuteTime.Size = new System.Drawing.Size(167, 21);
            this.dtpExecuteTime.TabIndex = 15;
            // 
            // lblShowMsg
            // 
            this.lblShowMsg.AutoSize = true;
            this.lblShowMsg.ForeColor = System.Drawing.Color.Red;
            this.lblShowMsg.Location = new System.Drawing.Point(304, 45);
            this.lblShowMsg.Name = "lblShowMsg";
            this.lblShowMsg.Size = new System.Drawing.Size(233, 12);
            this.lblShowMsg.TabIndex = 10;
            this.lblShowMsg.Text = "（此时间为定时下载录像执行的开始时间）";
            // 
            // lblRunTime
            // 
            this.lblRunTime.AutoSize = true;
            this.lblRunTime.Location = new System.Drawing.Point(27, 45);
            this.lblRunTime.Name = "lblRunTime";
            this.lblRunTime.Size = new System.Drawing.Size(53, 12);
            this.lblRunTime.TabIndex = 9;
            this.lblRunTime.Text = "执行时间";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(473, 70);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(167, 21);
            this.dtpEndTime.TabIndex = 13;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(368, 76);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(77, 12);
            this.lblEndTime.TabIndex = 11;
            this.lblEndTime.Text = "录像结束时间";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH：mm：ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(129, 70);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(167, 21);
            this.dtpStartTime.TabIndex = 14;
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(24, 76);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(77, 12);
            this.lblStartTime.TabIndex = 12;
            this.lblStartTime.Text = "录像开始时间";
            // 
            // DownloadEditTitle
            // 
            this.DownloadEditTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DownloadEditTitle.BackgroundImage")));
            this.DownloadEditTitle.Location = new System.Drawing.Point(0, 1);
            this.DownloadEditTitle.m_Title = "批量下载";
            this.DownloadEditTitle.Name = "DownloadEditTitle";
            this.DownloadEditTitle.Size = new System.Drawing.Size(938, 27);
            this.DownloadEditTitle.TabIndex = 8;
            // 
            // frmTimeDownloadEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 627);
            this.Controls.Add(this.pnlExMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTimeDownloadEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量下载";
            this.Load += new System.EventHandler(this.frmTimeDownloadEdit_Load);
            this.pnlExMain.ResumeLayout(false);
            this.pnlExMain.PerformLayout();
            this.gbSelectDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDownloadList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.gbDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advtreeDevList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlExMain;
        private UC_TitleBar DownloadEditTitle;
        private System.Windows.Forms.GroupBox gbSelectDevice;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.DateTimePicker dtpExecuteTime;
        private System.Windows.Forms.Label lblShowMsg;
        private System.Windows.Forms.Label lblRunTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblStartTime;
        private UC_Button btnCancle;
        private UC_Button btnOK;
        private DevComponents.AdvTree.AdvTree advtreeDevList;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDownloadList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ChannelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Runtime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteCamera;
    }
}
