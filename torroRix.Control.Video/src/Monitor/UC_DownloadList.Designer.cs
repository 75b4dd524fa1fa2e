namespace torroRix.Control.Video.Monitor
{
    partial class UC_DownloadList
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
           
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.cmsDownLoad = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReDownLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.cxlvwDownloadList = new CXListView();
            this.clhdCameraName = new System.Windows.Forms.ColumnHeader();
            this.clhdStartTime = new System.Windows.Forms.ColumnHeader();
            this.clhdEndTime = new System.Windows.Forms.ColumnHeader();
            this.clhdDownloadPos = new System.Windows.Forms.ColumnHeader();
            this.clhdOperate = new System.Windows.Forms.ColumnHeader();
            this.cmsDownLoad.SuspendLayout();
          
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "设备名称";
            this.columnHeader1.Width = 174;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "开始时间";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "结束时间";
            this.columnHeader6.Width = 122;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "操作";
            this.columnHeader2.Width = 316;
            // 
            // cmsDownLoad
            // 
            this.cmsDownLoad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDelete,this.tsmiReDownLoad});
            this.cmsDownLoad.Name = "contextMenuStrip1";
            this.cmsDownLoad.Size = new System.Drawing.Size(153, 70);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(152, 22);
            this.tsmiDelete.Text = "删除";
            this.tsmiDelete.Visible = false;
            this.tsmiDelete.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // tsmiReDownLoad
            // 
            this.tsmiReDownLoad.Name = "tsmiReDownLoad";
            this.tsmiReDownLoad.Size = new System.Drawing.Size(152, 22);
            this.tsmiReDownLoad.Text = "重新下载";
            this.tsmiReDownLoad.Visible = false;
            this.tsmiReDownLoad.Click += new System.EventHandler(this.tsmiReDownLoad_Click);
            // 
            // cxlvwDownloadList
            // 
            this.cxlvwDownloadList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhdCameraName,
            this.clhdStartTime,
            this.clhdEndTime,
            this.clhdDownloadPos,
            this.clhdOperate});
            this.cxlvwDownloadList.ContextMenuStrip = this.cmsDownLoad;
            this.cxlvwDownloadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cxlvwDownloadList.FullRowSelect = true;
            this.cxlvwDownloadList.Location = new System.Drawing.Point(0, 0);
            this.cxlvwDownloadList.MultiSelect = false;
            this.cxlvwDownloadList.Name = "cxlvwDownloadList";
            this.cxlvwDownloadList.OwnerDraw = true;
            this.cxlvwDownloadList.Size = new System.Drawing.Size(1007, 288);
            this.cxlvwDownloadList.TabIndex = 0;
            this.cxlvwDownloadList.UseCompatibleStateImageBehavior = false;
            this.cxlvwDownloadList.View = System.Windows.Forms.View.Details;
            this.cxlvwDownloadList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cxListView_DownloadList_MouseDown);
            // 
            // clhdCameraName
            // 
            this.clhdCameraName.Text = "视频通道名称";
            this.clhdCameraName.Width = 200;
            // 
            // clhdStartTime
            // 
            this.clhdStartTime.Text = "开始时间";
            this.clhdStartTime.Width = 250;
            // 
            // clhdEndTime
            // 
            this.clhdEndTime.Text = "结束时间";
            this.clhdEndTime.Width = 250;
            // 
            // clhdDownloadPos
            // 
            this.clhdDownloadPos.Text = "下载进度";
            this.clhdDownloadPos.Width = 100;
           
            // 
            // clhdOperate
            // 
            this.clhdOperate.Text = "操作";
            this.clhdOperate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clhdOperate.Width = 120;
            // 
            // UC_DownloadList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cxlvwDownloadList);
            this.Name = "UC_DownloadList";
            this.Size = new System.Drawing.Size(1007, 288);
            this.Load += new System.EventHandler(this.DownloadList_Load);
            this.cmsDownLoad.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private CXListView cxlvwDownloadList;
        private System.Windows.Forms.ColumnHeader clhdCameraName;
        private System.Windows.Forms.ColumnHeader clhdStartTime;
        private System.Windows.Forms.ColumnHeader clhdEndTime;
        private System.Windows.Forms.ColumnHeader clhdDownloadPos;
        private System.Windows.Forms.ColumnHeader clhdOperate;
        private System.Windows.Forms.ContextMenuStrip cmsDownLoad;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiReDownLoad;
    }
}
