/*
 * Dialog for adding a camera, filled entirely by one UC_CameraHost page. On Load it sets the title
 * and passes oGroup to the page in add mode. The page's OnSendInstruct is relayed unchanged
 * through the dialog's own event, and the page closes the dialog after a save from its button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Data.Model;

namespace torroRix.Control.Video.Config
{
    /// <summary>
    /// 新增摄像机：承载连接信息页（UC_CameraHost），把它的消息（OP_AddCamera）转发出去
    /// </summary>
    public class frmCameraEdit : Form
    {
        /// <summary>
        /// 新摄像机所属分组
        /// </summary>
        public Tbl_Group oGroup;

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private UC_CameraHost ucCameraHost = new UC_CameraHost();

        public frmCameraEdit()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(360, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmCameraEdit";
            this.ucCameraHost.Dock = DockStyle.Fill;
            this.Controls.Add(this.ucCameraHost);
            // Hooked in the constructor, so the page's messages reach this form's subscribers from
            // the start.
            this.ucCameraHost.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(FireSendInstruct);
            this.Load += new EventHandler(this.frmCameraEdit_Load);
            this.ResumeLayout(false);
        }

        private void frmCameraEdit_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_ADD_CAMERA;
            ucCameraHost.isEidt = false;
            ucCameraHost.oGroup = oGroup;
        }

        /// <summary>
        /// 保存（供调用方不经界面直接提交）
        /// </summary>
        public bool Save()
        {
            // oGroup is copied again because Save can be called before Load has run.
            ucCameraHost.oGroup = oGroup;
            return ucCameraHost.Save();
        }

        private void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                // Passes the control ID, message type and parameter through unchanged; nothing is
                // sent when there is no subscriber.
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }
    }
}
