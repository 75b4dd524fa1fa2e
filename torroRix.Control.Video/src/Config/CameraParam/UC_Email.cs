/*
 * Edits a video device's email (SMTP) settings through a request/response exchange with the host.
 * Load fills the provider and SSL lists, then issues a Get at once: the Get button is disabled, a
 * one-second timer starts, and OnSendInstruct carries an EMAIL_G request. The host's reply comes
 * back through SendInstruct, which stops the timer, fills the fields from the reply's JSON and
 * keeps the parsed EMail object in btnGet.Tag. btnOK_Click edits that same stored object and sends
 * it back as an EMAIL_S request, so Set does nothing until a Get reply has arrived.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Enums;
using torroRix.Comm;
using torroRix.Interface;
using torroRix.Comm.Language;
using torroRix.Data.Model;
using torroRix.Comm.Model.Param;
namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_Email : System.Windows.Forms.UserControl, ISystemControl
    {
        public UC_Email()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both drop-downs are filled before the Get request goes out, so the lists already exist
        /// when SendInstruct later selects indexes in them.
        /// </summary>
        private void UC_Email_Load(object sender, EventArgs e)
        {
            ServerModel o = new ServerModel();
            o.value = "";
            o.Title = "please select";

            // The first entry, with an empty value, is the placeholder at index 0 that
            // SendInstruct falls back to when the saved server has no '@'.
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.gmail.com";
            o.Title = "@gmail.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.mail.yahoo.com";
            o.Title = "@yahoo.com,@yahoo.com.cn";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.sina.com.cn";
            o.Title = "@sina.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.qq.com";
            o.Title = "@qq.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.sohu.com";
            o.Title = "@sohu.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.yeah.net";
            o.Title = "@yeah.net";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.126.com";
            o.Title = "@126.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.163.com";
            o.Title = "@163.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.tom.com";
            o.Title = "@tom.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.21cn.com";
            o.Title = "@21cn.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.263.com";
            o.Title = "@263.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.21cn.com";
            o.Title = "@21cn.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.eyou.com";
            o.Title = "@eyou.com";
            cboxServer.Items.Add(o);
            o = new ServerModel();
            o.value = "smtp.Hotmail.com";
            o.Title = "@Hotmail.com";
            cboxServer.Items.Add(o);
            // Setting the index raises cboxServer_SelectedIndexChanged, which copies the
            // placeholder's empty value into txtSMIPSer.
            cboxServer.SelectedIndex = 0;

            // The position of each SSL item is what gets stored: btnOK_Click saves
            // cboxSSL.SelectedIndex into sche.ssl and SendInstruct restores it as an index, so
            // index 2 means TLS.
            o = new ServerModel();
            o.value = "0";
            o.Title = "NONE";
            cboxSSL.Items.Add(o);
            o = new ServerModel();
            o.value = "1";
            o.Title = "SSL";
            cboxSSL.Items.Add(o);
            o = new ServerModel();
            o.value = "2";
            o.Title = "TLS";
            cboxSSL.Items.Add(o);
            cboxSSL.SelectedIndex = 0;
            // The Get handler ignores its arguments, so passing nulls here only triggers the
            // request.
            this.btnGet_Click(null, null);
            UpdateLanguageData();
        }
        #region UpdateLanguageData
        /// <summary>
        /// Only the buttons and the left-hand label boxes are relabelled; the SSL label and the
        /// drop-down item titles keep their fixed text.
        /// </summary>
        private void UpdateLanguageData()
        {
            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            btnOK.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SET;
            txtLReceiver.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECEIVER;
            txtLReceiver1.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECEIVER;
            txtLReceiver2.Text = LanguageHelper.g_DefaultLanguageDict.KEY_RECEIVER;
            txtLSender.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SENDER;
            txtLSMTPPort.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SMTPSERVERPORT;
            txtLSMTPIP.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SMTPSERVERIP;
            txtLSMTPUid.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SMTPUID;
            txtSMTPPwd.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SMTPPWD;
            txtLValidate.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SMTPPWD;
        }
        #endregion

        #region 语音
        public void SetLanguageType() { }
        #endregion
        #region 发送数据
        /// <summary>
        /// Any response carrying a VideoModel stops the retry timer and re-enables Get, whatever
        /// its command; only EMAIL_G fills the form, and other commands fall through the switch.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel o = ParameterObject as ResponseMsgModel;
            if (o != null)
            {
                VideoModel oModel = o.ObjectEx as VideoModel;
                if (oModel != null)
                {
                    timerGet.Stop();
                    btnGet.Enabled = true;
                    int iCmd = 0;
                    int.TryParse(oModel.Command, out iCmd);
                    CamerParam iType = (CamerParam)iCmd;
                    switch (iType)
                    {
                        case CamerParam.EMAIL_G:
                            {
                                btnGet.Enabled = true;
                                btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                                // Keeping the parsed object in the button's Tag lets btnOK_Click
                                // send it back, so any EMail members it does not assign keep the
                                // values the device sent.
                                EMail sche = Util.StrJson2Model(o.Remark, typeof(EMail)) as EMail;
                                this.btnGet.Tag = sche;

                                if (sche != null)
                                {
                                    // The authentication checkbox is derived from the data: a
                                    // non-empty user means authentication is on, and changing
                                    // Checked enables or disables the user and password boxes
                                    // through cbkCheck_CheckedChanged.
                                    if (sche.user != "")
                                    {
                                        cbkCheck.Checked = true;
                                    }
                                    else
                                    {
                                        cbkCheck.Checked = false;
                                    }
                                    txtpwd.Text = sche.pwd;
                                    txtUID.Text = sche.user;
                                    txtReceiver1.Text = sche.receiver1;
                                    txtReceiver2.Text = sche.receiver2;
                                    txtReceiver3.Text = sche.receiver3;
                                    txtSender.Text = sche.sender;
                                    txtSMIPPort.Text = sche.port + "";
                                    // The device's svr value is split on '@': the part before it
                                    // becomes the server host, and the part after it selects the
                                    // provider entry whose Title matches exactly. With no '@',
                                    // only the provider list is reset to "please select", and the
                                    // whole value is shown as the host.
                                    if (!sche.svr.Contains("@"))
                                    {
                                        // The host text is assigned after the index change, so if
                                        // moving to index 0 raises the selection handler and
                                        // blanks the box, this line still wins.
                                        cboxServer.SelectedIndex = 0;
                                        txtSMIPSer.Text = sche.svr;
                                    }
                                    else
                                    {
                                        string[] s = sche.svr.Split('@');
                                        if (s.Length > 0)
                                        {
                                            txtSMIPSer.Text = s[0];
                                            // A match changes SelectedIndex and so raises
                                            // cboxServer_SelectedIndexChanged, which replaces the
                                            // host just written from s[0] with that provider's
                                            // value.
                                            for (int i = 0; i < cboxServer.Items.Count; i++)
                                            {
                                                ServerModel oj = cboxServer.Items[i] as ServerModel;
                                                if (oj.Title == s[1])
                                                {
                                                    cboxServer.SelectedIndex = i;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // The stored number is used directly as a position in the
                                    // three SSL items added in Load: 0 NONE, 1 SSL, 2 TLS.
                                    cboxSSL.SelectedIndex = sche.ssl;
                                }
                            } break;
                    }
                }
            }
        }
        #endregion

        #region 定义事件及触发事件
        /// <summary>
        /// The host subscribes to receive outgoing requests; FireSendInstruct silently drops a
        /// request when nothing is subscribed.
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;
        void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
        }
        #endregion

        #region ISystemControl 成员
        /// <summary>
        /// Both ISystemControl members return empty strings, and the title setter discards its
        /// value.
        /// </summary>
        public string SystemControlId
        {
            get { return ""; }
        }

        public string ControlTitle
        {
            get { return ""; }
            set { }
        }
        #endregion
        #region SET 命令吓按钮
        /// <summary>
        /// The button is disabled and the timer started before the model is built, so if no
        /// VideoModel is obtained nothing is sent and the timer alone re-enables the button.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            btnGet.Enabled = false;
            timerGet.Start();
            VideoModel oModel = Util.GetVideoModel(oDvsModelEx);
            if (oModel != null)
            {
                oModel.Command = ((int)CamerParam.EMAIL_G).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oModel);
            }
        }
        #endregion
        /// <summary>
        /// The ComboBoxes display an item through ToString, so users see Title while value holds
        /// the host name or SSL code.
        /// </summary>
        private class ServerModel
        {
            public override string ToString()
            {
                return Title;
            }
            public string value = "";
            public string Title = "";
        }

        /// <summary>
        /// Without a stored Get reply in btnGet.Tag the click does nothing. With authentication
        /// unchecked, user and password are cleared to empty strings, which SendInstruct later
        /// reads back as authentication off.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            EMail sche = this.btnGet.Tag as EMail;
            if (sche != null)
            {
                if (cbkCheck.Checked)
                {
                    sche.pwd = txtpwd.Text;
                    sche.user = txtUID.Text;
                }
                else
                {
                    sche.pwd = "";
                    sche.user = "";
                }
                sche.receiver1 = txtReceiver1.Text;
                sche.receiver2 = txtReceiver2.Text;
                sche.receiver3 = txtReceiver3.Text;
                sche.sender = txtSender.Text;

                // An empty or non-numeric port stops here, before anything is sent.
                int port;
                // The receivers, sender and credentials were already written into the stored
                // object, so they stay changed there even when this return skips sending.
                if (!int.TryParse(txtSMIPPort.Text, out port))
                {
                    return;
                }
                sche.port = port;
                // Only the host text is stored; the provider chosen in cboxServer is not written
                // into svr.
                sche.svr = txtSMIPSer.Text;
                sche.ssl = cboxSSL.SelectedIndex;


                VideoModel oModel = Util.GetVideoModel(oDvsModelEx);
                if (oModel != null)
                {
                    // The edited settings travel as JSON in operatertype, under the EMAIL_S
                    // command and control id "20002", the same id the Get request uses.
                    string model = Util.Model2StrJson(sche);
                    oModel.operatertype = model;
                    oModel.Command = ((int)CamerParam.EMAIL_S).ToString();
                    FireSendInstruct("20002", MsgType.SetVideoParamReq, oModel);
                }
            }
        }

        /// <summary>
        /// The button text doubles as the tick counter. On the first tick the localized "Get" text
        /// does not parse, so i goes from 0 to 1 and "1" is shown; the fourth tick reaches 4, which
        /// is above 3, so the timer stops and the button is restored after about four seconds.
        /// </summary>
        private void timerGet_Tick(object sender, EventArgs e)
        {
            int i = 0;
            int.TryParse(btnGet.Text, out i);
            i++;
            btnGet.Text = i.ToString();
            if (i > 3)
            {
                timerGet.Stop();
                btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                this.btnGet.Enabled = true;
            }
        }

        /// <summary>
        /// The credential boxes follow the checkbox, which applies both to user clicks and to
        /// SendInstruct setting Checked from device data.
        /// </summary>
        private void cbkCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (cbkCheck.Checked)
            {
                txtUID.Enabled = true;
                txtpwd.Enabled = true;
            }
            else
            {
                txtUID.Enabled = false;
                txtpwd.Enabled = false;
            }
        }

        /// <summary>
        /// This runs for programmatic index changes too; picking the placeholder writes an empty
        /// host.
        /// </summary>
        private void cboxServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ServerModel sche = this.cboxServer.SelectedItem as ServerModel;
            if (sche != null)
            {
                txtSMIPSer.Text = sche.value;
            }
        }

    }
}
