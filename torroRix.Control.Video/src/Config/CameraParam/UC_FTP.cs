/*
 * Reads and writes a camera's FTP upload settings through request and reply messages. Get disables
 * its button, starts a one-second timer and raises a GetVideoParamReq carrying FtpGetCfg through
 * OnSendInstruct. Replies come back through SendInstruct, which stops the timer and, for
 * FtpGetCfg, parses the reply's JSON into an FTP object kept in btnGet.Tag and shown in the
 * fields. Set edits that same cached object, serializes it and raises a SetVideoParamReq, so it
 * does nothing until a get has succeeded. Load starts a get at once, so oDvsModelEx is read at
 * that point.
 */
using System;
using torroRix.Interface;
using torroRix.Comm.Enums;
using torroRix.Comm.Model.Param;
using System.Windows.Forms;
using torroRix.Comm.Model;
using torroRix.Comm;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.Config.CameraParam
{
    public partial class UC_FTP : UserControl, ISystemControl
    {
        #region 字段

        /// <summary>
        /// 视频模型视窗
        /// </summary>
        public DvsModelEx oDvsModelEx;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_FTP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The get runs before the labels are localized, so the timer's count starts from the text
        /// UpdateLanguageData writes onto btnGet.
        /// </summary>
        private void UC_FTP_Load(object sender, EventArgs e)
        {
            btnGet_Click(null, null);
            UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            this.txtLPWD.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_PWD;
            this.txtLUID.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME;
            this.txtLFTPIP.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_FTPIP;
            this.txtLFTPPort.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_FTPPORT;
            this.btnGet.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_GET;
            this.btnOK.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SET;
            this.txtUploadTime.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_UPDAULOAD_VIDEO_TIME;
        }

        #endregion

        #region 控件事件

        private void btnGet_Click(object sender, EventArgs e)
        {
            btnGet.Enabled = false;
            // The timer restores the button if no reply arrives. It starts even when no VideoModel
            // is found and nothing is sent.
            this.timerGet.Start();
            VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
            if (oVideoModel != null)
            {
                // The enum's integer travels as text; SendInstruct parses it back to choose its
                // branch.
                oVideoModel.Command = ((int)CamerParam.FtpGetCfg).ToString();
                FireSendInstruct("20002", MsgType.GetVideoParamReq, oVideoModel);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Tag holds the object from the last FtpGetCfg reply, or null if that reply did not
            // parse, in which case Set does nothing.
            FTP oFTP = btnGet.Tag as FTP;
            if (oFTP != null)
            {
                // The server text is copied before the port check, so a rejected port still leaves
                // the new server in the cached object.
                oFTP.svr_ftp = txtServer.Text;
                // An empty or non-numeric port leaves the settings unsent.
                int nPort;
                if (!int.TryParse(txtPort.Text, out nPort))
                {
                    return;
                }
                // Any int is accepted, including negative values and values above 65535.
                oFTP.port = nPort;
                oFTP.user = txtUserName.Text;
                oFTP.pwd = txtPassword.Text;
                // The cast drops the fraction, for example 12.7 becomes 12.
                oFTP.upload_interval = (int)doubleInput1.Value;
                VideoModel oVideoModel = Util.GetVideoModel(oDvsModelEx);
                if (oVideoModel != null)
                {
                    oFTP.operatertype = (int)CamerParam.FtpSetCfg;
                    // The whole object is sent as JSON in operatertype, with its own operatertype
                    // set to FtpSetCfg, and Command carries the same value.
                    string strDefaultJson = Util.Model2StrJson(oFTP);
                    oVideoModel.operatertype = strDefaultJson;
                    oVideoModel.Command = ((int)CamerParam.FtpSetCfg).ToString();
                    FireSendInstruct("20002", MsgType.SetVideoParamReq, oVideoModel);
                }
            }
        }

        #endregion

        #region 接口实现

        /// <summary>
        /// 设置语言类型
        /// </summary>
        public void SetLanguageType()
        {

        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="oMsgType">命令类型</param>
        /// <param name="ParameterObject">参数</param>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            // Only a ResponseMsgModel wrapping a VideoModel is handled. Anything else is ignored,
            // and the timer keeps counting.
            ResponseMsgModel oResponseMsgModel = ParameterObject as ResponseMsgModel;
            if (oResponseMsgModel != null)
            {
                VideoModel oVideoModel = oResponseMsgModel.ObjectEx as VideoModel;
                if (oVideoModel != null)
                {
                    // Every handled reply, get or set, ends the wait.
                    timerGet.Stop();
                    btnGet.Enabled = true;
                    btnGet.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                    int nCommand = 0;
                    // An unparseable Command leaves 0, which is cast unchanged.
                    int.TryParse(oVideoModel.Command, out nCommand);
                    CamerParam oCamerParam = (CamerParam)nCommand;
                    switch (oCamerParam)
                    {
                        case CamerParam.FtpGetCfg:
                            btnGet.Enabled = true;
                            FTP oFTP = Util.StrJson2Model(oResponseMsgModel.Remark, typeof(FTP)) as FTP;
                            // The tag is overwritten even with null, which blocks Set until the
                            // next successful get.
                            btnGet.Tag = oFTP;
                            if (oFTP != null)
                            {
                                txtPassword.Text = oFTP.pwd;
                                txtServer.Text = oFTP.svr_ftp;
                                txtPort.Text = oFTP.port.ToString();
                                txtUserName.Text = oFTP.user;
                                doubleInput1.Value = oFTP.upload_interval;
                            }
                            break;
                        case CamerParam.FtpSetCfg:
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 发送消息事件
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;

        private void FireSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                // With no subscribers, requests are dropped without notice.
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        public string SystemControlId
        {
            get { return ""; }
        }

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

        private void timerGet_Tick(object sender, EventArgs e)
        {
            int nNumber = 0;
            // The button text is the counter. Non-numeric text parses as 0, so with a one-second
            // interval ticks show 1, 2, 3, and the fourth tick (4 > 3) restores the label and
            // re-enables the button.
            int.TryParse(btnGet.Text, out nNumber);
            nNumber++;
            btnGet.Text = nNumber.ToString();
            if (nNumber > 3)
            {
                timerGet.Stop();
                btnGet.Text = Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_GET;
                btnGet.Enabled = true;
            }
        }

        #endregion
    }
}
