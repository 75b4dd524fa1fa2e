/*
 * Reads and sets a device's LAN settings through the host's instruct channel. btnGet_Click, which
 * also runs on load, builds a GET_LANINFO request from oDvsModelEx and raises OnSendInstruct. The
 * reply comes back later through SendInstruct, which fills the fields and keeps the parsed NetWork
 * in btnGet.Tag. btnOK_Click writes the fields onto that kept object, puts it into the request as
 * JSON and sends SET_LANINFO, so a successful Get must come before any Set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Param;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.Config.CameraParam
{
    /// <summary>
    /// 设备网络参数（IP、掩码、网关、DNS、端口、DHCP）：读取与设置，同 FTP 页的收发方式
    /// </summary>
    public class UC_NetWork : UserControl, torroRix.Interface.ISystemControl
    {
        /// <summary>
        /// Util.GetVideoModel returns null when this field or its oDvsModel is null, and then
        /// neither button sends anything. It must therefore be assigned before the control loads.
        /// </summary>
        public DvsModelEx oDvsModelEx;

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private Label lblIP, lblMask, lblGateway, lblDns1, lblDns2, lblPort;
        private TextBox txtIP, txtMask, txtGateway, txtDns1, txtDns2, txtPort;
        private CheckBox chkDhcp;
        private Button btnGet;
        private Button btnOK;

        public UC_NetWork()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places a label and a text box on a row, with rows 32 pixels apart. For row 2 the label
        /// goes to y=87 and the box to y=84; the label sits 3 pixels lower so it lines up with the
        /// box's text.
        /// </summary>
        private TextBox AddRow(int row, Label lbl, string name)
        {
            TextBox txt = new TextBox();
            lbl.Location = new Point(20, 23 + row * 32);
            lbl.Size = new Size(100, 20);
            lbl.Name = "lbl" + name;
            txt.Location = new Point(125, 20 + row * 32);
            txt.Size = new Size(200, 21);
            txt.Name = "txt" + name;
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
            return txt;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblIP = new Label(); this.lblMask = new Label(); this.lblGateway = new Label();
            this.lblDns1 = new Label(); this.lblDns2 = new Label(); this.lblPort = new Label();
            this.txtIP = AddRow(0, lblIP, "IP");
            this.txtMask = AddRow(1, lblMask, "Mask");
            this.txtGateway = AddRow(2, lblGateway, "Gateway");
            this.txtDns1 = AddRow(3, lblDns1, "Dns1");
            this.txtDns2 = AddRow(4, lblDns2, "Dns2");
            this.txtPort = AddRow(5, lblPort, "Port");
            this.chkDhcp = new CheckBox();
            this.chkDhcp.Location = new Point(125, 212);
            this.chkDhcp.Size = new Size(200, 20);
            this.chkDhcp.Name = "chkDhcp";
            this.chkDhcp.CheckedChanged += new EventHandler(this.chkDhcp_CheckedChanged);
            this.btnGet = new Button();
            this.btnGet.Location = new Point(169, 245);
            this.btnGet.Size = new Size(75, 25);
            this.btnGet.Name = "btnGet";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.btnOK = new Button();
            this.btnOK.Location = new Point(250, 245);
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(this.chkDhcp);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnOK);
            this.BackColor = Color.White;
            this.Name = "UC_NetWork";
            this.Size = new Size(582, 466);
            this.Load += new EventHandler(this.UC_NetWork_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void UC_NetWork_Load(object sender, EventArgs e)
        {
            lblIP.Text = LanguageHelper.g_DefaultLanguageDict.KEY_IPADRESS;
            lblMask.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SUBNET_MASK;
            lblGateway.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GATE_WAY;
            lblDns1.Text = "DNS1";
            lblDns2.Text = "DNS2";
            lblPort.Text = LanguageHelper.g_DefaultLanguageDict.KEY_HTTP_PORT;
            chkDhcp.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET_BY_DHCP;
            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET;
            // Asks for the current values as soon as the control loads. The fields fill only when
            // the reply reaches SendInstruct.
            btnGet_Click(null, null);
        }

        private void chkDhcp_CheckedChanged(object sender, EventArgs e)
        {
            // With DHCP checked, the IP, mask and gateway boxes are locked while DNS and port stay
            // editable. The values in the locked boxes are still sent by btnOK_Click.
            txtIP.Enabled = txtMask.Enabled = txtGateway.Enabled = !chkDhcp.Checked;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
            if (oVideoModel != null)
            {
                // SendInstruct reads Command back from the VideoModel in the reply's ObjectEx to
                // recognise a GET_LANINFO reply.
                oVideoModel.Command = ((int)CamerParam.C_DVS_GET_LANINFO).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oVideoModel);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 只有读到过设备参数后才能设置
            NetWork oNetWork = btnGet.Tag as NetWork;
            // The kept object comes from the last Get reply. Writing onto it means any NetWork
            // members not shown in this form keep the values the device returned.
            if (oNetWork == null)
            {
                return;
            }
            int port = 0;
            // The port is checked before any field is written, so a bad port leaves the kept
            // object unchanged.
            if (!int.TryParse(txtPort.Text.Trim(), out port))
            {
                MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_PORT_FORMAT_ERROR, LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
                return;
            }
            oNetWork.ipaddr = txtIP.Text.Trim();
            oNetWork.netmask = txtMask.Text.Trim();
            oNetWork.gatway = txtGateway.Text.Trim();
            oNetWork.dns1 = txtDns1.Text.Trim();
            oNetWork.dns2 = txtDns2.Text.Trim();
            oNetWork.port = port;
            oNetWork.dhcp = chkDhcp.Checked ? 1 : 0;
            VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
            if (oVideoModel != null)
            {
                oNetWork.operatertype = (int)CamerParam.C_DVS_SET_LANINFO;
                // The settings go as JSON in the request's operatertype text, while
                // NetWork.operatertype itself holds the command number.
                oVideoModel.operatertype = Util.Model2StrJson(oNetWork);
                oVideoModel.Command = ((int)CamerParam.C_DVS_SET_LANINFO).ToString();
                FireSendInstruct("20002", MsgType.SetVideoParamReq, oVideoModel);
            }
        }

        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel == null)
            {
                return;
            }
            VideoModel oVideoModel = oResponseMsgModel.ObjectEx as VideoModel;
            if (oVideoModel == null)
            {
                return;
            }
            // Only GET_LANINFO replies are handled. Replies to the Set request, or replies whose
            // Command does not parse, change nothing.
            int nCommand = 0;
            int.TryParse(oVideoModel.Command, out nCommand);
            if ((CamerParam)nCommand == CamerParam.C_DVS_GET_LANINFO)
            {
                NetWork oNetWork = Util.StrJson2Model(oResponseMsgModel.Remark, typeof(NetWork)) as NetWork;
                // Tag is set even when parsing fails. A failed reply therefore clears the kept
                // object, and Set does nothing until a later Get succeeds.
                btnGet.Tag = oNetWork;
                if (oNetWork != null)
                {
                    txtIP.Text = oNetWork.ipaddr;
                    txtMask.Text = oNetWork.netmask;
                    txtGateway.Text = oNetWork.gatway;
                    txtDns1.Text = oNetWork.dns1;
                    txtDns2.Text = oNetWork.dns2;
                    txtPort.Text = oNetWork.port.ToString();
                    chkDhcp.Checked = oNetWork.dhcp == 1;
                }
            }
        }

        private void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // With no handler attached, requests are dropped without notice.
            if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        /// <summary>
        /// This control has no behaviour for these ISystemControl members; its texts are set only
        /// once, in the Load handler.
        /// </summary>
        public void SetLanguageType()
        {
        }

        public string SystemControlId
        {
            get { return ""; }
        }

        public string ControlTitle
        {
            get { return ""; }
            set { }
        }
    }
}
