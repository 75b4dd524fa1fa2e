/*
 * Dialog that renames a camera by sending a request, not by writing the name itself. The caller
 * sets oNode, whose Tag holds the camera's DvsModelEx, and subscribes to OnSendInstruct. On OK the
 * trimmed name goes into a VideoModel built from that camera, and the tree node is attached as
 * ObjextEx so it travels with the request. A SetCameraNameReq is then raised toward 20002, and the
 * dialog closes without waiting for any reply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 修改摄像机名称：向视频控件（20002）发送 SetCameraNameReq，结果回到设备树
    /// </summary>
    public class frmUpdateCamerName : Form
    {
        /// <summary>
        /// 被修改的设备树节点，Tag 为 DvsModelEx
        /// </summary>
        public DevComponents.AdvTree.Node oNode;

        /// <summary>
        /// If nothing is subscribed, the rename is dropped without notice, yet the dialog still
        /// closes as if it had been sent.
        /// </summary>
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private Label lblName;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;

        public frmUpdateCamerName()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 18);
            this.lblName.Size = new Size(80, 20);
            this.lblName.Name = "lblName";
            this.txtName.Location = new Point(98, 15);
            this.txtName.Size = new Size(190, 21);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.btnOK.Location = new Point(132, 52);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(213, 52);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(304, 90);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Name = "frmUpdateCamerName";
            this.Load += new EventHandler(this.frmUpdateCamerName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmUpdateCamerName_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.g_DefaultLanguageDict.KEY_UPDATE_NAME;
            this.lblName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA_NAME;
            this.btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            this.btnCancel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
            // The box is cleared first so a reused dialog shows no earlier name when the node or
            // its Tag is missing.
            this.txtName.Text = "";
            if (oNode != null)
            {
                DvsModelEx oDvsModelEx = oNode.Tag as DvsModelEx;
                if (oDvsModelEx != null && oDvsModelEx.oDvsModel != null)
                {
                    this.txtName.Text = oDvsModelEx.oDvsModel.Name;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_NAME_CANNOT_NULL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            // When the Tag is not a DvsModelEx, or Util.GetVideoModel returns null, nothing is
            // sent and the dialog simply closes.
            DvsModelEx oDvsModelEx = oNode == null ? null : oNode.Tag as DvsModelEx;
            if (oDvsModelEx != null)
            {
                VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
                if (oVideoModel != null)
                {
                    oVideoModel.CameraName = name;
                    oVideoModel.ObjextEx = oNode;
                    if (OnSendInstruct != null)
                    {
                        OnSendInstruct("20002", MsgType.SetCameraNameReq, oVideoModel);
                    }
                }
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
