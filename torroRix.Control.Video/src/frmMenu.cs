/*
 * Borderless topmost popup with two rows that raise OnMenu1Click and OnMenu2Click. It closes
 * itself shortly after the pointer leaves. Every MouseEnter handler sets isShow, and every
 * MouseLeave handler clears it and calls CloseMenu. CloseMenu waits on another thread and closes
 * the form only if isShow is still false, so moving between a row, its label and the background
 * keeps the menu open.
 */
using torroRix.Comm;
using static torroRix.Comm.LocalConfig;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace torroRix.Control.Video
{
    public class frmMenu : Form
    {
        public delegate void Menu1ClickDelegate(object sender, EventArgs e);
        public delegate void Menu2ClickDelegate(object sender, EventArgs e);
        private delegate void CloseDelegate();
        private delegate void fromCloseDelegate();
        private IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx_content;
        public DevComponents.DotNetBar.PanelEx pnlLoacal;
        private Panel panelFenGe;
        public DevComponents.DotNetBar.PanelEx pnlExconfig;
        public Label lblSysConfig;
        public Label lblLocalConfig;
        /// <summary>
        /// Shared by the hover handlers and fromClose, and read after the delay rather than at the
        /// moment of leaving.
        /// </summary>
        public bool isShow = true;
        /// <summary>
        /// Equals the row colour set in InitializeComponent, which MouseLeave restores.
        /// </summary>
        private Color defaultColor = Color.FromArgb(81, 177, 237);
        public event frmMenu.Menu1ClickDelegate OnMenu1Click;
        public event frmMenu.Menu2ClickDelegate OnMenu2Click;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.panelEx_content = new DevComponents.DotNetBar.PanelEx();
            this.pnlExconfig = new DevComponents.DotNetBar.PanelEx();
            this.lblSysConfig = new Label();
            this.panelFenGe = new Panel();
            this.pnlLoacal = new DevComponents.DotNetBar.PanelEx();
            this.lblLocalConfig = new Label();
            this.panelEx_content.SuspendLayout();
            this.pnlExconfig.SuspendLayout();
            this.pnlLoacal.SuspendLayout();
            base.SuspendLayout();
            this.panelEx_content.CanvasColor = SystemColors.Control;
            this.panelEx_content.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx_content.Controls.Add(this.pnlExconfig);
            this.panelEx_content.Controls.Add(this.panelFenGe);
            this.panelEx_content.Controls.Add(this.pnlLoacal);
            this.panelEx_content.Dock = DockStyle.Fill;
            this.panelEx_content.Location = new Point(0, 0);
            this.panelEx_content.Name = "panelEx_content";
            this.panelEx_content.Size = new Size(136, 63);
            this.panelEx_content.Style.Alignment = StringAlignment.Center;
            this.panelEx_content.Style.BackColor1.Color = Color.FromArgb(81, 177, 237);
            this.panelEx_content.Style.BackColor2.Color = Color.FromArgb(81, 177, 237);
            this.panelEx_content.Style.BorderColor.Color = Color.DimGray;
            this.panelEx_content.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_content.Style.GradientAngle = 90;
            this.panelEx_content.TabIndex = 3;
            this.panelEx_content.MouseLeave += new EventHandler(this.panelEx_content_MouseLeave);
            this.panelEx_content.Click += new EventHandler(this.panelEx_content_Click);
            this.panelEx_content.MouseEnter += new EventHandler(this.panelEx_content_MouseEnter);
            this.pnlExconfig.CanvasColor = SystemColors.Control;
            this.pnlExconfig.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExconfig.Controls.Add(this.lblSysConfig);
            this.pnlExconfig.Dock = DockStyle.Top;
            this.pnlExconfig.Location = new Point(0, 25);
            this.pnlExconfig.Name = "pnlExconfig";
            this.pnlExconfig.Size = new Size(136, 23);
            this.pnlExconfig.Style.Alignment = StringAlignment.Center;
            this.pnlExconfig.Style.BackColor1.Color = Color.FromArgb(81, 177, 237);
            this.pnlExconfig.Style.BackColor2.Color = Color.FromArgb(81, 177, 237);
            this.pnlExconfig.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlExconfig.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlExconfig.Style.GradientAngle = 90;
            this.pnlExconfig.TabIndex = 0;
            this.pnlExconfig.MouseLeave += new EventHandler(this.panelEx_comfig_MouseLeave);
            this.pnlExconfig.Click += new EventHandler(this.panelEx_comfig_Click);
            this.pnlExconfig.MouseEnter += new EventHandler(this.panelEx_comfig_MouseEnter);
            this.lblSysConfig.AutoSize = true;
            this.lblSysConfig.Location = new Point(8, 6);
            this.lblSysConfig.Name = "lblSysConfig";
            this.lblSysConfig.Size = new Size(53, 12);
            this.lblSysConfig.TabIndex = 0;
            this.lblSysConfig.Text = "系统配置";
            this.lblSysConfig.MouseLeave += new EventHandler(this.panelEx_comfig_MouseLeave);
            this.lblSysConfig.Click += new EventHandler(this.panelEx_comfig_Click);
            this.lblSysConfig.MouseEnter += new EventHandler(this.panelEx_comfig_MouseEnter);
            this.panelFenGe.BackColor = Color.Teal;
            this.panelFenGe.Dock = DockStyle.Top;
            this.panelFenGe.Location = new Point(0, 24);
            this.panelFenGe.Name = "panelFenGe";
            this.panelFenGe.Size = new Size(136, 1);
            this.panelFenGe.TabIndex = 1;
            this.pnlLoacal.CanvasColor = SystemColors.Control;
            this.pnlLoacal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLoacal.Controls.Add(this.lblLocalConfig);
            this.pnlLoacal.Dock = DockStyle.Top;
            this.pnlLoacal.Location = new Point(0, 0);
            this.pnlLoacal.Name = "pnlLoacal";
            this.pnlLoacal.Size = new Size(136, 24);
            this.pnlLoacal.Style.Alignment = StringAlignment.Center;
            this.pnlLoacal.Style.BackColor1.Color = Color.FromArgb(81, 177, 237);
            this.pnlLoacal.Style.BackColor2.Color = Color.FromArgb(81, 177, 237);
            this.pnlLoacal.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlLoacal.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlLoacal.Style.GradientAngle = 90;
            this.pnlLoacal.TabIndex = 0;
            this.pnlLoacal.MouseLeave += new EventHandler(this.panelEx_loacal_MouseLeave);
            this.pnlLoacal.Click += new EventHandler(this.panelEx_loacal_Click);
            this.pnlLoacal.MouseEnter += new EventHandler(this.panelEx_loacal_MouseEnter);
            this.lblLocalConfig.AutoSize = true;
            this.lblLocalConfig.Location = new Point(9, 7);
            this.lblLocalConfig.Name = "lblLocalConfig";
            this.lblLocalConfig.Size = new Size(53, 12);
            this.lblLocalConfig.TabIndex = 0;
            this.lblLocalConfig.Text = "本地配置";
            this.lblLocalConfig.MouseLeave += new EventHandler(this.panelEx_loacal_MouseLeave);
            this.lblLocalConfig.Click += new EventHandler(this.panelEx_loacal_Click);
            this.lblLocalConfig.MouseEnter += new EventHandler(this.panelEx_loacal_MouseEnter);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(136, 63);
            base.ControlBox = false;
            base.Controls.Add(this.panelEx_content);
            base.FormBorderStyle = FormBorderStyle.None;
            base.HelpButton = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMenu";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.TopMost = true;
            base.Load += new EventHandler(this.frmMenu_Load);
            this.panelEx_content.ResumeLayout(false);
            this.pnlExconfig.ResumeLayout(false);
            this.pnlExconfig.PerformLayout();
            this.pnlLoacal.ResumeLayout(false);
            this.pnlLoacal.PerformLayout();
            base.ResumeLayout(false);
        }
        public frmMenu()
        {
            this.InitializeComponent();
        }
        private void frmMenu_Load(object sender, EventArgs e)
        {
            // Shrinks the form from the designer width of 136 to 92 only for this language; the
            // docked rows follow the width.
            if (RunConfig.UseLanguage == "zh_cn")
            {
                base.Width = 92;
            }
        }
        private void panelEx_loacal_MouseEnter(object sender, EventArgs e)
        {
            this.isShow = true;
            this.pnlLoacal.Style.BackColor1.Color = Color.Azure;
        }
        private void panelEx_loacal_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a row usually fires just before entering its label or the background, whose
            // MouseEnter sets isShow back to true within the close delay.
            this.isShow = false;
            this.pnlLoacal.Style.BackColor1.Color = this.defaultColor;
            this.CloseMenu();
        }
        private void panelEx_comfig_MouseEnter(object sender, EventArgs e)
        {
            this.isShow = true;
            this.pnlExconfig.Style.BackColor1.Color = Color.Azure;
        }
        private void panelEx_comfig_MouseLeave(object sender, EventArgs e)
        {
            this.isShow = false;
            this.pnlExconfig.Style.BackColor1.Color = this.defaultColor;
            this.CloseMenu();
        }
        private void panelEx_content_MouseEnter(object sender, EventArgs e)
        {
            this.isShow = true;
        }
        private void panelEx_content_MouseLeave(object sender, EventArgs e)
        {
            this.isShow = false;
            this.CloseMenu();
        }
        private void panelEx_loacal_Click(object sender, EventArgs e)
        {
            // The row panel and its label are both wired here, so sender is whichever of the two
            // was clicked.
            if (this.OnMenu1Click != null)
            {
                this.OnMenu1Click(sender, e);
            }
        }
        public void CloseMenu()
        {
            // BeginInvoke runs fromClose off the UI thread, so the wait does not block the mouse
            // events that may set isShow again.
            frmMenu.CloseDelegate closeDelegate = new frmMenu.CloseDelegate(this.fromClose);
            closeDelegate.BeginInvoke(null, null);
        }
        private void fromClose()
        {
            // Any exception during the wait, marshalling or close is caught and ignored.
            try
            {
                // The first pass sleeps on the background thread. The marshalled call sleeps
                // another 100 ms on the UI thread before checking, so the menu closes about 200 ms
                // after the last leave.
                Thread.Sleep(100);
                if (base.InvokeRequired)
                {
                    frmMenu.fromCloseDelegate method = new frmMenu.fromCloseDelegate(this.fromClose);
                    base.Invoke(method);
                }
                else if (!this.isShow)
                {
                    base.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        private void panelEx_comfig_Click(object sender, EventArgs e)
        {
            // Raised by both pnlExconfig and lblSysConfig, with the clicked control as sender.
            if (this.OnMenu2Click != null)
            {
                this.OnMenu2Click(sender, e);
            }
        }
        private void panelEx_content_Click(object sender, EventArgs e)
        {
        }
    }
}
