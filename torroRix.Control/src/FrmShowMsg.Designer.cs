namespace torroRix.Control
{
    partial class FrmShowMsg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowMsg));
            this.pnlExContent = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new System.Windows.Forms.Label();
            this.uC_TitleBar1 = new torroRix.Control.UC_TitleBar();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.pnlExContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlExContent
            // 
            this.pnlExContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExContent.Controls.Add(this.lblMsg);
            this.pnlExContent.Controls.Add(this.uC_TitleBar1);
            this.pnlExContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExContent.Location = new System.Drawing.Point(0, 0);
            this.pnlExContent.Name = "pnlExContent";
            this.pnlExContent.Size = new System.Drawing.Size(372, 115);
            this.pnlExContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExContent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlExContent.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.pnlExContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExContent.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.pnlExContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExContent.Style.GradientAngle = 90;
            this.pnlExContent.TabIndex = 26;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(12, 34);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(348, 64);
            this.lblMsg.TabIndex = 21;
            this.lblMsg.Text = "00";
            // 
            // uC_TitleBar1
            // 
            this.uC_TitleBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_TitleBar1.BackgroundImage")));
            this.uC_TitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_TitleBar1.Location = new System.Drawing.Point(0, 0);
            this.uC_TitleBar1.m_Title = "系统消息";
            this.uC_TitleBar1.Name = "uC_TitleBar1";
            this.uC_TitleBar1.Size = new System.Drawing.Size(372, 27);
            this.uC_TitleBar1.TabIndex = 20;
            this.uC_TitleBar1.OnClose += new torroRix.Control.UC_TitleBar.CloseEventHandler(this.uC_TitleBar1_OnClose);
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmShowMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 115);
            this.Controls.Add(this.pnlExContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowMsg";
            this.ShowInTaskbar = false;
            this.Text = "FrmMsg";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmMsg_Load);
            this.pnlExContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx pnlExContent;
        private UC_TitleBar uC_TitleBar1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Timer tmrClose;
    }
}
