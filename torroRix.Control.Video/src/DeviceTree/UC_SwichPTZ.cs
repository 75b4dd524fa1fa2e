/*
 * A side strip with three clickable picture boxes. On load it reads a background and the default
 * image for each box from an image folder under the startup directory, then stacks the boxes at
 * quarter steps of the primary screen's working-area height. A click on any box raises the single
 * OnImageChick event. UpdateImage swaps all three boxes between the default and active image sets,
 * keyed by the isDefaultImag flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;

namespace torroRix.Control.Video.DeviceTree
{
    public partial class UC_SwichPTZ : UserControl
    {
        public delegate void ImageChick(object sender, EventArgs e);
        public event ImageChick OnImageChick;

        private const string SplitterBg = "Splitter_bg.gif";
        private const string gif1_default = "gif1_default.gif";
        private const string gif1_Active = "gif1_Active.gif";
        private const string gif2_default = "gif2_default.gif";
        private const string gif2_Active = "gif2_Active.gif";
        private const string gif3_default = "gif3_default.gif";
        private const string gif3_Active = "gif3_Active.gif";


        /// <summary>
        /// Ends with a backslash, so the file-name constants are appended directly.
        /// </summary>
        private string basePath = Application.StartupPath + "\\image\\";

        /// <summary>
        /// Starts true to match the default images set in Load, so the first UpdateImage call shows
        /// the active set.
        /// </summary>
        private bool isDefaultImag = true;

        public UC_SwichPTZ()
        {
            InitializeComponent();
        }

        private void UC_SwichPTZ_Load(object sender, EventArgs e)
        {
            try
            {
                BackgroundImage = Image.FromFile(basePath + SplitterBg);
                pictureBox_gif1.Image = Image.FromFile(basePath + gif1_default);
                pictureBox_gif2.Image = Image.FromFile(basePath + gif2_default);
                pictureBox_gif3.Image = Image.FromFile(basePath + gif3_default);

                // Example: a working-area height of 1040 gives baseH 260, placing the boxes at y =
                // 260, 520 and 780 inside this control.
                int h = Screen.PrimaryScreen.WorkingArea.Height;
                int baseH = h / 4;

                pictureBox_gif1.Location = new Point(0, baseH);
                pictureBox_gif2.Location = new Point(0, baseH * 2);
                pictureBox_gif3.Location = new Point(0, baseH * 3);
            }
            catch (Exception ex)
            {
                // Only the message is logged. Any image or position step after the one that threw
                // is left unset.
                LogManager.WriteErrorLog(ex.Message);
            }
        }

        private void pictureBox_gif1_Click(object sender, EventArgs e)
        {
            // The sender passed on is the clicked picture box, so one handler can tell the three
            // apart.
            if (OnImageChick != null)
                OnImageChick(sender, e);
        }

        private void pictureBox_gif2_Click(object sender, EventArgs e)
        {
            if (OnImageChick != null)
                OnImageChick(sender, e);
        }

        private void pictureBox_gif3_Click(object sender, EventArgs e)
        {
            if (OnImageChick != null)
                OnImageChick(sender, e);
        }

        public void UpdateImage()
        {
            // Unlike Load, this has no try/catch, so an exception from Image.FromFile reaches the
            // caller.
            isDefaultImag = !isDefaultImag;
            if (isDefaultImag)
            {
                pictureBox_gif1.Image = Image.FromFile(basePath + gif1_default);
                pictureBox_gif2.Image = Image.FromFile(basePath + gif2_default);
                pictureBox_gif3.Image = Image.FromFile(basePath + gif3_default);
            }
            else
            {
                pictureBox_gif1.Image = Image.FromFile(basePath + gif1_Active);
                pictureBox_gif2.Image = Image.FromFile(basePath + gif2_Active);
                pictureBox_gif3.Image = Image.FromFile(basePath + gif3_Active);
            }
        }

    }
}
