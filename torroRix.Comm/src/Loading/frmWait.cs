/*
 * Shows a small borderless, topmost wait box centered on screen, with a text label and an animated
 * picture. On load the label takes the localized wait text, and the picture is replaced by
 * images/loading.gif under the startup folder. Another thread can call FromClose, which waits
 * until the form has changed visibility once, then closes and disposes it on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace torroRix.Comm.Loading
{
	/// <summary>
	/// frmWait 的摘要说明。
	/// </summary>
	public class frmWait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWaitHint;
		private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmWait()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lblWaitHint = new System.Windows.Forms.Label();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblWaitHint
			// 
            this.lblWaitHint.AutoSize = true;
			this.lblWaitHint.Location = new System.Drawing.Point(2, 55);
            this.lblWaitHint.Name = "lblWaitHint";
            this.lblWaitHint.Size = new System.Drawing.Size(137, 12);
			this.lblWaitHint.TabIndex = 7;
            this.lblWaitHint.Text = "正在执行，请稍等．．．";
			// 
			// panelEx1
			// 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.lblWaitHint);
			this.panelEx1.Controls.Add(this.pictureBox1);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(144, 79);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			// 
			// pictureBox1
			// 
            this.pictureBox1.Image = global::torroRix.Comm.Properties.Resources.loading1;
			this.pictureBox1.Location = new System.Drawing.Point(42, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(43, 37);
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// frmWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(144, 79);
			this.ControlBox = false;
			this.Controls.Add(this.panelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmWait";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "运行提示";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmWait_Load);
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        private void frmWait_Load(object sender, System.EventArgs e)
        {
            lblWaitHint.Text = Language.LanguageHelper.g_DefaultLanguageDict.KEY_PLEASE_WAIT;
            // Overrides the designer's embedded image with the file on disk.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "images", "loading.gif"));
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Set on any visibility change, show or hide; FromClose waits for it.
            isClose = true;
        }

        private bool isClose;
        private delegate void CloseDelegate();
        public void FromClose()
        {
            try
            {
                // Blocks the calling thread in 5 ms steps until the form has become visible, so
                // closing cannot run before showing.
                while (!isClose)
                {
                    Thread.Sleep(5);
                }

                if (InvokeRequired)
                {
                    CloseDelegate CloseDt = new CloseDelegate(DoFromClose);
                    Invoke(CloseDt);
                }
                else
                {
                    DoFromClose();
                }

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }

        }

        private void DoFromClose()
        {
            this.Close();
            this.Dispose();
        }

	}
}
