/*
 * The designer builds a device tree with one expanded root and three child nodes, framed by panels
 * on every side. It also exposes ISystemControl. The shown ISystemControl members and handlers do
 * nothing.
 */
using System;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm;

namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 视图的左边显示设备树
    /// </summary>
    public partial class UC_VideoTree : UserControl, ISystemControl
    {
        public UC_VideoTree()
        {
            InitializeComponent();

        }
        #region ISystemControl 成员
        private void UC_VideoTree_Load(object sender, EventArgs e)
        {

        }

        public void SetLanguageType()
        {
        }

        public void SendInstruct(torroRix.Comm.Enums.MsgType oMsgType, object ParameterObject)
        {
        }

        public event torroRix.Interface.SendInstructDelegate OnSendInstruct;

        public string SystemControlId
        {
            // Always null, so callers get no id from this control.
            get { return null; }
        }

        public string ControlTitle
        {
            get;
            set;
        }
        #endregion

        private void advtreeDevList_MouseUp(object sender, MouseEventArgs e)
        {

        }

    }
}
