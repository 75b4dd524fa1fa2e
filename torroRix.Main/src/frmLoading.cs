using System;
using System.Drawing;
using System.Windows.Forms;

namespace torroRix.Main
{
    /// <summary>
    /// 启动画面
    /// Shown by Program on the loading thread before the language is loaded, so its text is fixed.
    /// It closes itself once frmMain has loaded and set Done (aborting its thread would leave the
    /// window up under Mono).
    /// </summary>
    public class frmLoading : Form
    {
        public static volatile bool Done;

        private Label lblLoading;
        private Timer tmrClose;

        public frmLoading()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblLoading = new Label();
            this.tmrClose = new Timer();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.ForeColor = Color.White;
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Text = "Loading...";
            this.lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 200;
            this.tmrClose.Tick += new EventHandler(this.tmrClose_Tick);
            // 
            // frmLoading
            // 
            this.BackColor = Color.FromArgb(79, 178, 237);
            this.ClientSize = new Size(300, 80);
            this.Controls.Add(this.lblLoading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmLoading";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmLoading_Load);
            this.ResumeLayout(false);
        }

        private void frmLoading_Load(object sender, EventArgs e)
        {
            this.tmrClose.Start();
        }

        /// <summary>
        /// 主界面加载完成后关闭
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            if (Done)
            {
                this.tmrClose.Stop();
                this.Close();
            }
        }
    }
}
