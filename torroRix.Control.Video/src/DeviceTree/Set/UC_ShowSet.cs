/*
 * Page for a camera's display name. Assigning oNode takes the DvsModelEx from the tree node's Tag
 * and shows its current name. Save sends a rename request toward control 20002 only when the
 * trimmed text differs from that name. SendInstruct writes the name returned in a successful reply
 * back into the box. oNode must be set before Save, or Save returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.DeviceTree.Set
{
    /// <summary>
    /// 显示设置：摄像机显示名称，保存时向视频控件（20002）发送 SetCameraNameReq
    /// </summary>
    public class UC_ShowSet : UserControl
    {
        private DevComponents.AdvTree.Node _oNode;
        private DvsModelEx oDvsModelEx;

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private Label lblName;
        private TextBox txtName;

        public UC_ShowSet()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.SuspendLayout();
            this.lblName.Location = new Point(30, 33);
            this.lblName.Size = new Size(75, 20);
            this.lblName.Name = "lblName";
            this.txtName.Location = new Point(108, 30);
            this.txtName.Size = new Size(200, 21);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.BackColor = Color.White;
            this.Name = "UC_ShowSet";
            this.Size = new Size(582, 466);
            this.Load += new EventHandler(this.UC_ShowSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevComponents.AdvTree.Node oNode
        {
            get { return _oNode; }
            set
            {
                _oNode = value;
                // A node whose Tag is not a DvsModelEx leaves oDvsModelEx null, and the text box
                // then keeps its previous content.
                oDvsModelEx = value == null ? null : value.Tag as DvsModelEx;
                if (oDvsModelEx != null && oDvsModelEx.oDvsModel != null)
                {
                    txtName.Text = oDvsModelEx.oDvsModel.Name;
                }
            }
        }

        private void UC_ShowSet_Load(object sender, EventArgs e)
        {
            lblName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA_NAME;
        }

        /// <summary>
        /// 名称为空时提示并返回 false；否则发出改名请求
        /// </summary>
        public bool Save()
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_NAME_CANNOT_NULL, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return false;
            }
            // With no camera model behind the node, Save fails without a message, unlike the
            // empty-name case.
            if (oDvsModelEx == null || oDvsModelEx.oDvsModel == null)
            {
                return false;
            }
            // An unchanged name returns true without sending anything, so callers see success with
            // no request made.
            if (name != oDvsModelEx.oDvsModel.Name)
            {
                VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
                if (oVideoModel == null)
                {
                    return false;
                }
                oVideoModel.CameraName = name;
                // The tree node travels with the request in ObjextEx.
                oVideoModel.ObjextEx = _oNode;
                if (OnSendInstruct != null)
                {
                    OnSendInstruct("20002", Comm.Enums.MsgType.SetCameraNameReq, oVideoModel);
                }
            }
            return true;
        }

        /// <summary>
        /// 改名结果：Remark 为新名称
        /// </summary>
        public void SendInstruct(Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            // The box changes only for an OK ErroCode with a non-empty Remark; a failed rename
            // leaves the typed text in place.
            if (oResponseMsgModel != null && oResponseMsgModel.ErroCode == Comm.Enums.ErrorCode.OK && !string.IsNullOrEmpty(oResponseMsgModel.Remark))
            {
                txtName.Text = oResponseMsgModel.Remark;
            }
        }
    }
}
