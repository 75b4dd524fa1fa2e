using torroRix.Comm.Enums;

namespace torroRix.Interface
{
    /// <summary>
    /// Raised by a control to send a message to the control with the given id.
    /// </summary>
    public delegate void SendInstructDelegate(string ControlId, MsgType oMsgType, object ParameterObject);

    /// <summary>
    /// A screen part that the router addresses by its SystemControlId.
    /// </summary>
    public interface ISystemControl
    {
        string SystemControlId { get; }
        string ControlTitle { get; set; }
        void SetLanguageType();
        void SendInstruct(MsgType oMsgType, object ParameterObject);
        event SendInstructDelegate OnSendInstruct;
    }
}
