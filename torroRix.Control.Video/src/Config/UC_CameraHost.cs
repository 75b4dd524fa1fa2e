/*
 * Form page for a camera's name, device ID, address, port and login. On Load it labels the fields;
 * in edit mode with a row given, it also fills them from oVideoHost and locks the device ID. Save
 * checks the input, then either builds and adds a new Tbl_VideoHost row (rejecting a device ID
 * already stored) or updates the given row. It then raises OnSendInstruct toward control 20001
 * with a MsgModel carrying the row. The save button shows a success message and closes the window
 * only when the page is hosted by frmCameraEdit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Data.Model;

namespace torroRix.Control.Video.Config
{
    /// <summary>
    /// 摄像机连接信息：新增时写入一行 Tbl_VideoHost 并发出 OP_AddCamera，修改时更新该行并发出 OP_EditCamera；
    /// 两者的参数都是 MsgModel，ParameterObject 为该行。
    /// </summary>
    public class UC_CameraHost : UserControl
    {
        /// <summary>
        /// Edit mode needs both isEidt true and oVideoHost set; with either missing, Load leaves
        /// the fields at their defaults and Save adds a new row.
        /// </summary>
        public bool isEidt = false;
        /// <summary>
        /// Read only when adding: its Id becomes the new row's GroupId, or 0 when it is null.
        /// </summary>
        public Tbl_Group oGroup;
        /// <summary>
        /// After an add, this points to the new row that was stored and sent out.
        /// </summary>
        public Tbl_VideoHost oVideoHost;

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private torroRix.Data.BLL.Tbl_VideoHost bVideoHost = new torroRix.Data.BLL.Tbl_VideoHost();
        private Label lblName;
        private Label lblDID;
        private Label lblIP;
        private Label lblPort;
        private Label lblUser;
        private Label lblPwd;
        private TextBox txtName;
        private TextBox txtDID;
        private TextBox txtIP;
        private TextBox txtPort;
        private TextBox txtUser;
        private TextBox txtPwd;
        private Button btnSave;

        public UC_CameraHost()
        {
            InitializeComponent();
        }

        private void AddRow(int row, Label lbl, TextBox txt, string name)
        {
            // Rows are 32 pixels apart and each label sits 3 pixels below its box; row 3 (port)
            // puts the label at y 119 and the box at y 116.
            lbl.Location = new Point(20, 23 + row * 32);
            lbl.Size = new Size(100, 20);
            lbl.Name = "lbl" + name;
            txt.Location = new Point(125, 20 + row * 32);
            txt.Size = new Size(200, 21);
            txt.Name = "txt" + name;
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
        }

        private void InitializeComponent()
        {
            this.lblName = new Label(); this.txtName = new TextBox();
            this.lblDID = new Label(); this.txtDID = new TextBox();
            this.lblIP = new Label(); this.txtIP = new TextBox();
            this.lblPort = new Label(); this.txtPort = new TextBox();
            this.lblUser = new Label(); this.txtUser = new TextBox();
            this.lblPwd = new Label(); this.txtPwd = new TextBox();
            this.btnSave = new Button();
            this.SuspendLayout();
            AddRow(0, lblName, txtName, "Name");
            AddRow(1, lblDID, txtDID, "DID");
            AddRow(2, lblIP, txtIP, "IP");
            AddRow(3, lblPort, txtPort, "Port");
            AddRow(4, lblUser, txtUser, "User");
            AddRow(5, lblPwd, txtPwd, "Pwd");
            this.txtPwd.PasswordChar = '*';
            this.txtPort.Text = "80";
            this.txtUser.Text = "admin";
            this.btnSave.Location = new Point(250, 220);
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.BackColor = Color.White;
            this.Name = "UC_CameraHost";
            this.Size = new Size(582, 466);
            this.Load += new EventHandler(this.UC_CameraHost_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void UC_CameraHost_Load(object sender, EventArgs e)
        {
            lblName.Text = LanguageHelper.g_DefaultLanguageDict.KEY_CAMERA_NAME;
            lblDID.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DEVICE_ID;
            lblIP.Text = LanguageHelper.g_DefaultLanguageDict.KEY_IPADRESS;
            lblPort.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PORT;
            lblUser.Text = LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
            lblPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_PWD;
            btnSave.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SAVE;
            if (isEidt && oVideoHost != null)
            {
                txtName.Text = oVideoHost.Name;
                txtDID.Text = oVideoHost.HostId;
                // 设备号是设备树节点与其它表的关联键，修改时不可变
                txtDID.Enabled = false;
                txtIP.Text = oVideoHost.IPAddress;
                txtPort.Text = oVideoHost.Port.ToString();
                txtUser.Text = oVideoHost.UserName;
                txtPwd.Text = oVideoHost.Password;
            }
        }

        /// <summary>
        /// 校验并保存；成功返回 true
        /// </summary>
        public bool Save()
        {
            string hint = LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT;
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_NAME_CANNOT_NULL, hint);
                return false;
            }
            if (txtDID.Text.Trim() == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_DID_IS_NOT_NULL, hint);
                return false;
            }
            int port = 0;
            // Accepts 1 to 65535: "80" passes, while "0", "70000" or "abc" show the port error and
            // stop the save.
            if (!int.TryParse(txtPort.Text.Trim(), out port) || port <= 0 || port > 65535)
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_PORT_FORMAT_ERROR, hint);
                return false;
            }
            if (txtUser.Text.Trim() == "")
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME_CANNOT_NULL, hint);
                return false;
            }

            // Decided the same way as on Load, so the page adds whenever it did not fill its
            // fields from a row.
            bool isAdd = !(isEidt && oVideoHost != null);
            if (isAdd)
            {
                // Device IDs must be unique; an existing row with the trimmed ID blocks the add.
                if (bVideoHost.GetModel(txtDID.Text.Trim()) != null)
                {
                    MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_DID_EXIST, hint);
                    return false;
                }
                oVideoHost = new Tbl_VideoHost();
                // The new key comes from GetMaxId on the table's BLL.
                oVideoHost.Id = bVideoHost.GetMaxId();
                oVideoHost.HostId = txtDID.Text.Trim();
                oVideoHost.DeviceModel = "";
                oVideoHost.Remark = "";
                oVideoHost.GroupId = oGroup == null ? 0 : oGroup.Id;
                oVideoHost.VideoFormat = "H264";
                oVideoHost.AudioFormat = "pcm";
                oVideoHost.NetType = 1;
                // New cameras start as offline.
                oVideoHost.Status = (int)DeviceState.OffLine;
            }
            oVideoHost.Name = txtName.Text.Trim();
            oVideoHost.IPAddress = txtIP.Text.Trim();
            oVideoHost.Port = port;
            oVideoHost.UserName = txtUser.Text.Trim();
            // The password is stored exactly as typed, without the trimming the other fields get.
            oVideoHost.Password = txtPwd.Text;

            MsgModel oMsgModel = new MsgModel();
            oMsgModel.ParameterObject = oVideoHost;
            if (isAdd)
            {
                bVideoHost.Add(oVideoHost);
                oMsgModel.MsgType = MsgType.OP_AddCamera;
            }
            else
            {
                bVideoHost.Update(oVideoHost);
                oMsgModel.MsgType = MsgType.OP_EditCamera;
            }
            if (OnSendInstruct != null)
            {
                // The MsgModel itself is the parameter, with the row in its ParameterObject, and
                // it is raised only after the database write.
                OnSendInstruct("20001", oMsgModel.MsgType, oMsgModel);
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_SUCCESS, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                Form frm = this.FindForm();
                // 新增摄像机的窗体只有这一页，保存后关闭
                if (frm is frmCameraEdit)
                {
                    frm.Close();
                }
            }
        }
    }
}
