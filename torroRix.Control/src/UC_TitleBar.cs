/*
 * Provides a custom title bar for borderless forms, with a title label, a close picture that has
 * hover images, and dragging of the containing form. Clicking the close picture raises OnClose for
 * subscribers and then closes the nearest enclosing Form. Load fills the close and background
 * images from the project resources only where they are still unset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static torroRix.Comm.Util;
using torroRix.Comm.Language;
using torroRix.Comm;

namespace torroRix.Control
{
    public partial class UC_TitleBar : System.Windows.Forms.UserControl
    {
        //close event
        public delegate void CloseEventHandler(object sender, EventArgs e);

        public event CloseEventHandler OnClose;

        private string _title = "";
        /// <summary>
        /// The setter pushes the value straight into the label; the getter returns the last
        /// assigned value, not the label text.
        /// </summary>
        public string m_Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                this.lblTitle.Text = _title;
            }
        }

        public UC_TitleBar()
        {
            InitializeComponent();
        }

        public void picBoxClose_Click(object sender, EventArgs e)
        {
            if (OnClose != null)
            {
                OnClose(sender, e);
            }

            // 关闭所在窗体
            System.Windows.Forms.Control parentCtrl = this.Parent;
            // Walks up the parent chain to the first Form and closes it; a title bar that is not
            // hosted in any form does nothing further.
            while(true)
            {
                if (parentCtrl == null)
                {
                    break;
                }

                Form parentForm = parentCtrl as Form;
                if (parentForm != null)
                {
                    parentForm.Close();
                    break;
                }

                parentCtrl = parentCtrl.Parent;
            }
        }

        private Image CloseFromDefaultImg;
        private Image CloseFromOverImg;
        private Image FormBackImg;
        private void UC_TitleBar_Load(object sender, EventArgs e)
        {

            if (this.CloseFromDefaultImg == null)
            {
                this.CloseFromDefaultImg = Control.Properties.Resources.closeForm_default;
            }
            if (this.CloseFromOverImg == null)
            {
                this.CloseFromOverImg = Control.Properties.Resources.closeForm_Active;
            }
            if (this.FormBackImg == null)
            {
                FormBackImg = Control.Properties.Resources.Title_bg1;
            }
            this.BackgroundImage = this.FormBackImg;
        }

        /// <summary>
        /// Hands the mouse press to the containing form through the system message below, so
        /// dragging the bar moves the whole form; this needs the control to have a ParentForm.
        /// </summary>
        private void UC_TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            //释放鼠标捕获

            MsgDataFun.ReleaseCapture();
            //发送消息（拖动无标题框体）
            MsgDataFun.SendMessage(this.ParentForm.Handle, 0x0112, 0xF012, 0); 

        }

        private void picBoxClose_MouseEnter(object sender, EventArgs e)
        {
            this.picClose.Image = CloseFromOverImg;
        }

        private void picBoxClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = CloseFromDefaultImg;
        }
    }
}
