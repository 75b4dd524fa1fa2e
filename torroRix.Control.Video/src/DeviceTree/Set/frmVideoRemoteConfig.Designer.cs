namespace torroRix.Control.Video.DeviceTree.Set
{
    partial class frmVideoRemoteConfig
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoRemoteConfig));
            this.pnlExContent = new DevComponents.DotNetBar.PanelEx();
            this.panMain = new System.Windows.Forms.Panel();
            this.epbNemu = new DevComponents.DotNetBar.ExplorerBar();
            this.epbiChannel = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btniShowSet = new DevComponents.DotNetBar.ButtonItem();
            this.btniVideoSet = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancle = new torroRix.Control.UC_Button();
            this.btnOk = new torroRix.Control.UC_Button();
            this.TimeRecordDownloadTaskTitle = new torroRix.Control.UC_TitleBar();
            this.pnlExContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epbNemu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlExContent
            // 
            // 
            // 
            // 
            this.pnlExContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExContent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlExContent.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.pnlExContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExContent.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.pnlExContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExContent.Style.GradientAngle = 90;
            this.pnlExContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.pnlExContent.Controls.Add(this.panMain);
            this.pnlExContent.Controls.Add(this.epbNemu);
            this.pnlExContent.Controls.Add(this.btnCancle);
            this.pnlExContent.Controls.Add(this.btnOk);
            this.pnlExContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExContent.Location = new System.Drawing.Point(0, 27);
            this.pnlExContent.Name = "pnlExContent";
            this.pnlExContent.Size = new System.Drawing.Size(771, 498);
            this.pnlExContent.TabIndex = 27;
            // 
            // panMain
            // 
            this.panMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMain.Location = new System.Drawing.Point(161, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(610, 452);
            this.panMain.TabIndex = 23;
            // 
            // epbNemu
            // 
            this.epbNemu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.epbNemu.BackColor = System.Drawing.SystemColors.Control;
            this.epbNemu.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epbNemu.BackStyle.BackColorGradientAngle = 90;
            this.epbNemu.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.epbNemu.BackStyle.Class = "";
            this.epbNemu.Cursor = System.Windows.Forms.Cursors.Default;
            this.epbNemu.Dock = System.Windows.Forms.DockStyle.Left;
            this.epbNemu.GroupImages = null;
            this.epbNemu.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.epbiChannel});
            this.epbNemu.Images = null;
            this.epbNemu.Location = new System.Drawing.Point(0, 0);
            this.epbNemu.Name = "epbNemu";
            this.epbNemu.Size = new System.Drawing.Size(161, 498);
            this.epbNemu.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Blue;
            this.epbNemu.TabIndex = 22;
            this.epbNemu.Text = "explorerBar1";
            this.epbNemu.ThemeAware = true;
            // 
            // epbiChannel
            // 
            this.epbiChannel.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.epbiChannel.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.epbiChannel.BackStyle.BorderBottomWidth = 1;
            this.epbiChannel.BackStyle.BorderColor = System.Drawing.Color.White;
            this.epbiChannel.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.epbiChannel.BackStyle.BorderLeftWidth = 1;
            this.epbiChannel.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.epbiChannel.BackStyle.BorderRightWidth = 1;
            this.epbiChannel.BackStyle.Class = "";
            this.epbiChannel.Cursor = System.Windows.Forms.Cursors.Default;
            this.epbiChannel.Expanded = true;
            this.epbiChannel.Name = "epbiChannel";
            this.epbiChannel.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Blue;
            this.epbiChannel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btniShowSet,
            this.btniVideoSet});
            this.epbiChannel.Text = "通道参数";
            this.epbiChannel.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.epbiChannel.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.epbiChannel.TitleHotStyle.Class = "";
            this.epbiChannel.TitleHotStyle.CornerDiameter = 3;
            this.epbiChannel.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.epbiChannel.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.epbiChannel.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.epbiChannel.TitleStyle.BackColor = System.Drawing.Color.White;
            this.epbiChannel.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.epbiChannel.TitleStyle.Class = "";
            this.epbiChannel.TitleStyle.CornerDiameter = 3;
            this.epbiChannel.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.epbiChannel.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.epbiChannel.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // btniShowSet
            // 
            this.btniShowSet.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btniShowSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btniShowSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btniShowSet.HotFontUnderline = true;
            this.btniShowSet.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btniShowSet.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btniShowSet.Name = "btniShowSet";
            this.btniShowSet.Text = "显示设置";
            this.btniShowSet.Click += new System.EventHandler(this.btniShowSet_Click);
            // 
            // btniVideoSet
            // 
            this.btniVideoSet.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btniVideoSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btniVideoSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.btniVideoSet.HotFontUnderline = true;
            this.btniVideoSet.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btniVideoSet.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btniVideoSet.Name = "btniVideoSet";
            this.btniVideoSet.Text = "视频设置";
            this.btniVideoSet.Click += new System.EventHandler(this.btniVideoSet_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.BackgroundImage")));
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCancle.Location = new System.Drawing.Point(653, 458);
            this.btnCancle.m_ButtonText = "取消";
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(54, 28);
            this.btnCancle.TabIndex = 21;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            this.btnCancle.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOk.Location = new System.Drawing.Point(575, 458);
            this.btnOk.m_ButtonText = "保存";
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(54, 28);
            this.btnOk.TabIndex = 21;
            this.btnOk.OnClickLable += new torroRix.Control.UC_Button.ClickLable(this.btnOk_OnClickLable);
            // 
            // TimeRecordDownloadTaskTitle
            // 
            this.TimeRecordDownloadTaskTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TimeRecordDownloadTaskTitle.BackgroundImage")));
            this.TimeRecordDownloadTaskTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.TimeRecordDownloadTaskTitle.Location = new System.Drawing.Point(0, 0);
            this.TimeRecordDownloadTaskTitle.m_Title = "远程参数设置";
            this.TimeRecordDownloadTaskTitle.Name = "TimeRecordDownloadTaskTitle";
            this.TimeRecordDownloadTaskTitle.Size = new System.Drawing.Size(771, 27);
            this.TimeRecordDownloadTaskTitle.TabIndex = 21;
            // 
            // frmVideoRemoteConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 525);
            this.Controls.Add(this.pnlExContent);
            this.Controls.Add(this.TimeRecordDownloadTaskTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVideoRemoteConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmVideoRemoteConfig";
            this.Load += new System.EventHandler(this.frmVideoRemoteConfig_Load);
            this.pnlExContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epbNemu)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private torroRix.Control.UC_TitleBar TimeRecordDownloadTaskTitle;
        private DevComponents.DotNetBar.PanelEx pnlExContent;
        private torroRix.Control.UC_Button btnCancle;
        private torroRix.Control.UC_Button btnOk;
        private DevComponents.DotNetBar.ExplorerBar epbNemu;
        private DevComponents.DotNetBar.ExplorerBarGroupItem epbiChannel;
        private DevComponents.DotNetBar.ButtonItem btniShowSet;
        private DevComponents.DotNetBar.ButtonItem btniVideoSet;
        private System.Windows.Forms.Panel panMain;
    }
}
