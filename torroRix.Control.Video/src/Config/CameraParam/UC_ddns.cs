/*
 * Lets the user read and change the DDNS settings of one video device through a form of text boxes
 * and a service drop-down. Pressing Get (or loading the control) sends a read request through the
 * OnSendInstruct event and starts a one-second timer that re-enables the button if no reply comes.
 * The reply arrives through SendInstruct, which fills the form and keeps the decoded DDNS object
 * in btnGet.Tag. Pressing Set writes the form back into that same object, serializes it to JSON
 * and sends it as a write request, so a successful read must come before any write.
 */
namespace torroRix.Control.Video.Config.CameraParam
{
    using torroRix.Comm;
    using torroRix.Comm.Enums;
    using torroRix.Comm.Language;
    using torroRix.Comm.Model;
    using torroRix.Comm.Model.Param;
    using torroRix.Comm.Model.Video;
    using torroRix.Data.BLL;
    using torroRix.Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Hosted through ISystemControl: outgoing requests leave by the OnSendInstruct event, and the
    /// host passes replies back in by calling SendInstruct.
    /// </summary>
    public class UC_ddns : UserControl, ISystemControl
    {
        private IContainer components;
        private ComboBox cboxDdnsServer;
        private TextBox txtDDNSModel;
        private TextBox txtAgentPort;
        private TextBox txtDDNSDomain;
        private TextBox txtDDNSAgent;
        private TextBox txtDDNSPassword;
        private TextBox txtDDNSUsername;
        private Button btnOK;
        private Button btnGet;
        private TextBox txtDDNSIP;
        private TextBox txtDDNSUser;
        private TextBox txtDNSSStatus;
        private TextBox txtState;
        private TextBox txtModel;
        private TextBox txtHttpPort;
        private TextBox txtPwd;
        private TextBox txtDoaim;
        private TextBox txtAgent;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Ticks every 1000 ms while a read is pending; each tick advances a counter shown on
        /// btnGet.
        /// </summary>
        private Timer timerGet;
        private Tbl_RecordStrategy bRecordStrategy = new Tbl_RecordStrategy();
        /// <summary>
        /// Identifies the device to talk to; it is read on every Get and Set, so the host must
        /// assign it before the control loads.
        /// </summary>
        public DvsModelEx oDvsModelEx;

        public UC_ddns()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disables the button and starts the timer before building the request. If GetVideoModel
        /// returns null, nothing is sent, and the timer later re-enables the button.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            this.timerGet.Start();
            this.btnGet.Enabled = false;
            VideoModel videoModel = Util.GetVideoModel(this.oDvsModelEx);
            if (videoModel != null)
            {
                // The command code is sent as decimal text, so 0x2005 becomes "8197".
                videoModel.Command = 0x2005.ToString();
                this.FireSendInstruct("20002", MsgType.GetVideoParamReq, videoModel);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The DDNS object from the last read reply. Until a reply has arrived the tag is null
            // and pressing Set does nothing.
            DDNS tag = this.btnGet.Tag as DDNS;
            if (tag != null)
            {
                int mode;
                int status;
                int port;
                // int.TryParse fails on empty or non-numeric text in the mode, status or port
                // boxes. In that case nothing is changed or sent.
                if (!int.TryParse(this.txtDDNSModel.Text, out mode) || !int.TryParse(this.txtDNSSStatus.Text, out status) || !int.TryParse(this.txtAgentPort.Text, out port))
                {
                    return;
                }
                // These assignments change the cached tag object itself, so the edited values stay
                // in it even when no request is sent below.
                tag.host = this.txtDDNSDomain.Text;
                tag.ddns_mode = mode;
                tag.ddns_status = status;
                tag.proxy_port = port;
                tag.proxy_svr = this.txtDDNSAgent.Text;
                tag.pwd = this.txtDDNSPassword.Text;
                tag.user = this.txtDDNSUsername.Text;
                // With no selection in the drop-down, the service id read from the device is kept.
                DDNSserver selectedItem = this.cboxDdnsServer.SelectedItem as DDNSserver;
                if (selectedItem != null)
                {
                    tag.service = selectedItem.Id;
                }
                VideoModel videoModel = Util.GetVideoModel(this.oDvsModelEx);
                if (videoModel != null)
                {
                    // The code 0x2004 is stored both in the JSON payload and, as the decimal text
                    // "8196", in Command.
                    tag.operatertype = 0x2004;
                    string str = Util.Model2StrJson(tag);
                    videoModel.operatertype = str;
                    videoModel.Command = 0x2004.ToString();
                    this.FireSendInstruct("20002", MsgType.SetVideoParamReq, videoModel);
                }
            }
        }

        /// <summary>
        /// Raises OnSendInstruct only when it has a subscriber. With no subscriber, requests are
        /// dropped silently.
        /// </summary>
        private void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (this.OnSendInstruct != null)
            {
                this.OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new Label();
            this.label1 = new Label();
            this.cboxDdnsServer = new ComboBox();
            this.txtDDNSModel = new TextBox();
            this.txtAgentPort = new TextBox();
            this.txtDDNSDomain = new TextBox();
            this.txtDDNSAgent = new TextBox();
            this.txtDDNSPassword = new TextBox();
            this.txtDDNSUsername = new TextBox();
            this.btnOK = new Button();
            this.btnGet = new Button();
            this.txtDDNSIP = new TextBox();
            this.txtDDNSUser = new TextBox();
            this.txtDNSSStatus = new TextBox();
            this.txtState = new TextBox();
            this.txtModel = new TextBox();
            this.txtHttpPort = new TextBox();
            this.txtPwd = new TextBox();
            this.txtDoaim = new TextBox();
            this.txtAgent = new TextBox();
            this.timerGet = new Timer(this.components);
            base.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9f);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0x18b, 0xb5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x71, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "default:80,1-65534";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9f);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0xd8, 0x98);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xd1, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "example:www.9299.org/upgengxin.asp";
            this.cboxDdnsServer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboxDdnsServer.Font = new Font("宋体", 9f);
            this.cboxDdnsServer.FormattingEnabled = true;
            this.cboxDdnsServer.Location = new Point(0xd3, 13);
            this.cboxDdnsServer.Name = "cboxDdnsServer";
            this.cboxDdnsServer.Size = new Size(180, 20);
            this.cboxDdnsServer.TabIndex = 0;
            this.txtDDNSModel.Font = new Font("宋体", 9f);
            this.txtDDNSModel.Location = new Point(0xd3, 0xcd);
            this.txtDDNSModel.Name = "txtDDNSModel";
            this.txtDDNSModel.Size = new Size(180, 0x15);
            this.txtDDNSModel.TabIndex = 6;
            this.txtAgentPort.Font = new Font("宋体", 9f);
            this.txtAgentPort.Location = new Point(0xd3, 0xb2);
            this.txtAgentPort.Name = "txtAgentPort";
            this.txtAgentPort.Size = new Size(180, 0x15);
            this.txtAgentPort.TabIndex = 5;
            this.txtDDNSDomain.Font = new Font("宋体", 9f);
            this.txtDDNSDomain.Location = new Point(0xd3, 0x61);
            this.txtDDNSDomain.Name = "txtDDNSDomain";
            this.txtDDNSDomain.Size = new Size(180, 0x15);
            this.txtDDNSDomain.TabIndex = 3;
            this.txtDDNSAgent.Font = new Font("宋体", 9f);
            this.txtDDNSAgent.Location = new Point(0xd3, 0x7c);
            this.txtDDNSAgent.Name = "txtDDNSAgent";
            this.txtDDNSAgent.Size = new Size(180, 0x15);
            this.txtDDNSAgent.TabIndex = 4;
            this.txtDDNSPassword.Font = new Font("宋体", 9f);
            this.txtDDNSPassword.Location = new Point(0xd3, 70);
            this.txtDDNSPassword.Name = "txtDDNSPassword";
            this.txtDDNSPassword.PasswordChar = '*';
            this.txtDDNSPassword.Size = new Size(180, 0x15);
            this.txtDDNSPassword.TabIndex = 2;
            this.txtDDNSUsername.Font = new Font("宋体", 9f);
            this.txtDDNSUsername.Location = new Point(0xd3, 0x2b);
            this.txtDDNSUsername.Name = "txtDDNSUsername";
            this.txtDDNSUsername.Size = new Size(180, 0x15);
            this.txtDDNSUsername.TabIndex = 1;
            this.btnOK.BackColor = Color.FromArgb(6, 14, 0x18);
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.Font = new Font("宋体", 9f);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(0x13c, 0x10d);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "设置";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnGet.BackColor = Color.FromArgb(6, 14, 0x18);
            this.btnGet.FlatStyle = FlatStyle.Popup;
            this.btnGet.Font = new Font("宋体", 9f);
            this.btnGet.ForeColor = Color.White;
            this.btnGet.Location = new Point(0xda, 0x10d);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new Size(0x4b, 0x17);
            this.btnGet.TabIndex = 8;
            this.btnGet.Text = "获取";
            this.btnGet.UseVisualStyleBackColor = false;
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.txtDDNSIP.Font = new Font("宋体", 9f);
            this.txtDDNSIP.Location = new Point(14, 12);
            this.txtDDNSIP.Name = "txtDDNSIP";
            this.txtDDNSIP.ReadOnly = true;
            this.txtDDNSIP.Size = new Size(0xc3, 0x15);
            this.txtDDNSIP.TabIndex = 1;
            this.txtDDNSIP.Text = "DDNS服务器";
            this.txtDDNSIP.TextAlign = HorizontalAlignment.Center;
            this.txtDDNSUser.Font = new Font("宋体", 9f);
            this.txtDDNSUser.Location = new Point(14, 0x2b);
            this.txtDDNSUser.Name = "txtDDNSUser";
            this.txtDDNSUser.ReadOnly = true;
            this.txtDDNSUser.Size = new Size(0xc3, 0x15);
            this.txtDDNSUser.TabIndex = 1;
            this.txtDDNSUser.Text = "DDNS用户名";
            this.txtDDNSUser.TextAlign = HorizontalAlignment.Center;
            this.txtDNSSStatus.Font = new Font("宋体", 9f);
            this.txtDNSSStatus.Location = new Point(0xd3, 0xe8);
            this.txtDNSSStatus.Name = "txtDNSSStatus";
            this.txtDNSSStatus.ReadOnly = true;
            this.txtDNSSStatus.Size = new Size(180, 0x15);
            this.txtDNSSStatus.TabIndex = 7;
            this.txtState.Font = new Font("宋体", 9f);
            this.txtState.Location = new Point(14, 0xe8);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new Size(0xc3, 0x15);
            this.txtState.TabIndex = 1;
            this.txtState.Text = "DDNS状态";
            this.txtState.TextAlign = HorizontalAlignment.Center;
            this.txtModel.Font = new Font("宋体", 9f);
            this.txtModel.Location = new Point(14, 0xcd);
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            this.txtModel.Size = new Size(0xc3, 0x15);
            this.txtModel.TabIndex = 1;
            this.txtModel.Text = "DDNS模式";
            this.txtModel.TextAlign = HorizontalAlignment.Center;
            this.txtHttpPort.Font = new Font("宋体", 9f);
            this.txtHttpPort.Location = new Point(14, 0xb2);
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.ReadOnly = true;
            this.txtHttpPort.Size = new Size(0xc3, 0x15);
            this.txtHttpPort.TabIndex = 1;
            this.txtHttpPort.Text = "DDNS或代理服务器端口";
            this.txtHttpPort.TextAlign = HorizontalAlignment.Center;
            this.txtPwd.Font = new Font("宋体", 9f);
            this.txtPwd.Location = new Point(14, 70);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.ReadOnly = true;
            this.txtPwd.Size = new Size(0xc3, 0x15);
            this.txtPwd.TabIndex = 1;
            this.txtPwd.Text = "DDNS密码";
            this.txtPwd.TextAlign = HorizontalAlignment.Center;
            this.txtDoaim.Font = new Font("宋体", 9f);
            this.txtDoaim.Location = new Point(14, 0x61);
            this.txtDoaim.Name = "txtDoaim";
            this.txtDoaim.ReadOnly = true;
            this.txtDoaim.Size = new Size(0xc3, 0x15);
            this.txtDoaim.TabIndex = 1;
            this.txtDoaim.Text = "DDNS域名";
            this.txtDoaim.TextAlign = HorizontalAlignment.Center;
            this.txtAgent.Font = new Font("宋体", 9f);
            this.txtAgent.Location = new Point(14, 0x7c);
            this.txtAgent.Multiline = true;
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.ReadOnly = true;
            this.txtAgent.Size = new Size(0xc3, 0x30);
            this.txtAgent.TabIndex = 1;
            this.txtAgent.Text = "\r\nDDNS或代理服务器";
            this.txtAgent.TextAlign = HorizontalAlignment.Center;
            this.timerGet.Interval = 0x3e8;
            this.timerGet.Tick += new EventHandler(this.timerGet_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtAgent);
            base.Controls.Add(this.cboxDdnsServer);
            base.Controls.Add(this.txtDoaim);
            base.Controls.Add(this.txtDDNSModel);
            base.Controls.Add(this.txtPwd);
            base.Controls.Add(this.txtAgentPort);
            base.Controls.Add(this.txtHttpPort);
            base.Controls.Add(this.txtDDNSDomain);
            base.Controls.Add(this.txtModel);
            base.Controls.Add(this.txtDDNSAgent);
            base.Controls.Add(this.txtState);
            base.Controls.Add(this.txtDDNSPassword);
            base.Controls.Add(this.txtDNSSStatus);
            base.Controls.Add(this.txtDDNSUsername);
            base.Controls.Add(this.txtDDNSUser);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.txtDDNSIP);
            base.Controls.Add(this.btnGet);
            base.Name = "UC_ddns";
            base.Size = new Size(0x286, 0x29f);
            base.Load += new EventHandler(this.UC_ddns_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Replies of any other type, or with a Command that is not numeric text, are ignored. An
        /// unparsable Command falls back to 0 before the cast.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel model = ParameterObject as ResponseMsgModel;
            if (model != null)
            {
                VideoModel objectEx = model.ObjectEx as VideoModel;
                if (objectEx != null)
                {
                    int result = 0;
                    int.TryParse(objectEx.Command, out result);
                    switch (((CamerParam) result))
                    {
                        // A read reply stops the pending countdown and restores the button even if
                        // the JSON in Remark fails to decode, in which case the tag becomes null
                        // and Set is disabled until the next good read.
                        case CamerParam.CamerParam_GET_DDNS:
                        {
                            this.btnGet.Enabled = true;
                            this.timerGet.Stop();
                            this.btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                            DDNS root = Util.StrJson2Model(model.Remark, typeof(DDNS)) as DDNS;
                            this.btnGet.Tag = root;
                            if (root != null)
                            {
                                // Maps a service id to the drop-down position of the item with
                                // that id, so it must follow the order in which UC_ddns_Load adds
                                // items. For example, service 10 selects index 5, the sixth item
                                // added, whose Id is 10. Any id not listed selects index 0, the
                                // "none" item.
                                switch (root.service)
                                {
                                    case 2:
                                        this.cboxDdnsServer.SelectedIndex = 1;
                                        break;

                                    case 3:
                                        this.cboxDdnsServer.SelectedIndex = 2;
                                        break;

                                    case 4:
                                        this.cboxDdnsServer.SelectedIndex = 3;
                                        break;

                                    case 8:
                                        this.cboxDdnsServer.SelectedIndex = 4;
                                        break;

                                    case 10:
                                        this.cboxDdnsServer.SelectedIndex = 5;
                                        break;

                                    case 13:
                                        this.cboxDdnsServer.SelectedIndex = 6;
                                        break;

                                    case 15:
                                        this.cboxDdnsServer.SelectedIndex = 7;
                                        break;

                                    case 0x13:
                                        this.cboxDdnsServer.SelectedIndex = 8;
                                        break;

                                    case 0x19:
                                        this.cboxDdnsServer.SelectedIndex = 9;
                                        break;

                                    default:
                                        this.cboxDdnsServer.SelectedIndex = 0;
                                        break;
                                }
                                // Numeric fields are shown with int.ToString(), so they parse back
                                // cleanly when Set reads them.
                                this.txtAgentPort.Text = root.proxy_port.ToString();
                                this.txtDDNSAgent.Text = root.proxy_svr;
                                this.txtDDNSDomain.Text = root.host;
                                this.txtDDNSPassword.Text = root.pwd;
                                this.txtDDNSUsername.Text = root.user;
                                this.txtDNSSStatus.Text = root.ddns_status.ToString();
                                this.txtDDNSModel.Text = root.ddns_mode.ToString();
                            }
                            return;
                        }
                    }
                }
            }
        }

        public void SetLanguageType()
        {
        }

        /// <summary>
        /// Counts by parsing the button's own text. The first tick fails to parse the localized
        /// "Get" caption, so num starts at 0 and shows 1. The ticks then show 1, 2, 3; on the
        /// fourth tick num is 4, the countdown stops and the caption comes back after about four
        /// seconds without a reply.
        /// </summary>
        private void timerGet_Tick(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(this.btnGet.Text, out num);
            num++;
            this.btnGet.Text = num.ToString();
            if (num > 3)
            {
                this.timerGet.Stop();
                this.btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                this.btnGet.Enabled = true;
            }
        }

        /// <summary>
        /// Items are added in ascending id order: 0, 2, 3, 4, 8, 10, 13, 19 (0x13) and 25 (0x19).
        /// The index switch in SendInstruct depends on this order.
        /// </summary>
        private void UC_ddns_Load(object sender, EventArgs e)
        {
            DDNSserver item = new DDNSserver {
                Id = 0,
                Title = "none"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 2,
                Title = "DynDns.org(dyndns)"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 3,
                Title = "DynDns.org(statdns)"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 4,
                Title = "DynDns.org(custom)"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 8,
                Title = "3322.org"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 10,
                Title = "9299.org"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 13,
                Title = "88safe.com"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 15,
                Title = "vipcam.org"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 0x13,
                Title = "P2PIPC.com"
            };
            this.cboxDdnsServer.Items.Add(item);
            item = new DDNSserver {
                Id = 0x19,
                Title = "ipcpnp.com"
            };
            this.cboxDdnsServer.Items.Add(item);
            // Starts the first read only after the drop-down is filled, so a reply can select an
            // existing index.
            this.btnGet_Click(null, null);
            // Runs after the read has started and resets btnGet's caption; the first timer tick
            // still reads non-numeric text and starts counting at 1.
            this.UpdateLanguageData();
        }

        /// <summary>
        /// Replaces the design-time captions of the label-style read-only boxes and both buttons
        /// with entries from the current language dictionary.
        /// </summary>
        private void UpdateLanguageData()
        {
            this.txtDDNSIP.Text = LanguageHelper.g_DefaultLanguageDict.KEYDDNS_IP;
            this.txtDDNSUser.Text = LanguageHelper.g_DefaultLanguageDict.KEYDDNS_USERNAME;
            this.txtPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEYDDNS_PASSORD;
            this.txtDoaim.Text = LanguageHelper.g_DefaultLanguageDict.KEYDDNS_DOIM;
            this.txtAgent.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DDNS_DDNS_AGENT;
            this.txtHttpPort.Text = LanguageHelper.g_DefaultLanguageDict.KEY_HTTP_PORT;
            this.txtModel.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DDNS_MODEL;
            this.txtState.Text = LanguageHelper.g_DefaultLanguageDict.KEY_DDNS_STATE;
            this.btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            this.btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET;
        }

        public event SendInstructDelegate OnSendInstruct;

        /// <summary>
        /// Always returns an empty string; assigned values are discarded.
        /// </summary>
        public string ControlTitle
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string SystemControlId
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// A drop-down entry. ComboBox shows each item's ToString, so Title is the visible text,
        /// while Id is the service number sent to and read from the device.
        /// </summary>
        private class DDNSserver
        {
            public int Id = 1;
            public string Title = "";

            public override string ToString()
            {
                return this.Title;
            }
        }
    }
}
