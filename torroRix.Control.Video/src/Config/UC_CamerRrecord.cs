/*
 * Page for a camera's SD card. The query button and the format button each build a VideoModel from
 * oDvsModelEx and raise OnSendInstruct toward control 20002. The device's answer comes back
 * through SendInstruct and is shown in the read-only text box. oDvsModelEx must be set before
 * either button is used, and formatting also needs oVideoHost, whose login and address are packed
 * into the request. SetLanguageType, SystemControlId and ControlTitle satisfy ISystemControl
 * without doing anything.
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
using torroRix.Data.Model;

namespace torroRix.Control.Video.Config
{
    /// <summary>
    /// SD 卡录像：查询 SD 卡状态，格式化 SD 卡。请求经视频控件（20002）发给设备，回复经 SendInstruct 回来；
    /// 用的是 frmCameraMain 转给本页的两个命令码（C_DVS_START_TALK 查询，C_DVS_STOP_TALK 格式化）。
    /// </summary>
    public class UC_CamerRrecord : UserControl, torroRix.Interface.ISystemControl
    {
        /// <summary>
        /// Source of the VideoModel for both requests; when Util.GetVideoModel gives null, the
        /// click sends nothing.
        /// </summary>
        public DvsModelEx oDvsModelEx;
        public Tbl_VideoHost oVideoHost;

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        private Label lblState;
        private TextBox txtState;
        private Button btnGet;
        private Button btnFormat;

        public UC_CamerRrecord()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblState = new Label();
            this.txtState = new TextBox();
            this.btnGet = new Button();
            this.btnFormat = new Button();
            this.SuspendLayout();
            this.lblState.Location = new Point(20, 23);
            this.lblState.Size = new Size(100, 20);
            this.lblState.Name = "lblState";
            this.txtState.Location = new Point(125, 20);
            this.txtState.Size = new Size(300, 120);
            this.txtState.Multiline = true;
            this.txtState.ReadOnly = true;
            this.txtState.Name = "txtState";
            this.btnGet.Location = new Point(269, 150);
            this.btnGet.Size = new Size(75, 25);
            this.btnGet.Name = "btnGet";
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            this.btnFormat.Location = new Point(350, 150);
            this.btnFormat.Size = new Size(75, 25);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Click += new EventHandler(this.btnFormat_Click);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnFormat);
            this.BackColor = Color.White;
            this.Name = "UC_CamerRrecord";
            this.Size = new Size(582, 466);
            this.Load += new EventHandler(this.UC_CamerRrecord_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void UC_CamerRrecord_Load(object sender, EventArgs e)
        {
            lblState.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SD_STATE;
            btnGet.Text = LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            btnFormat.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SD_FORMATE;
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
            if (oVideoModel != null)
            {
                oVideoModel.Command = ((int)CamerParam.C_DVS_START_TALK).ToString();
                // GetVideoParamReq carries the query command here, while the format request below
                // uses SetVideoParamReq.
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oVideoModel);
            }
        }

        private void btnFormat_Click(object sender, EventArgs e)
        {
            if (oVideoHost == null)
            {
                return;
            }
            // Anything other than OK in the confirm dialog stops here, before any request is
            // built.
            if (MessageBox.Show(this, LanguageHelper.g_DefaultLanguageDict.KEY_SD_FORMATE + "?", LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
            if (oVideoModel != null)
            {
                SDCarformate oSDCarformate = new SDCarformate();
                oSDCarformate.szuser = oVideoHost.UserName;
                oSDCarformate.szpwd = oVideoHost.Password;
                oSDCarformate.szservip = oVideoHost.IPAddress;
                oSDCarformate.iservport = oVideoHost.Port;
                oSDCarformate.szdid = oVideoHost.HostId;
                // The host's login and address travel as a JSON string in operatertype, built from
                // the Tbl_VideoHost row.
                oVideoModel.operatertype = Util.Model2StrJson(oSDCarformate);
                oVideoModel.Command = ((int)CamerParam.C_DVS_STOP_TALK).ToString();
                FireSendInstruct("20002", MsgType.SetVideoParamReq, oVideoModel);
            }
        }

        /// <summary>
        /// 设备回复：Remark 为设备返回的内容
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel != null)
            {
                // Any ResponseMsgModel replaces the text, whether it answers the query or the
                // format, and its ErroCode is not looked at.
                txtState.Text = oResponseMsgModel.Remark;
            }
        }

        private void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // With no subscriber the request is dropped silently.
            if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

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
