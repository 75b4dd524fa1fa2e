/*
 * Hosts the device tree and a PTZ panel in one panel, showing one at a time, and relays messages
 * between them and the host. The tree is created and both children are wired in Load, so calls
 * that reach the tree depend on Load having run. Messages from the tree pass up unchanged, PTZ
 * actions from the panel are wrapped in a PtzModel, and incoming messages are routed down by type.
 * Clicking the panel toggles which child is visible.
 */
using System;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Model;
using torroRix.Comm.Language;
using torroRix.Interface;
using torroRix.Comm.Enums;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.DeviceTree;

namespace torroRix.Control.Video.DeviceTree
{
    public partial class UC_DeviceTreeMain : System.Windows.Forms.UserControl,ISystemControl
    {
        /// <summary>
        /// 设备树控件ID
        /// </summary>
        public const String SystemControlId = "20001";
        /// <summary>
        /// 设备树claass
        /// </summary>
        private UC_DevTree ucDevTree;

        /// <summary>
        /// Created with the control, unlike the tree, so it is non-null from construction on.
        /// </summary>
        private UC_PTZContain UcPTZContain = new UC_PTZContain();
        public UC_DeviceTreeMain()
        {
            this.InitializeComponent();
        }


        private void UC_DeviceTreeMain_Load(object sender, EventArgs e)
        {
            torroRix.Comm.LogManager.WriteTraceLog("ready new  UC_DevTree ");
            ucDevTree = new UC_DevTree();
            torroRix.Comm.LogManager.WriteTraceLog("ready new  UC_DevTree ");
            // Every message the tree raises is forwarded through ucDevTree_OnSendInstruct with the
            // tree's own control ID and arguments.
            ucDevTree.OnSendInstruct += new torroRix.Interface.SendInstructDelegate(ucDevTree_OnSendInstruct);

            ucDevTree.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContent.Controls.Add(ucDevTree);

            UcPTZContain.OnPtzControl += new UC_PTZContain.PtzControlDelegate(UcPTZContain_OnPtzControl);
            pnlContent.Controls.Add(UcPTZContain);
            UcPTZContain.Dock = System.Windows.Forms.DockStyle.Fill;
            // Starts hidden so the tree shows first, matching m_PTZSwitchShowFlag starting false.
            UcPTZContain.Visible = false;
            ucDevTree.SetLanguageType();
            UcPTZContain.SetLanguageType();
        }


        #region IUC_DevTree 成员
        /// <summary>
        /// 发送云台控制数据
        /// </summary>
        /// <param name="nCommand"></param>
        /// <param name="Param1"></param>
        private void UcPTZContain_OnPtzControl(VideoPtzCommand nCommand, short Param1)
        {
            PtzModel oDevPTZV2 = new PtzModel();
            oDevPTZV2.CmdParam = (int)Param1;
            oDevPTZV2.CmdValue = nCommand;
            // Speed is fixed at 50 and the window index at -1 for every PTZ command; only the
            // command and its parameter come from the panel, and all go to control ID "20002".
            oDevPTZV2.PtzSpeed = 50;
            oDevPTZV2.WindowIndex = -1;
            FireOnSendInstruct("20002", MsgType.EN_DVS_BEENPTZCTRL_VALUE, oDevPTZV2);
        }


        #endregion

        #region ISystemControl 成员

        private void uC_SwichPTZ1_OnImageChick(object sender, EventArgs e)
        {
            // The click handler ignores its arguments, so passing nulls toggles the view just as a
            // panel click would.
            this.uC_SwichPTZ1_MouseClick(null, null);
        }

        private void ucDevTree_OnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            FireOnSendInstruct(ControlId, oMsgType, ParameterObject);
        }


        /// <summary>
        /// 处理来自主控件的通知 
        /// </summary>
        /// <param name="oMsgType"></param>
        /// <param name="ParameterObject"></param>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            switch (oMsgType)
            {
                case MsgType.MsgType_VideoPara:
                case MsgType.EN_GET_SERVECONFIG_VALUE:
                    // Server config and the selected window's picture settings go to both children;
                    // all others go to the tree only.
                    UcPTZContain.SendInstruct(oMsgType,ParameterObject);
                    ucDevTree.SendInstruct(oMsgType, ParameterObject);
                    break;
                default:
                    ucDevTree.SendInstruct(oMsgType, ParameterObject);
                    break;
            }
        }
        public event SendInstructDelegate OnSendInstruct;


        private void FireOnSendInstruct(String ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
            {
                this.OnSendInstruct.Invoke(ControlId, oMsgType, ParameterObject);
            }
        }
        string ISystemControl.SystemControlId
        {
            get
            {
                // Returns the public constant "20001", so callers through the interface and direct
                // callers see the same ID.
                return SystemControlId;
            }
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
        #endregion
        private bool m_PTZSwitchShowFlag = false;//ptz控制区显示状态
        /// <summary>
        /// 实现PTZ功能区与设备树区的切换功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uC_SwichPTZ1_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click flips the flag, then shows exactly one of the two children, both docked
            // to fill the panel.
            m_PTZSwitchShowFlag = !m_PTZSwitchShowFlag;
            if (m_PTZSwitchShowFlag)
            {
                ucDevTree.Visible = false;
                UcPTZContain.Visible = true;
            }
            else
            {
                ucDevTree.Visible = true;
                UcPTZContain.Visible = false;
            }
        }

        /// <summary>
        /// 设置语言类型
        /// </summary>
        public void SetLanguageType()
        {
            // The tree is null until Load runs, so a language change before then updates only the
            // PTZ panel.
            if (ucDevTree != null)
            {
                ucDevTree.SetLanguageType();
            }
            if (UcPTZContain != null)
            {
                UcPTZContain.SetLanguageType();
            }
        }
    }
}
