/*
 * Shows a borderless dialog with two settings panels, display and video, in panMain, and the
 * side-bar buttons switch between them. Each panel is created the first time it is shown and then
 * reused. Every device-tree node set through oNode is passed on to whichever panels exist.
 * Instructions raised by a panel are relayed out through this form's OnSendInstruct, and replies
 * that come back through SendInstruct are routed to a panel by message type. Load shows the
 * display panel first, so after Load m_ShowSet exists for Save and for VideoSet replies.
 */
using System;
using System.Windows.Forms;

namespace torroRix.Control.Video.DeviceTree.Set
{
    public partial class frmVideoRemoteConfig : Form, torroRix.Interface.ISystemControl
    {
        #region 声明变量
        public DevComponents.AdvTree.Node _oNode;
        public DevComponents.AdvTree.Node oNode
        {
            get
            {
                return _oNode;
            }
            set
            {
                // Only panels that already exist get the node here; a panel created later is given
                // the current node when it is built.
                _oNode = value;

                if (m_ShowSet != null)
                {
                    m_ShowSet.oNode = value;
                }

                if (m_VideoSet != null)
                {
                    m_VideoSet.oNode = value;
                }
            }
        }
        private torroRix.Comm.Model.Video.DvsModelEx oDvsModelEx = null;

        // 显示设置
        private UC_ShowSet m_ShowSet = null;
        // 视频设置
        private UC_VideoSet m_VideoSet = null;
        #endregion


        #region 构造函数
        public frmVideoRemoteConfig()
        {
            InitializeComponent();
        }
        #endregion


        #region 显示设置
        private void btniShowSet_Click(object sender, EventArgs e)
        {
            // The panel is built once and kept, so switching back to it keeps its state and its
            // OnSendInstruct handler is attached only once.
            if (m_ShowSet == null)
            {
                m_ShowSet = new UC_ShowSet();
                m_ShowSet.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(FireOnSendInstruct);
                m_ShowSet.Dock = DockStyle.Fill;
                m_ShowSet.oNode = this.oNode;
            }

            // Clear only detaches the other panel; it stays cached in its field and can be added
            // back later.
            this.panMain.Controls.Clear();
            this.panMain.Controls.Add(m_ShowSet);
        }
        #endregion


        #region 视频设置
        private void btniVideoSet_Click(object sender, EventArgs e)
        {
            if (m_VideoSet == null)
            {
                m_VideoSet = new UC_VideoSet();
                m_VideoSet.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(FireOnSendInstruct);
                m_VideoSet.Dock = DockStyle.Fill;
                m_VideoSet.oNode = this.oNode;
            }

            this.panMain.Controls.Clear();
            this.panMain.Controls.Add(m_VideoSet);
        }
        #endregion


        #region 事件
        private void frmVideoRemoteConfig_Load(object sender, EventArgs e)
        {
            if (this.oNode != null)
            {
                // The node's Tag is cast to DvsModelEx, so a non-null Tag of another type throws
                // here.
                oDvsModelEx = (torroRix.Comm.Model.Video.DvsModelEx)this.oNode.Tag;
            }

            // Calling the click handler directly with null arguments makes the display panel the
            // default view and creates m_ShowSet before anything else uses it.
            btniShowSet_Click(null, null);

            UpdateLangugaData();
        }

        /// <summary>
        /// 更新显示语言
        /// </summary>
        private void UpdateLangugaData()
        {
            // 窗体Title
            TimeRecordDownloadTaskTitle.m_Title = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_REMOTING_VIDEO_CONFIG;
            // 侧边栏
            epbiChannel.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CHANNEL_PARAM;
            // These texts replace the Chinese captions set by the designer with the current
            // language dictionary's entries.
            btniShowSet.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_DISPLAY_CONFIG;
            btniVideoSet.Text = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_VIDEO_CONFIG;
            // 底部按钮
            btnOk.m_ButtonText = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_OK;
            btnCancle.m_ButtonText = torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_CANCLE;
        }

        public void SetLanguageType()
        { }
        #endregion


        #region 发送委托
        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="oMsgType">消息类型</param>
        /// <param name="ParameterObject">参数</param>
        public void SendInstruct(torroRix.Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            // The success prompt appears only when a VideoSet or NetSet reply leaves the video
            // panel's isUpdateSuccess true. The prompt also stops the loading indicator that btnOk
            // started.
            bool isDisplayHT = false;
            switch (oMsgType)
            {
                case torroRix.Comm.Enums.MsgType.MsgType_VideoSet_Res:
                    m_ShowSet.SendInstruct(oMsgType, ParameterObject);
                    // A display reply also counts as a save success, but only if the video panel
                    // has been opened and reports success.
                    isDisplayHT = m_VideoSet != null && m_VideoSet.isUpdateSuccess;
                    break;
                case torroRix.Comm.Enums.MsgType.MsgType_CameraSet_Res:
                    m_VideoSet.SendInstruct(oMsgType , ParameterObject);
                    break;
                case torroRix.Comm.Enums.MsgType.MsgType_NetSet_Res:
                    // 修改设备网络配置参数时，用于通知确认修改完成
                    m_VideoSet.SendInstruct(oMsgType, ParameterObject);
                    isDisplayHT = m_VideoSet.isUpdateSuccess;
                    break;
                default:
                    break;
            }

            if (isDisplayHT)
            {
                torroRix.Comm.Loading.LoadingFun.Stop();
                MessageBox.Show(torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_SUCCESS, torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }
        #endregion


        #region 向主窗口发送信息
        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;
        /// <summary>
        /// Passes panel instructions on to the main window unchanged and does nothing when no one
        /// subscribes.
        /// </summary>
        private void FireOnSendInstruct(string TargetControlId, torroRix.Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                OnSendInstruct(TargetControlId, oMsgType, ParameterObject);
            }
        }
        #endregion

        public string SystemControlId { get { return ""; } }
        public string ControlTitle { get { return ""; } set { } }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_OnClickLable(object sender, EventArgs e)
        {
            // The loading indicator is stopped again once both saves return, and a later success
            // reply in SendInstruct also stops it.
            torroRix.Comm.Loading.LoadingFun.Start();
            bool ConnectOk = m_ShowSet.Save();
            // A false result from the display panel's Save brings that panel back into view. The
            // video panel is saved only if it was ever opened.
            if (!ConnectOk) btniShowSet_Click(null, null);

            if (m_VideoSet != null) m_VideoSet.Save();

            torroRix.Comm.Loading.LoadingFun.Stop();
        }
    }
}
