namespace torroRix.Control.Video.DeviceTree
{
    partial class UC_DevTree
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsVideo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCloseVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecordSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTimeDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUpdateName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVideoRemoteConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddCamera = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.修改组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.advtreeDevList = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.node3 = new DevComponents.AdvTree.Node();
            this.node4 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlVideoTemplate = new System.Windows.Forms.Panel();
            this.btnSetCamera = new System.Windows.Forms.Button();
            this.btnAddCamera = new System.Windows.Forms.Button();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.btnScran = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxWindow9 = new System.Windows.Forms.PictureBox();
            this.pictureBoxWindow4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_widow1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxIR = new System.Windows.Forms.PictureBox();
            this.pictureBox_VideoTopDown = new System.Windows.Forms.PictureBox();
            this.pictureBox_topDown = new System.Windows.Forms.PictureBox();
            this.pictureBox_VideoLeftRight = new System.Windows.Forms.PictureBox();
            this.pictureBox_leftRight = new System.Windows.Forms.PictureBox();
            this.pictureBox_zoombig = new System.Windows.Forms.PictureBox();
            this.pictureBox_zoomSmall = new System.Windows.Forms.PictureBox();
            this.pictureBox_FouscSmall = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Fouscbig = new System.Windows.Forms.PictureBox();
            this.cmsVideo.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advtreeDevList)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWindow9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWindow4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_widow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VideoTopDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_topDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VideoLeftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_leftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoombig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoomSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FouscSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fouscbig)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsVideo
            // 
            this.cmsVideo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenVideo,
            this.tsmiCloseVideo,
            this.tsmiRecordSearch,
            this.ToolStripMenuItemTimeDownload,
            this.toolStripSeparator1,
            this.tsmiUpdateName,
            this.tsmiLogin,
            this.tsmiLogOut,
            this.tsmiShowAll,
            this.tsmiShowOnline,
            this.tsmiVideoRemoteConfig,
            this.tsmiAddCamera,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator2,
            this.tsmiAddGroup,
            this.修改组ToolStripMenuItem,
            this.删除组ToolStripMenuItem});
            this.cmsVideo.Name = "contextMenuStrip_Video";
            this.cmsVideo.Size = new System.Drawing.Size(185, 346);
            // 
            // tsmiOpenVideo
            // 
            this.tsmiOpenVideo.Name = "tsmiOpenVideo";
            this.tsmiOpenVideo.Size = new System.Drawing.Size(184, 22);
            this.tsmiOpenVideo.Text = "打开视频";
            this.tsmiOpenVideo.Click += new System.EventHandler(this.打开视频ToolStripMenuItem_Click);
            // 
            // tsmiCloseVideo
            // 
            this.tsmiCloseVideo.Name = "tsmiCloseVideo";
            this.tsmiCloseVideo.Size = new System.Drawing.Size(184, 22);
            this.tsmiCloseVideo.Text = "关闭视频";
            this.tsmiCloseVideo.Click += new System.EventHandler(this.关闭视频ToolStripMenuItem_Click);
            // 
            // tsmiRecordSearch
            // 
            this.tsmiRecordSearch.Name = "tsmiRecordSearch";
            this.tsmiRecordSearch.Size = new System.Drawing.Size(184, 22);
            this.tsmiRecordSearch.Text = "录像检索";
            this.tsmiRecordSearch.Click += new System.EventHandler(this.ToolStripMenuItem_SearchVideo_Click);
            // 
            // ToolStripMenuItemTimeDownload
            // 
            this.ToolStripMenuItemTimeDownload.Name = "ToolStripMenuItemTimeDownload";
            this.ToolStripMenuItemTimeDownload.Size = new System.Drawing.Size(184, 22);
            this.ToolStripMenuItemTimeDownload.Text = "定时下载";
            this.ToolStripMenuItemTimeDownload.Visible = false;
            this.ToolStripMenuItemTimeDownload.Click += new System.EventHandler(this.ToolStripMenuItemTimeDownload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiUpdateName
            // 
            this.tsmiUpdateName.Name = "tsmiUpdateName";
            this.tsmiUpdateName.Size = new System.Drawing.Size(184, 22);
            this.tsmiUpdateName.Text = "修改名称";
            this.tsmiUpdateName.Visible = false;
            this.tsmiUpdateName.Click += new System.EventHandler(this.修改称名ToolStripMenuItem_Click);
            // 
            // tsmiLogin
            // 
            this.tsmiLogin.Name = "tsmiLogin";
            this.tsmiLogin.Size = new System.Drawing.Size(184, 22);
            this.tsmiLogin.Text = "登录";
            this.tsmiLogin.Visible = false;
            this.tsmiLogin.Click += new System.EventHandler(this.登录服务器ToolStripMenuItem_Click);
            // 
            // tsmiLogOut
            // 
            this.tsmiLogOut.Name = "tsmiLogOut";
            this.tsmiLogOut.Size = new System.Drawing.Size(184, 22);
            this.tsmiLogOut.Text = "登出";
            this.tsmiLogOut.Visible = false;
            this.tsmiLogOut.Click += new System.EventHandler(this.退出登录ToolStripMenuItem_Click);
            // 
            // tsmiShowAll
            // 
            this.tsmiShowAll.Checked = true;
            this.tsmiShowAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiShowAll.Name = "tsmiShowAll";
            this.tsmiShowAll.Size = new System.Drawing.Size(184, 22);
            this.tsmiShowAll.Text = "显示全部摄像机";
            this.tsmiShowAll.Visible = false;
            this.tsmiShowAll.Click += new System.EventHandler(this.tsmiShowAll_Click);
            // 
            // tsmiShowOnline
            // 
            this.tsmiShowOnline.Name = "tsmiShowOnline";
            this.tsmiShowOnline.Size = new System.Drawing.Size(184, 22);
            this.tsmiShowOnline.Text = "只显示在线的摄像机";
            this.tsmiShowOnline.Visible = false;
            this.tsmiShowOnline.Click += new System.EventHandler(this.tsmiShowOnline_Click);
            // 
            // tsmiVideoRemoteConfig
            // 
            this.tsmiVideoRemoteConfig.Name = "tsmiVideoRemoteConfig";
            this.tsmiVideoRemoteConfig.Size = new System.Drawing.Size(184, 22);
            this.tsmiVideoRemoteConfig.Text = "摄像机设置";
            this.tsmiVideoRemoteConfig.Click += new System.EventHandler(this.tsmiVideoRemoteConfig_Click);
            // 
            // tsmiAddCamera
            // 
            this.tsmiAddCamera.Name = "tsmiAddCamera";
            this.tsmiAddCamera.ShowShortcutKeys = false;
            this.tsmiAddCamera.Size = new System.Drawing.Size(184, 22);
            this.tsmiAddCamera.Text = "新添摄像机";
            this.tsmiAddCamera.Click += new System.EventHandler(this.tsmiAddCamera_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除ToolStripMenuItem.Text = "删除摄像机";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiAddGroup
            // 
            this.tsmiAddGroup.Name = "tsmiAddGroup";
            this.tsmiAddGroup.Size = new System.Drawing.Size(184, 22);
            this.tsmiAddGroup.Text = "新增组";
            this.tsmiAddGroup.Click += new System.EventHandler(this.tsmiAddGroup_Click);
            // 
            // 修改组ToolStripMenuItem
            // 
            this.修改组ToolStripMenuItem.Name = "修改组ToolStripMenuItem";
            this.修改组ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.修改组ToolStripMenuItem.Text = "修改组";
            this.修改组ToolStripMenuItem.Click += new System.EventHandler(this.修改组ToolStripMenuItem_Click);
            // 
            // 删除组ToolStripMenuItem
            // 
            this.删除组ToolStripMenuItem.Name = "删除组ToolStripMenuItem";
            this.删除组ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除组ToolStripMenuItem.Text = "删除组";
            this.删除组ToolStripMenuItem.Click += new System.EventHandler(this.删除组ToolStripMenuItem_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(86)))), ((int)(((byte)(105)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.advtreeDevList);
            this.panel6.Controls.Add(this.panel4);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(290, 645);
            this.panel6.TabIndex = 34;
            // 
            // advtreeDevList
            // 
            this.advtreeDevList.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advtreeDevList.AllowDrop = true;
            this.advtreeDevList.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.advtreeDevList.BackgroundStyle.Class = "TreeBorderKey";
            this.advtreeDevList.ColorSchemeStyle = DevComponents.AdvTree.eColorSchemeStyle.VS2005;
            this.advtreeDevList.ContextMenuStrip = this.cmsVideo;
            this.advtreeDevList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advtreeDevList.DragDropNodeCopyEnabled = false;
            this.advtreeDevList.Location = new System.Drawing.Point(12, 353);
            this.advtreeDevList.Name = "advtreeDevList";
            this.advtreeDevList.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.advtreeDevList.NodesConnector = this.nodeConnector1;
            this.advtreeDevList.NodeStyle = this.elementStyle1;
            this.advtreeDevList.PathSeparator = ";";
            this.advtreeDevList.Size = new System.Drawing.Size(262, 276);
            this.advtreeDevList.TabIndex = 25;
            this.advtreeDevList.Text = "advTree1";
            this.advtreeDevList.NodeDragFeedback += new DevComponents.AdvTree.TreeDragFeedbackEventHander(this.advtreeDevList_NodeDragFeedback);
            this.advtreeDevList.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeDevList_NodeDoubleClick);
            this.advtreeDevList.DragDrop += new System.Windows.Forms.DragEventHandler(this.advtreeDevList_DragDrop);
            this.advtreeDevList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.advtreeDevList_MouseUp_1);
            // 
            // node1
            // 
            this.node1.Name = "node1";
            this.node1.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node2,
            this.node3,
            this.node4});
            this.node1.Text = "我的设备";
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
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(274, 353);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(12, 276);
            this.panel4.TabIndex = 30;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 353);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(12, 276);
            this.panel3.TabIndex = 29;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBoxWindow9);
            this.panel2.Controls.Add(this.pictureBoxWindow4);
            this.panel2.Controls.Add(this.pictureBox_widow1);
            this.panel2.Controls.Add(this.pictureBoxIR);
            this.panel2.Controls.Add(this.pictureBox_VideoTopDown);
            this.panel2.Controls.Add(this.pictureBox_topDown);
            this.panel2.Controls.Add(this.pictureBox_VideoLeftRight);
            this.panel2.Controls.Add(this.pictureBox_leftRight);
            this.panel2.Controls.Add(this.pictureBox_zoombig);
            this.panel2.Controls.Add(this.pictureBox_zoomSmall);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.pnlVideoTemplate);
            this.panel2.Controls.Add(this.pictureBox_FouscSmall);
            this.panel2.Controls.Add(this.pictureBox12);
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.btnSetCamera);
            this.panel2.Controls.Add(this.btnAddCamera);
            this.panel2.Controls.Add(this.pictureBox_Fouscbig);
            this.panel2.Controls.Add(this.btnAddGroup);
            this.panel2.Controls.Add(this.btnScran);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(286, 353);
            this.panel2.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(53, 288);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "FOUCS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(53, 261);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "ZOOM";
            // 
            // pnlVideoTemplate
            // 
            this.pnlVideoTemplate.BackColor = System.Drawing.Color.Transparent;
            this.pnlVideoTemplate.Location = new System.Drawing.Point(62, 49);
            this.pnlVideoTemplate.Name = "pnlVideoTemplate";
            this.pnlVideoTemplate.Size = new System.Drawing.Size(141, 111);
            this.pnlVideoTemplate.TabIndex = 21;
            // 
            // btnSetCamera
            // 
            this.btnSetCamera.ForeColor = System.Drawing.Color.Black;
            this.btnSetCamera.Location = new System.Drawing.Point(197, 267);
            this.btnSetCamera.Name = "btnSetCamera";
            this.btnSetCamera.Size = new System.Drawing.Size(91, 23);
            this.btnSetCamera.TabIndex = 0;
            this.btnSetCamera.Text = "设置摄像机/组";
            this.btnSetCamera.UseVisualStyleBackColor = true;
            this.btnSetCamera.Visible = false;
            this.btnSetCamera.Click += new System.EventHandler(this.btnSetCamera_Click);
            // 
            // btnAddCamera
            // 
            this.btnAddCamera.BackColor = System.Drawing.Color.DimGray;
            this.btnAddCamera.ForeColor = System.Drawing.Color.Black;
            this.btnAddCamera.Location = new System.Drawing.Point(152, 202);
            this.btnAddCamera.Name = "btnAddCamera";
            this.btnAddCamera.Size = new System.Drawing.Size(66, 23);
            this.btnAddCamera.TabIndex = 0;
            this.btnAddCamera.Text = "增加摄像机";
            this.btnAddCamera.UseVisualStyleBackColor = false;
            this.btnAddCamera.Visible = false;
            this.btnAddCamera.Click += new System.EventHandler(this.btnAddCamera_Click);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.ForeColor = System.Drawing.Color.Black;
            this.btnAddGroup.Location = new System.Drawing.Point(224, 221);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(50, 23);
            this.btnAddGroup.TabIndex = 0;
            this.btnAddGroup.Text = "增加组";
            this.btnAddGroup.UseVisualStyleBackColor = true;
            this.btnAddGroup.Visible = false;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnScran
            // 
            this.btnScran.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.btnScran.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnScran.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScran.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnScran.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScran.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScran.ForeColor = System.Drawing.Color.White;
            this.btnScran.Location = new System.Drawing.Point(12, 315);
            this.btnScran.Name = "btnScran";
            this.btnScran.Size = new System.Drawing.Size(91, 29);
            this.btnScran.TabIndex = 0;
            this.btnScran.Text = "设备列表";
            this.btnScran.UseVisualStyleBackColor = false;
            this.btnScran.Click += new System.EventHandler(this.btnScran_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 629);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 12);
            this.panel1.TabIndex = 27;
            // 
            // pictureBoxWindow9
            // 
            this.pictureBoxWindow9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxWindow9.Image = global::torroRix.Control.Video.Properties.Resources.window9;
            this.pictureBoxWindow9.Location = new System.Drawing.Point(197, 318);
            this.pictureBoxWindow9.Name = "pictureBoxWindow9";
            this.pictureBoxWindow9.Size = new System.Drawing.Size(31, 29);
            this.pictureBoxWindow9.TabIndex = 28;
            this.pictureBoxWindow9.TabStop = false;
            this.pictureBoxWindow9.Click += new System.EventHandler(this.pictureBoxWindow9_Click);
            // 
            // pictureBoxWindow4
            // 
            this.pictureBoxWindow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxWindow4.Image = global::torroRix.Control.Video.Properties.Resources.window4;
            this.pictureBoxWindow4.Location = new System.Drawing.Point(155, 318);
            this.pictureBoxWindow4.Name = "pictureBoxWindow4";
            this.pictureBoxWindow4.Size = new System.Drawing.Size(31, 29);
            this.pictureBoxWindow4.TabIndex = 28;
            this.pictureBoxWindow4.TabStop = false;
            this.pictureBoxWindow4.Click += new System.EventHandler(this.pictureBoxWindow4_Click);
            // 
            // pictureBox_widow1
            // 
            this.pictureBox_widow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_widow1.Image = global::torroRix.Control.Video.Properties.Resources.window1;
            this.pictureBox_widow1.Location = new System.Drawing.Point(113, 318);
            this.pictureBox_widow1.Name = "pictureBox_widow1";
            this.pictureBox_widow1.Size = new System.Drawing.Size(31, 29);
            this.pictureBox_widow1.TabIndex = 28;
            this.pictureBox_widow1.TabStop = false;
            this.pictureBox_widow1.Click += new System.EventHandler(this.pictureBox_widow1_Click);
            // 
            // pictureBoxIR
            // 
            this.pictureBoxIR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIR.Location = new System.Drawing.Point(155, 172);
            this.pictureBoxIR.Name = "pictureBoxIR";
            this.pictureBoxIR.Size = new System.Drawing.Size(33, 33);
            this.pictureBoxIR.TabIndex = 26;
            this.pictureBoxIR.TabStop = false;
            this.pictureBoxIR.Click += new System.EventHandler(this.pictureBoxIR_Click);
            this.pictureBoxIR.MouseEnter += new System.EventHandler(this.pictureBoxIR_MouseEnter);
            this.pictureBoxIR.MouseLeave += new System.EventHandler(this.pictureBoxIR_MouseLeave);
            // 
            // pictureBox_VideoTopDown
            // 
            this.pictureBox_VideoTopDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_VideoTopDown.Location = new System.Drawing.Point(108, 211);
            this.pictureBox_VideoTopDown.Name = "pictureBox_VideoTopDown";
            this.pictureBox_VideoTopDown.Size = new System.Drawing.Size(33, 33);
            this.pictureBox_VideoTopDown.TabIndex = 26;
            this.pictureBox_VideoTopDown.TabStop = false;
            this.pictureBox_VideoTopDown.Click += new System.EventHandler(this.pictureBox_VideoTopDown_Click);
            this.pictureBox_VideoTopDown.MouseEnter += new System.EventHandler(this.pictureBox_VideoTopDown_MouseEnter);
            this.pictureBox_VideoTopDown.MouseLeave += new System.EventHandler(this.pictureBox_VideoTopDown_MouseLeave);
            // 
            // pictureBox_topDown
            // 
            this.pictureBox_topDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_topDown.Location = new System.Drawing.Point(108, 172);
            this.pictureBox_topDown.Name = "pictureBox_topDown";
            this.pictureBox_topDown.Size = new System.Drawing.Size(33, 33);
            this.pictureBox_topDown.TabIndex = 26;
            this.pictureBox_topDown.TabStop = false;
            this.pictureBox_topDown.Click += new System.EventHandler(this.pictureBox_topDown_Click);
            this.pictureBox_topDown.MouseEnter += new System.EventHandler(this.pictureBox_topDown_MouseEnter);
            this.pictureBox_topDown.MouseLeave += new System.EventHandler(this.pictureBox_topDown_MouseLeave);
            // 
            // pictureBox_VideoLeftRight
            // 
            this.pictureBox_VideoLeftRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_VideoLeftRight.Location = new System.Drawing.Point(62, 211);
            this.pictureBox_VideoLeftRight.Name = "pictureBox_VideoLeftRight";
            this.pictureBox_VideoLeftRight.Size = new System.Drawing.Size(33, 33);
            this.pictureBox_VideoLeftRight.TabIndex = 26;
            this.pictureBox_VideoLeftRight.TabStop = false;
            this.pictureBox_VideoLeftRight.Click += new System.EventHandler(this.pictureBox_VideoLeftRight_Click);
            this.pictureBox_VideoLeftRight.MouseEnter += new System.EventHandler(this.pictureBox_VideoLeftRight_MouseEnter);
            this.pictureBox_VideoLeftRight.MouseLeave += new System.EventHandler(this.pictureBox_VideoLeftRight_MouseLeave);
            // 
            // pictureBox_leftRight
            // 
            this.pictureBox_leftRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_leftRight.Location = new System.Drawing.Point(62, 172);
            this.pictureBox_leftRight.Name = "pictureBox_leftRight";
            this.pictureBox_leftRight.Size = new System.Drawing.Size(33, 33);
            this.pictureBox_leftRight.TabIndex = 26;
            this.pictureBox_leftRight.TabStop = false;
            this.pictureBox_leftRight.Click += new System.EventHandler(this.pictureBox_leftRight_Click);
            this.pictureBox_leftRight.MouseEnter += new System.EventHandler(this.pictureBox_leftRight_MouseEnter);
            this.pictureBox_leftRight.MouseLeave += new System.EventHandler(this.pictureBox_leftRight_MouseLeave);
            // 
            // pictureBox_zoombig
            // 
            this.pictureBox_zoombig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_zoombig.Image = global::torroRix.Control.Video.Properties.Resources.主界面_52;
            this.pictureBox_zoombig.Location = new System.Drawing.Point(105, 255);
            this.pictureBox_zoombig.Name = "pictureBox_zoombig";
            this.pictureBox_zoombig.Size = new System.Drawing.Size(26, 26);
            this.pictureBox_zoombig.TabIndex = 26;
            this.pictureBox_zoombig.TabStop = false;
            this.pictureBox_zoombig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_addSpeed_MouseDown_1);
            this.pictureBox_zoombig.MouseEnter += new System.EventHandler(this.pictureBox_addSpeed_MouseEnter);
            this.pictureBox_zoombig.MouseLeave += new System.EventHandler(this.pictureBox_addSpeed_MouseLeave);
            this.pictureBox_zoombig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_addSpeed_MouseUp);
            // 
            // pictureBox_zoomSmall
            // 
            this.pictureBox_zoomSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_zoomSmall.Image = global::torroRix.Control.Video.Properties.Resources.主界面_60;
            this.pictureBox_zoomSmall.Location = new System.Drawing.Point(157, 255);
            this.pictureBox_zoomSmall.Name = "pictureBox_zoomSmall";
            this.pictureBox_zoomSmall.Size = new System.Drawing.Size(26, 26);
            this.pictureBox_zoomSmall.TabIndex = 26;
            this.pictureBox_zoomSmall.TabStop = false;
            this.pictureBox_zoomSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_FocalEnlarge_MouseDown);
            this.pictureBox_zoomSmall.MouseEnter += new System.EventHandler(this.pictureBox_FocalEnlarge_MouseEnter);
            this.pictureBox_zoomSmall.MouseLeave += new System.EventHandler(this.pictureBox_FocalEnlarge_MouseLeave);
            this.pictureBox_zoomSmall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_FocalEnlarge_MouseUp);
            // 
            // pictureBox_FouscSmall
            // 
            this.pictureBox_FouscSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_FouscSmall.Image = global::torroRix.Control.Video.Properties.Resources.主界面_60;
            this.pictureBox_FouscSmall.Location = new System.Drawing.Point(157, 282);
            this.pictureBox_FouscSmall.Name = "pictureBox_FouscSmall";
            this.pictureBox_FouscSmall.Size = new System.Drawing.Size(26, 26);
            this.pictureBox_FouscSmall.TabIndex = 26;
            this.pictureBox_FouscSmall.TabStop = false;
            this.pictureBox_FouscSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_FouscSmall_MouseDown);
            this.pictureBox_FouscSmall.MouseEnter += new System.EventHandler(this.pictureBox_FouscSmall_MouseEnter);
            this.pictureBox_FouscSmall.MouseLeave += new System.EventHandler(this.pictureBox_FouscSmall_MouseLeave);
            this.pictureBox_FouscSmall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_FouscSmall_MouseUp);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::torroRix.Control.Video.Properties.Resources.主界面_19;
            this.pictureBox12.Location = new System.Drawing.Point(-2, 308);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(234, 10);
            this.pictureBox12.TabIndex = 1;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::torroRix.Control.Video.Properties.Resources.主界面_19;
            this.pictureBox6.Location = new System.Drawing.Point(-2, 251);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(234, 10);
            this.pictureBox6.TabIndex = 1;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::torroRix.Control.Video.Properties.Resources.主界面_19;
            this.pictureBox5.Location = new System.Drawing.Point(-2, 164);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(234, 11);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::torroRix.Control.Video.Properties.Resources.主界面_19;
            this.pictureBox2.Location = new System.Drawing.Point(10, 44);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(234, 11);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::torroRix.Control.Video.Properties.Resources.主界面_03;
            this.pictureBox1.Location = new System.Drawing.Point(10, -2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(231, 41);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox_Fouscbig
            // 
            this.pictureBox_Fouscbig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_Fouscbig.Image = global::torroRix.Control.Video.Properties.Resources.主界面_52;
            this.pictureBox_Fouscbig.Location = new System.Drawing.Point(105, 282);
            this.pictureBox_Fouscbig.Name = "pictureBox_Fouscbig";
            this.pictureBox_Fouscbig.Size = new System.Drawing.Size(26, 26);
            this.pictureBox_Fouscbig.TabIndex = 26;
            this.pictureBox_Fouscbig.TabStop = false;
            this.pictureBox_Fouscbig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Fouscbig_MouseDown);
            this.pictureBox_Fouscbig.MouseEnter += new System.EventHandler(this.pictureBox_Fouscbig_MouseEnter);
            this.pictureBox_Fouscbig.MouseLeave += new System.EventHandler(this.pictureBox_Fouscbig_MouseLeave);
            this.pictureBox_Fouscbig.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Fouscbig_MouseUp);
            // 
            // UC_DevTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel6);
            this.Name = "UC_DevTree";
            this.Size = new System.Drawing.Size(290, 645);
            this.Load += new System.EventHandler(this.UC_DevTree_Load);
            this.cmsVideo.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advtreeDevList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWindow9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWindow4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_widow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VideoTopDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_topDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VideoLeftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_leftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoombig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoomSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_FouscSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fouscbig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsVideo;
        private System.Windows.Forms.ToolStripMenuItem tsmiRecordSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdateName;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogin;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogOut;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenVideo;
        private System.Windows.Forms.ToolStripMenuItem tsmiCloseVideo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTimeDownload;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowOnline;
        private System.Windows.Forms.ToolStripMenuItem tsmiVideoRemoteConfig;
        private System.Windows.Forms.Button btnAddGroup;
        private System.Windows.Forms.Button btnScran;
        private System.Windows.Forms.Button btnSetCamera;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddCamera;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 删除组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改组ToolStripMenuItem;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnAddCamera;
        private System.Windows.Forms.PictureBox pictureBox_zoomSmall;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlVideoTemplate;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox_FouscSmall;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox_Fouscbig;
        private System.Windows.Forms.PictureBox pictureBox_leftRight;
        private System.Windows.Forms.PictureBox pictureBox_topDown;
        private System.Windows.Forms.PictureBox pictureBoxIR;
        private System.Windows.Forms.PictureBox pictureBox_VideoTopDown;
        private System.Windows.Forms.PictureBox pictureBox_VideoLeftRight;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_zoombig;
        private System.Windows.Forms.PictureBox pictureBox_widow1;
        private System.Windows.Forms.PictureBox pictureBoxWindow9;
        private System.Windows.Forms.PictureBox pictureBoxWindow4;
        private DevComponents.AdvTree.AdvTree advtreeDevList;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        public string Lanugage = torroRix.Comm.LocalConfig.RunConfig.UseLanguage;
    }
}
