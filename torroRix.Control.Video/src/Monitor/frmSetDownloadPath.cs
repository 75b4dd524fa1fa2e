/*
 * Lets the user choose a folder path and swaps it with a host through the OnSendInstruct event,
 * which sends requests, and SendInstruct, which takes replies. On load it applies localized text
 * and asks, under control id "20002", for the path saved earlier. The host's reply fills the
 * read-only text box from its Remark. OK sends the text box content as a save request, and the
 * form closes once a success reply arrives. Cancel clears filePath and closes at once.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm.Model;
using torroRix.Comm.Enums;
using torroRix.Comm;
using Newtonsoft.Json;
using torroRix.Interface;
using torroRix.Comm.Language;

namespace torroRix.Control.Video.Monitor
{
    public partial class frmSetDownloadPath : System.Windows.Forms.Form, ISystemControl
    {
        public string filePath = "";
        public frmSetDownloadPath()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Localized text is set before the request goes out. The reply may come back through
        /// SendInstruct and write the text box, so the form's controls must exist by then.
        /// </summary>
        private void frmSetDownloadPath_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
            //向主程序发指令，获取已设置的文件下载路径
            FireOnSendInstruct("20002", MsgType.请求上一次设置的文件下载路径信息, null);
        }

        /// <summary>
        /// 更换语言
        /// </summary>
        private void UpdateLanguageData()
        {
            this.ucTitle.m_Title = LanguageHelper.g_DefaultLanguageDict.KEY_SET_DOWNLOAD_PATH_TITLE;
            this.lblFilePath.Text = LanguageHelper.g_DefaultLanguageDict.KEY_SELECT_PATH;
            this.btnView.Text = LanguageHelper.g_DefaultLanguageDict.KEY_VIEW_FILE;
            this.btnOK.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CONFIRM;
            this.btnCancle.m_ButtonText = LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
        }

        /// <summary>
        /// The dialog's result is not examined. The text box changes only when SelectedPath is
        /// non-empty, so an empty selection keeps the path already shown.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            fbdFolder.ShowDialog();
            string path = fbdFolder.SelectedPath;
            if (path != "")
            {
                this.txtFolderPath.Text = fbdFolder.SelectedPath;
            }
        }

        /// <summary>
        /// Closing does not happen here; it waits for the host's success reply in SendInstruct.
        /// </summary>
        private void btnOK_OnClickLable(object sender, EventArgs e)
        {
            string FolderPath = this.txtFolderPath.Text;
            FireOnSendInstruct("20002", MsgType.保存下载路径, FolderPath);
        }

        private void btnCancle_OnClickLable(object sender, EventArgs e)
        {
            filePath = "";
            this.Close();
        }

        #region 实现ISystemControl接口

        public void SetLanguageType()
        {
        }

        /// <summary>
        /// Anything other than a ResponseMsgModel is ignored, so a null or plain value never closes
        /// the form or changes the path.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            ResponseMsgModel oResponseMsg = ParameterObject as ResponseMsgModel;

            if (oResponseMsg == null)
            {
                return;
            }

            switch (oMsgType)
            {
                // Either save-result type closes the form, but only when ErroCode is 调用方法成功. Any
                // other code leaves it open for another try.
                case MsgType.RecordDownloadPath:
                case MsgType.保存下载路径成功:

                    if (oResponseMsg != null && oResponseMsg.ErroCode == ErrorCode.调用方法成功)
                    {
                        this.Close();
                    }
                    break;
                case MsgType.请求上一次设置的文件下载路径信息:
                    break;
                case MsgType.RecordDownloadPathCallBack:
                case MsgType.请求上次设置的下载路径成功:

                    this.txtFolderPath.Text = oResponseMsg.Remark;
                    break;
                default:
                    break;
            }
        }

        #endregion 实现ISystemControl接口

        #region 事件监听

        //声明事件对象
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        /// <summary>
        /// 指令触发
        /// </summary>
        /// <param name="oMsgType">指令枚举</param>
        /// <param name="ParameterObject">传值</param>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            // With no subscriber, requests are dropped silently. The load-time request then gets
            // no reply, and the text box stays empty.
            if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        #endregion 事件监听

        #region 接口成员

        public string SystemControlId
        {
            get { return ""; }
        }

        public string ControlTitle
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        #endregion 接口成员
    }
}
