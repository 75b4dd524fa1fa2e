namespace torroRix.Control.Video.DeviceTree
{
    partial class frmDeviceSearch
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceSearch));
            this.pnlExContain = new DevComponents.DotNetBar.PanelEx();
            this.pnlExContent = new DevComponents.DotNetBar.PanelEx();
            this.DeviceScanTitle = new UC_TitleBar();
            this.pnlExContain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlExContain
            // 
            this.pnlExContain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExContain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExContain.Controls.Add(this.pnlExContent);
            this.pnlExContain.Controls.Add(this.DeviceScanTitle);
            this.pnlExContain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExContain.Location = new System.Drawing.Point(0, 0);
            this.pnlExContain.Name = "pnlExContain";
            this.pnlExContain.Size = new System.Drawing.Size(664, 410);
            this.pnlExContain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExContain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlExContain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlExContain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExContain.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.pnlExContain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExContain.Style.GradientAngle = 90;
            this.pnlExContain.TabIndex = 0;
            this.pnlExContain.Text = "panelEx1";
            // 
            // pnlExContent
            // 
            this.pnlExContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExContent.Location = new System.Drawing.Point(0, 27);
            this.pnlExContent.Name = "pnlExContent";
            this.pnlExContent.Size = new System.Drawing.Size(664, 383);
            this.pnlExContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExContent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlExContent.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlExContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExContent.Style.BorderColor.Color = System.Drawing.Color.White;
            this.pnlExContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExContent.Style.GradientAngle = 90;
            this.pnlExContent.TabIndex = 1;
            // 
            // DeviceScanTitle
            // 
            this.DeviceScanTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeviceScanTitle.BackgroundImage")));
            this.DeviceScanTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceScanTitle.Location = new System.Drawing.Point(0, 0);
            this.DeviceScanTitle.m_Title = "设备扫描";
            this.DeviceScanTitle.Name = "DeviceScanTitle";
            this.DeviceScanTitle.Size = new System.Drawing.Size(664, 27);
            this.DeviceScanTitle.TabIndex = 0;
            this.DeviceScanTitle.OnClose += new UC_TitleBar.CloseEventHandler(this.uC_TitleBar1_OnClose);
            // 
            // frmDeviceSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(664, 410);
            this.ControlBox = false;
            this.Controls.Add(this.pnlExContain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备扫描";
            this.Load += new System.EventHandler(this.frmDeviceSearch_Load);
            this.pnlExContain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlExContain;
        private DevComponents.DotNetBar.PanelEx pnlExContent;
        private UC_TitleBar DeviceScanTitle;
    }
}
