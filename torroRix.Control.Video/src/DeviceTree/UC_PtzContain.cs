/*
 * Hosts a single PTZ control inside a panel that fills the container, lets the user drag it with
 * the left mouse button, and re-raises its PTZ commands to this container's subscribers. The inner
 * control is created along with the container, but its mouse and PTZ events are subscribed, and it
 * is added to the panel, only in the Load handler, so nothing is relayed before Load runs. A
 * mouse-down stores the press in a shared field, and the move and release handlers shift the inner
 * control by the pointer's travel from that point. Instructions from outside are filtered and then
 * passed down to the inner control.
 */
using System;
using System.Windows.Forms;
using torroRix.Interface;
using torroRix.Comm.Enums;
namespace torroRix.Control.Video.DeviceTree
{
    /// <summary>
    /// 云台容器
    /// </summary>
    public partial class UC_PTZContain : System.Windows.Forms.UserControl, torroRix.Interface.ISystemControl
    {
        #region 字段
        /// <summary>
        /// Ptz控制句柄
        /// </summary>
        public delegate void PtzControlDelegate(Comm.Enums.VideoPtzCommand nCommand, short Param1);

        /// <summary>
        /// Ptz控制事件
        /// </summary>
        public event PtzControlDelegate OnPtzControl;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_PTZContain()
        {
            InitializeComponent();
        }
        #endregion

        #region 云台变量
        /// <summary>
        /// Ptz自生
        /// </summary>
        private UC_PTZ m_UcPTZ = new UC_PTZ();
        #endregion


        #region 事件
        #region 加载
        private void UC_PTZContain_Load(object sender, EventArgs e)
        {
            // The three mouse handlers share oMouseEventArgs: the down handler records it, and the
            // move and up handlers read it, so dragging depends on a mouse-down from the inner
            // control coming first.
            m_UcPTZ._OnMouseDown += new UC_PTZ.OnMouseDownDelegate(m_UcPTZ_OnMouseDown);
            m_UcPTZ._OnMouseMove += new UC_PTZ.OnMouseMoveDelegate(m_UcPTZ_OnMouseMove);
            m_UcPTZ._OnMouseUp += new UC_PTZ.OnMouseUpDelegate(m_UcPTZ_OnMouseUp);
            m_UcPTZ.OnPtzControl += new UC_PTZ.PtzControlDelegate(m_UcPTZ_OnPtzControl);
            panelPTZ.Controls.Add(m_UcPTZ);
            // SetLanguageType is also public, so a host can call it again later to refresh the
            // inner control's text after a language change.
            SetLanguageType();
        }
        public void SetLanguageType()
        {
            if (m_UcPTZ != null)
            {
                m_UcPTZ.SetLanguageType();
            }
        }
        #endregion

        #region 鼠标事件
        /// <summary>
        /// 鼠标弹起
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">MouseEventArgs参数</param>
        private void m_UcPTZ_OnMouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release moves the control. The new position is the current
            // location shifted by how far the pointer moved from the stored mouse-down point.
            // Unlike the move handler, the bound here is the whole container, so any top-left
            // corner inside it is accepted even if the control then reaches past the right or
            // bottom edge.
            if (e.Button == MouseButtons.Left)
            {
                System.Drawing.Point newLocation = m_UcPTZ.Location;
                newLocation.Offset(e.Location.X - oMouseEventArgs.Location.X, e.Location.Y - oMouseEventArgs.Location.Y);
                if (new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), this.Size).Contains(newLocation))
                {
                    m_UcPTZ.Location = newLocation;
                }
            }
        }
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">MouseEventArgs参数</param>
        private void m_UcPTZ_OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Drawing.Point newLocation = m_UcPTZ.Location;
                newLocation.Offset(e.Location.X - oMouseEventArgs.Location.X, e.Location.Y - oMouseEventArgs.Location.Y);
                // The rectangle bounds the top-left corner so that the whole inner control stays
                // inside the container, and Rectangle.Contains excludes its right and bottom
                // edges. For example, a container 193 wide and an inner control 150 wide give a
                // rectangle 43 wide, so X from 0 to 42 is accepted and 43 is rejected. A rejected
                // move leaves the control where it was instead of clamping it to the edge.
                if (new System.Drawing.Rectangle(0, 0, this.Width - m_UcPTZ.Width, this.Height - m_UcPTZ.Height).Contains(newLocation))
                {
                    m_UcPTZ.Location = newLocation;
                }
            }
        }
        /// <summary>
        /// Mouse-down arguments kept between events. Its Location is the reference point for the
        /// offsets computed on move and on release.
        /// </summary>
        System.Windows.Forms.MouseEventArgs oMouseEventArgs;
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">MouseEventArgs参数</param>
        private void m_UcPTZ_OnMouseDown(object sender, MouseEventArgs e)
        {
            oMouseEventArgs = e;
        }

        private void m_UcPTZ_MouseDown(object sender, MouseEventArgs e)
        {
            oMouseEventArgs = e;
        }

        private void m_UcPTZ_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (MouseButtons == System.Windows.Forms.MouseButtons.Left)
                {
                    System.Drawing.Point p = System.Windows.Forms.Control.MousePosition;
                    p.Offset(m_MouseOffset.X, m_MouseOffset.Y);
                    System.Drawing.Point p1 = panelPTZ.PointToClient(p);
                    if (p1.Y < 0 || (p1.Y + m_UcPTZ.Height) > panelPTZ.Height)
                    {
                        return;
                    }
                    if (p1.X < 0 || (p1.X + m_UcPTZ.Width) > panelPTZ.Width)
                    {
                        return;
                    }
                    m_UcPTZ.Location = p1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, torroRix.Comm.Language.LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT);
            }
        }
        private System.Drawing.Point m_MouseOffset;
        private void m_UcPTZ_MouseUp(object sender, MouseEventArgs e)
        {
            System.Drawing.Point newLocation = m_UcPTZ.Location;
            newLocation.Offset(e.Location.X - m_MouseOffset.X, e.Location.Y - m_MouseOffset.Y);
            if (new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), this.Size).Contains(newLocation))
            {
                m_UcPTZ.Location = newLocation;
            }
            else
            {
                MessageBox.Show("");
            }
        }
        #endregion
        /// <summary>
        /// Ptz控制消息
        /// </summary>
        /// <param name="nCommand"></param>
        /// <param name="Param1"></param>
        private void m_UcPTZ_OnPtzControl(Comm.Enums.VideoPtzCommand nCommand, short Param1)
        {
            // Re-raises the inner control's PTZ command and parameter unchanged. When nobody has
            // subscribed, the command is dropped.
            if (OnPtzControl != null)
                OnPtzControl(nCommand, Param1);
        }

        #endregion

        /// <summary>
        /// Only button-tip messages and picture settings are forwarded to the inner control. All other
        /// message types are ignored.
        /// </summary>
        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            switch (oMsgType)
            {
                case MsgType.MsgType_VideoPara:
                case MsgType.SetPTZContianButtonTip:
                    // Both accepted message types share this one call, which passes the original
                    // type and parameter object down unchanged.
                    m_UcPTZ.SendInstruct(oMsgType, ParameterObject);
                    break;
                default:
                    break;
            }
        }

        #region 事件消息向上传递
        /// <summary>
        /// 当需要向Main发送信息时触发
        /// </summary>
        public event SendInstructDelegate OnSendInstruct = null;

        /// <summary>
        /// OnSendInstruct事件触发方法，用于简化事件调用过程
        /// </summary>
        /// <param name="ControlId">控件ID</param>
        /// <param name="oMsgType">需要发送的命令类型</param>
        /// <param name="ParameterObject">需要发送的参数值</param>
        private void FireOnSendInstruct(string ControlId, MsgType oMsgType, object ParameterObject)
        {
            if (OnSendInstruct != null)
                OnSendInstruct(ControlId, oMsgType, ParameterObject);
        }
        #endregion

        #region ISystemControl 成员

        /// <summary>
        /// Both ISystemControl members return an empty string, and assigning ControlTitle has no
        /// effect.
        /// </summary>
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

        #endregion
    }
}
