using System.Collections.Generic;
using System.Windows.Forms;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Control;
using torroRix.Interface;

namespace torroRix.UITemplate
{
    /// <summary>
    /// 实时界面模板：按控件ID转发各画面之间的消息
    /// Controls are registered by their SystemControlId. A message is handed to the target's
    /// SendInstruct synchronously (on the UI thread), so the sender can read the answer as soon as
    /// SendInstructEx returns. IDs no registered control holds go to the owner through OnSendInstruct.
    /// </summary>
    public class UC_UITemplateRealTime : UserControl
    {
        private Dictionary<string, ISystemControl> dictControl = new Dictionary<string, ISystemControl>();

        /// <summary>
        /// 未注册的控件ID（如主界面10006）交给所属窗体处理
        /// </summary>
        public event SendInstructDelegate OnSendInstruct;

        /// <summary>
        /// 注册控件
        /// </summary>
        public void Register(ISystemControl oControl)
        {
            lock (dictControl)
            {
                dictControl[oControl.SystemControlId] = oControl;
            }
            oControl.OnSendInstruct += SendInstructEx;
        }

        /// <summary>
        /// 发送消息到指定控件
        /// </summary>
        public void SendInstructEx(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SendInstructDelegate(SendInstructEx), ControlId, oMsgType, ParameterObject);
                return;
            }

            ISystemControl oControl = null;
            lock (dictControl)
            {
                dictControl.TryGetValue(ControlId ?? "", out oControl);
            }
            if (oControl != null)
            {
                oControl.SendInstruct(oMsgType, ParameterObject);
            }
            else if (OnSendInstruct != null)
            {
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
            }
        }

        /// <summary>
        /// 显示系统消息
        /// </summary>
        public void ShowMessage(ShowMsgModel oShowMsgModel)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                new FrmShowMsg(oShowMsgModel).Show();
            }));
        }
    }
}
