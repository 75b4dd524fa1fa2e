namespace torroRix.Control.Video.DeviceTree
{
    partial class UC_VideoTree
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
            this.advtreeDevList = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.node3 = new DevComponents.AdvTree.Node();
            this.node4 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlVideoTemplate = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.advtreeDevList)).BeginInit();
            this.SuspendLayout();
            // 
            // advtreeDevList
            // 
            this.advtreeDevList.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advtreeDevList.AllowDrop = true;
            this.advtreeDevList.BackColor = System.Drawing.SystemColors.Window;
            this.advtreeDevList.BackgroundStyle.Class = "TreeBorderKey";
            this.advtreeDevList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advtreeDevList.DragDropEnabled = false;
            this.advtreeDevList.DragDropNodeCopyEnabled = false;
            this.advtreeDevList.Location = new System.Drawing.Point(53, 251);
            this.advtreeDevList.Name = "advtreeDevList";
            this.advtreeDevList.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.advtreeDevList.NodesConnector = this.nodeConnector1;
            this.advtreeDevList.NodeStyle = this.elementStyle1;
            this.advtreeDevList.PathSeparator = ";";
            this.advtreeDevList.Size = new System.Drawing.Size(142, 255);
            this.advtreeDevList.Styles.Add(this.elementStyle1);
            this.advtreeDevList.TabIndex = 26;
            this.advtreeDevList.Text = "advTree1";
            this.advtreeDevList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.advtreeDevList_MouseUp);
            // 
            // node1
            // 
            this.node1.Expanded = true;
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
            // panel1
            // 
            this.panel1.BackgroundImage = global::torroRix.Control.Video.Properties.Resources.zbg;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 506);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 54);
            this.panel1.TabIndex = 27;
            // 
            // pnlVideoTemplate
            // 
            this.pnlVideoTemplate.BackgroundImage = global::torroRix.Control.Video.Properties.Resources.bgPtz1;
            this.pnlVideoTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVideoTemplate.Location = new System.Drawing.Point(0, 0);
            this.pnlVideoTemplate.Name = "pnlVideoTemplate";
            this.pnlVideoTemplate.Size = new System.Drawing.Size(247, 251);
            this.pnlVideoTemplate.TabIndex = 22;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 251);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(53, 255);
            this.panel2.TabIndex = 30;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(195, 251);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(52, 255);
            this.panel3.TabIndex = 31;
            // 
            // UC_VideoTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.advtreeDevList);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlVideoTemplate);
            this.Controls.Add(this.panel1);
            this.Name = "UC_VideoTree";
            this.Size = new System.Drawing.Size(247, 560);
            this.Load += new System.EventHandler(this.UC_VideoTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.advtreeDevList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlVideoTemplate;
        private DevComponents.AdvTree.AdvTree advtreeDevList;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
