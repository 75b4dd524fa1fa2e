/*
 * Implements an image-skinned toolbar button: a centered text label over a background image that
 * switches between normal, hover and pressed pictures loaded from the Image folder under the
 * startup path. Mouse events on both the label and the control route to the same handlers, so the
 * label acts as part of the button surface. A click on either raises OnClickLable, and mouse-up
 * checks the real cursor position to choose the hover or normal image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;
using System.Runtime.InteropServices;
using torroRix.Comm.Language;


namespace torroRix.Control
{
    public partial class UC_Button : System.Windows.Forms.UserControl
    {
        public delegate void ClickLable(object sender, EventArgs e);

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out Point pt);

        public event ClickLable OnClickLable;

        private string _buttonText = "";
        /// <summary>
        /// Setting the text re-runs the resize logic, so the auto-sized label is re-centered for
        /// its new width.
        /// </summary>
        public string m_ButtonText
        {
            get
            {
                return _buttonText;
            }
            set
            {
                _buttonText = value;
                this.lblName.Text = _buttonText;
                UC_PcNvrButton_Resize(null, null);
            }
        }

        public UC_Button()
        {
            InitializeComponent();
        }

        private void UC_PcNvrButton_Load(object sender, EventArgs e)
        {
            // If m_ButtonText was never set, this empties the label and replaces the designer's
            // placeholder.
            this.lblName.Text = _buttonText;

            // Each image is read into a byte array and built from a MemoryStream, so the Image
            // does not hold the file open; a missing file leaves that field null, and its state
            // then never changes the background.
            string normalButtonBackImagePath = Application.StartupPath + @"\Image\toolbar_Btn.png";
            if (System.IO.File.Exists(normalButtonBackImagePath))
            {
                g_HoverBtnBackImage = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(normalButtonBackImagePath)));
            }
            string hoverButtonBackImagePath = Application.StartupPath + @"\Image\toolbar_BtnHover.png";
            if (System.IO.File.Exists(hoverButtonBackImagePath))
            {
                this.btnHoverImage = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(hoverButtonBackImagePath)));
            }
            string mouseDownButtonBackImagePath = Application.StartupPath + @"\Image\toolbar_Down.png";
            if (System.IO.File.Exists(mouseDownButtonBackImagePath))
            {
                this.btnMouseDownImage = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(mouseDownButtonBackImagePath)));
            }
        }

        /// <summary>
        /// Holds the image loaded from toolbar_Btn.png; MouseLeave and a mouse-up outside the
        /// control restore it.
        /// </summary>
        private Image g_HoverBtnBackImage;
        private Image btnHoverImage;
        private Image btnMouseDownImage;

        private void UC_PcNvrButton_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (this.btnHoverImage != null)
                {
                    this.BackgroundImage = this.btnHoverImage;
                }
                
            }
            catch (System.Exception ex)
            {
                LogManager.WriteErrorLog("【Button background】Picture not exist,loading exception！" + ex.Message);
            }
        }

        private void UC_PcNvrButton_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (this.g_HoverBtnBackImage != null)
                {
                    this.BackgroundImage = this.g_HoverBtnBackImage;
                }
            }
            catch (System.Exception ex)
            {
                LogManager.WriteErrorLog("【Button background】Picture not exist,loading exception！" + ex.Message);
            }
        }

        /// <summary>
        /// Label clicks pass the label as sender and raise the event before restoring the normal
        /// image; clicks on the control itself, in UC_PcNvrButton_Click, do the reverse.
        /// </summary>
        private void labName_Click(object sender, EventArgs e)
        {
            if (OnClickLable != null)
            {
                OnClickLable(sender, e);
            }
            this.UC_PcNvrButton_MouseLeave(sender, e);
        }

        private void labName_MouseEnter(object sender, EventArgs e)
        {
            this.UC_PcNvrButton_MouseEnter(sender, e);
        }

        private void labName_MouseLeave(object sender, EventArgs e)
        {
            this.UC_PcNvrButton_MouseLeave(sender, e);
        }

        private void UC_PcNvrButton_Click(object sender, EventArgs e)
        {
            UC_PcNvrButton_MouseLeave(sender, e);
            if (OnClickLable != null)
            {
                OnClickLable(sender, e);
            }
        }

        /// <summary>
        /// Centers the label horizontally and keeps its Y: a 70-pixel control with a 41-pixel label
        /// gives X = 35 - 20 = 15, using integer division.
        /// </summary>
        private void UC_PcNvrButton_Resize(object sender, EventArgs e)
        {
            try
            {
                int labelW = lblName.Width;
                int tlabelY = this.lblName.Location.Y;
                int centerX = this.Width / 2;
                this.lblName.Location = new System.Drawing.Point(centerX - labelW / 2, tlabelY);
                Invalidate();
            }
            catch (System.Exception ex)
            {
                LogManager.WriteErrorLog("【Button offect exception】" + ex.Message);
            }
        }

        private void UC_Button_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.btnMouseDownImage != null)
                {
                    this.BackgroundImage = this.btnMouseDownImage;
                }
            }
            catch (System.Exception ex)
            {
                LogManager.WriteErrorLog("【Button background】Picture not exist,loading exception！" + ex.Message);
            }
        }

        private void UC_Button_MouseUp(object sender, MouseEventArgs e)
        {
            // A click subscriber runs before MouseUp and may dispose the control, so the handler
            // returns before touching it.
            if (this.IsDisposed)
            {
                return;
            }
            Point tScreenPoint = e.Location;
            // The out call replaces e.Location with screen coordinates, so the handler works
            // whether the event came from the label or the control, whose e.Location values use
            // different origins.
            GetCursorPos(out tScreenPoint);
            // If the cursor is still over the button on release, the hover image shows; if it was
            // released outside, the normal one shows.
            if (this.ClientRectangle.Contains(this.PointToClient(tScreenPoint)))
            {
                UC_PcNvrButton_MouseEnter(sender, e);
                return;
            }
            UC_PcNvrButton_MouseLeave(sender, e);
        }

    }
}
