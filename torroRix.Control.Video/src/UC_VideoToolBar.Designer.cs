namespace torroRix.Control.Video
{
    partial class UC_VideoToolBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_VideoToolBar));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsmitmLocalSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetConfig = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.系统日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmitmStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.资源管理ToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.btnPick = new System.Windows.Forms.ToolStripSeparator();
            this.tsmitmUserMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.报警记录ToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWindow1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow10 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow13 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow16 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow25 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow36 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow49 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow64 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFullScreen = new System.Windows.Forms.ToolStripButton();
            this.picClose = new System.Windows.Forms.ToolStripButton();
            this.btnCatchPic = new System.Windows.Forms.ToolStripButton();
            this.btnPictureRecording = new System.Windows.Forms.ToolStripButton();
            this.btnTalkBack = new System.Windows.Forms.ToolStripButton();
            this.btnListenIn = new System.Windows.Forms.ToolStripButton();
            this.btnPlay = new System.Windows.Forms.ToolStripButton();
            this.btnStopPlay = new System.Windows.Forms.ToolStripButton();
            this.comboxExScalePlay = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(30)))), ((int)(((byte)(57)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmitmLocalSet,
            this.toolStripSeparator2,
            this.testToolStripMenuItem,
            this.toolStripSeparator3,
            this.btnSetConfig,
            this.资源管理ToolStripMenuItem,
            this.btnPick,
            this.tsmitmUserMessage,
            this.toolStripSeparator5,
            this.报警记录ToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolStripDropDownButton2,
            this.toolStripSeparator7,
            this.tsbtnHelp,
            this.btnFullScreen,
            this.picClose,
            this.btnCatchPic,
            this.btnPictureRecording,
            this.btnTalkBack,
            this.btnListenIn,
            this.btnPlay,
            this.btnStopPlay,
            this.comboxExScalePlay,
            this.toolStripButtonAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1226, 31);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsmitmLocalSet
            // 
            this.tsmitmLocalSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmitmLocalSet.ForeColor = System.Drawing.Color.White;
            this.tsmitmLocalSet.Image = ((System.Drawing.Image)(resources.GetObject("tsmitmLocalSet.Image")));
            this.tsmitmLocalSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmitmLocalSet.Name = "tsmitmLocalSet";
            this.tsmitmLocalSet.Size = new System.Drawing.Size(60, 28);
            this.tsmitmLocalSet.Text = "系统设置";
            this.tsmitmLocalSet.Click += new System.EventHandler(this.tsmitmLocalSet_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator2.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.testToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.testToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("testToolStripMenuItem.Image")));
            this.testToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(64, 28);
            this.testToolStripMenuItem.Text = "SD卡录像";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator3.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // btnSetConfig
            // 
            this.btnSetConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSetConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.系统日志ToolStripMenuItem,
            this.tsmitmStyle});
            this.btnSetConfig.ForeColor = System.Drawing.Color.White;
            this.btnSetConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnSetConfig.Image")));
            this.btnSetConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetConfig.Name = "btnSetConfig";
            this.btnSetConfig.Size = new System.Drawing.Size(69, 28);
            this.btnSetConfig.Text = "系统配置";
            this.btnSetConfig.ToolTipText = "设置";
            this.btnSetConfig.Click += new System.EventHandler(this.uC_Button1_OnClickLable);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // 系统日志ToolStripMenuItem
            // 
            this.系统日志ToolStripMenuItem.Name = "系统日志ToolStripMenuItem";
            this.系统日志ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.系统日志ToolStripMenuItem.Text = "系统日记";
            this.系统日志ToolStripMenuItem.Visible = false;
            this.系统日志ToolStripMenuItem.Click += new System.EventHandler(this.系统日志ToolStripMenuItem_Click);
            // 
            // tsmitmStyle
            // 
            this.tsmitmStyle.Name = "tsmitmStyle";
            this.tsmitmStyle.Size = new System.Drawing.Size(124, 22);
            this.tsmitmStyle.Text = "皮肤设置";
            this.tsmitmStyle.Visible = false;
            // 
            // 资源管理ToolStripMenuItem
            // 
            this.资源管理ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.资源管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.资源管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("资源管理ToolStripMenuItem.Image")));
            this.资源管理ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.资源管理ToolStripMenuItem.Name = "资源管理ToolStripMenuItem";
            this.资源管理ToolStripMenuItem.Size = new System.Drawing.Size(84, 28);
            this.资源管理ToolStripMenuItem.Text = "本地设备资源";
            this.资源管理ToolStripMenuItem.Click += new System.EventHandler(this.资源管理ToolStripMenuItem_Click);
            // 
            // btnPick
            // 
            this.btnPick.ForeColor = System.Drawing.Color.White;
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new System.Drawing.Size(6, 31);
            this.btnPick.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // tsmitmUserMessage
            // 
            this.tsmitmUserMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmitmUserMessage.ForeColor = System.Drawing.Color.White;
            this.tsmitmUserMessage.Image = ((System.Drawing.Image)(resources.GetObject("tsmitmUserMessage.Image")));
            this.tsmitmUserMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmitmUserMessage.Name = "tsmitmUserMessage";
            this.tsmitmUserMessage.Size = new System.Drawing.Size(60, 28);
            this.tsmitmUserMessage.Text = "用户设置";
            this.tsmitmUserMessage.Click += new System.EventHandler(this.tsmitmUserMessage_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator5.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator5.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // 报警记录ToolStripMenuItem
            // 
            this.报警记录ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.报警记录ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.报警记录ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("报警记录ToolStripMenuItem.Image")));
            this.报警记录ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.报警记录ToolStripMenuItem.Name = "报警记录ToolStripMenuItem";
            this.报警记录ToolStripMenuItem.Size = new System.Drawing.Size(60, 28);
            this.报警记录ToolStripMenuItem.Text = "报警记录";
            this.报警记录ToolStripMenuItem.Click += new System.EventHandler(this.报警记录ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator6.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWindow1,
            this.tsmiWindow4,
            this.tsmiWindow6,
            this.tsmiWindow7,
            this.tsmiWindow8,
            this.tsmiWindow9,
            this.tsmiWindow10,
            this.tsmiWindow13,
            this.tsmiWindow16,
            this.tsmiWindow25,
            this.tsmiWindow36,
            this.tsmiWindow49,
            this.tsmiWindow64});
            this.toolStripDropDownButton2.ForeColor = System.Drawing.Color.White;
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(69, 28);
            this.toolStripDropDownButton2.Text = "画面设置";
            // 
            // tsmiWindow1
            // 
            this.tsmiWindow1.Name = "tsmiWindow1";
            this.tsmiWindow1.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow1.Text = "1画面";
            this.tsmiWindow1.Click += new System.EventHandler(this.tsmiWindow1_Click);
            // 
            // tsmiWindow4
            // 
            this.tsmiWindow4.Name = "tsmiWindow4";
            this.tsmiWindow4.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow4.Text = "4画面";
            this.tsmiWindow4.Click += new System.EventHandler(this.tsmiWindow4_Click);
            // 
            // tsmiWindow6
            // 
            this.tsmiWindow6.Name = "tsmiWindow6";
            this.tsmiWindow6.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow6.Text = "6画面";
            this.tsmiWindow6.Click += new System.EventHandler(this.tsmiWindow6_Click);
            // 
            // tsmiWindow7
            // 
            this.tsmiWindow7.Name = "tsmiWindow7";
            this.tsmiWindow7.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow7.Text = "7画面";
            this.tsmiWindow7.Click += new System.EventHandler(this.tsmiWindow7_Click);
            // 
            // tsmiWindow8
            // 
            this.tsmiWindow8.Name = "tsmiWindow8";
            this.tsmiWindow8.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow8.Text = "8画面";
            this.tsmiWindow8.Click += new System.EventHandler(this.tsmiWindow8_Click);
            // 
            // tsmiWindow9
            // 
            this.tsmiWindow9.Name = "tsmiWindow9";
            this.tsmiWindow9.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow9.Text = "9画面";
            this.tsmiWindow9.Click += new System.EventHandler(this.tsmiWindow9_Click);
            // 
            // tsmiWindow10
            // 
            this.tsmiWindow10.Name = "tsmiWindow10";
            this.tsmiWindow10.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow10.Text = "10画面";
            this.tsmiWindow10.Click += new System.EventHandler(this.tsmiWindow10_Click);
            // 
            // tsmiWindow13
            // 
            this.tsmiWindow13.Name = "tsmiWindow13";
            this.tsmiWindow13.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow13.Text = "13画面";
            this.tsmiWindow13.Click += new System.EventHandler(this.tsmiWindow13_Click);
            // 
            // tsmiWindow16
            // 
            this.tsmiWindow16.Name = "tsmiWindow16";
            this.tsmiWindow16.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow16.Text = "16画面";
            this.tsmiWindow16.Click += new System.EventHandler(this.tsmiWindow16_Click);
            // 
            // tsmiWindow25
            // 
            this.tsmiWindow25.Name = "tsmiWindow25";
            this.tsmiWindow25.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow25.Text = "25画面";
            this.tsmiWindow25.Click += new System.EventHandler(this.tsmiWindow25_Click);
            // 
            // tsmiWindow36
            // 
            this.tsmiWindow36.Name = "tsmiWindow36";
            this.tsmiWindow36.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow36.Text = "36画面";
            this.tsmiWindow36.Click += new System.EventHandler(this.tsmiWindow36_Click);
            // 
            // tsmiWindow49
            // 
            this.tsmiWindow49.Name = "tsmiWindow49";
            this.tsmiWindow49.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow49.Text = "49画面";
            this.tsmiWindow49.Click += new System.EventHandler(this.tsmiWindow49_Click);
            // 
            // tsmiWindow64
            // 
            this.tsmiWindow64.Name = "tsmiWindow64";
            this.tsmiWindow64.Size = new System.Drawing.Size(114, 22);
            this.tsmiWindow64.Text = "64画面";
            this.tsmiWindow64.Click += new System.EventHandler(this.tsmiWindow64_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            this.toolStripSeparator7.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.tsbtnHelp.ForeColor = System.Drawing.Color.White;
            this.tsbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHelp.Image")));
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(45, 28);
            this.tsbtnHelp.Text = "帮助";
            this.tsbtnHelp.ToolTipText = "帮助";
            this.tsbtnHelp.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "关于我们";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFullScreen.ForeColor = System.Drawing.Color.White;
            this.btnFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.Image")));
            this.btnFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(36, 28);
            this.btnFullScreen.Text = "全屏";
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // picClose
            // 
            this.picClose.ForeColor = System.Drawing.Color.White;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(52, 28);
            this.picClose.Text = "关闭";
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.pictureBox_BtnClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.pictureBox_BtnClose_MouseLeave);
            // 
            // btnCatchPic
            // 
            this.btnCatchPic.Enabled = false;
            this.btnCatchPic.Image = ((System.Drawing.Image)(resources.GetObject("btnCatchPic.Image")));
            this.btnCatchPic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCatchPic.Name = "btnCatchPic";
            this.btnCatchPic.Size = new System.Drawing.Size(52, 28);
            this.btnCatchPic.Text = "抓拍";
            this.btnCatchPic.Click += new System.EventHandler(this.btnCatchPic_Click);
            // 
            // btnPictureRecording
            // 
            this.btnPictureRecording.Enabled = false;
            this.btnPictureRecording.Image = ((System.Drawing.Image)(resources.GetObject("btnPictureRecording.Image")));
            this.btnPictureRecording.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPictureRecording.Name = "btnPictureRecording";
            this.btnPictureRecording.Size = new System.Drawing.Size(52, 28);
            this.btnPictureRecording.Text = "录像";
            this.btnPictureRecording.Click += new System.EventHandler(this.uC_PcNvrBtnReplay_OnClickLable);
            // 
            // btnTalkBack
            // 
            this.btnTalkBack.Enabled = false;
            this.btnTalkBack.Image = ((System.Drawing.Image)(resources.GetObject("btnTalkBack.Image")));
            this.btnTalkBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTalkBack.Name = "btnTalkBack";
            this.btnTalkBack.Size = new System.Drawing.Size(52, 28);
            this.btnTalkBack.Text = "喊话";
            this.btnTalkBack.Click += new System.EventHandler(this.uC_Button_talkBack_OnClickLable);
            // 
            // btnListenIn
            // 
            this.btnListenIn.Enabled = false;
            this.btnListenIn.Image = ((System.Drawing.Image)(resources.GetObject("btnListenIn.Image")));
            this.btnListenIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnListenIn.Name = "btnListenIn";
            this.btnListenIn.Size = new System.Drawing.Size(52, 28);
            this.btnListenIn.Text = "收听";
            this.btnListenIn.Click += new System.EventHandler(this.uC_Button_listenIn_OnClickLable);
            // 
            // btnPlay
            // 
            this.btnPlay.Enabled = false;
            this.btnPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnPlay.Image")));
            this.btnPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(52, 28);
            this.btnPlay.Text = "暂停";
            this.btnPlay.Click += new System.EventHandler(this.uC_PcNvrBtnPlay_OnClickLable);
            // 
            // btnStopPlay
            // 
            this.btnStopPlay.Enabled = false;
            this.btnStopPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnStopPlay.Image")));
            this.btnStopPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStopPlay.Name = "btnStopPlay";
            this.btnStopPlay.Size = new System.Drawing.Size(52, 28);
            this.btnStopPlay.Text = "停止";
            this.btnStopPlay.Click += new System.EventHandler(this.uC_PcNvrBtnStop_OnClickLable);
            // 
            // comboxExScalePlay
            // 
            this.comboxExScalePlay.Enabled = false;
            this.comboxExScalePlay.Name = "comboxExScalePlay";
            this.comboxExScalePlay.Size = new System.Drawing.Size(121, 31);
            this.comboxExScalePlay.SelectedIndexChanged += new System.EventHandler(this.comboxExScalePlay_SelectedIndexChanged);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAbout.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonAbout.ForeColor = System.Drawing.Color.White;
            this.toolStripButtonAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAbout.Image")));
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Size = new System.Drawing.Size(49, 28);
            this.toolStripButtonAbout.Text = "About us";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // UC_VideoToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.toolStrip1);
            this.Name = "UC_VideoToolBar";
            this.Size = new System.Drawing.Size(1226, 31);
            this.Load += new System.EventHandler(this.UC_ToolBar_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton btnSetConfig;
        private System.Windows.Forms.ToolStripMenuItem tsmitmStyle;
        private System.Windows.Forms.ToolStripButton btnCatchPic;
        private System.Windows.Forms.ToolStripButton btnPictureRecording;
        private System.Windows.Forms.ToolStripButton btnTalkBack;
        private System.Windows.Forms.ToolStripButton btnListenIn;
        private System.Windows.Forms.ToolStripButton btnPlay;
        private System.Windows.Forms.ToolStripButton btnStopPlay;
        private System.Windows.Forms.ToolStripComboBox comboxExScalePlay;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow1;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow4;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow6;
        private System.Windows.Forms.ToolStripButton btnFullScreen;
        private System.Windows.Forms.ToolStripButton picClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow7;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow8;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow9;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow10;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow13;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow16;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow25;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow36;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow49;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow64;
        private System.Windows.Forms.ToolStripMenuItem 系统日志ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 资源管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsmitmUserMessage;
        private System.Windows.Forms.ToolStripButton 报警记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsmitmLocalSet;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator btnPick;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton testToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
