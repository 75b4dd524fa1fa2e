namespace torroRix.Comm.Model
{
    /// <summary>
    /// Answer of a control or service to a request: the message type, its result code, the object
    /// it carries and a text (JSON or XML) that goes with it.
    /// </summary>
    public class ResponseMsgModel
    {
        private Enums.MsgType _MsgType;
        /// <summary>
        /// 消息类型
        /// </summary>
        public Enums.MsgType MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        private Enums.ErrorCode _ErroCode;
        /// <summary>
        /// 返回码
        /// </summary>
        public Enums.ErrorCode ErroCode
        {
            get { return _ErroCode; }
            set { _ErroCode = value; }
        }

        private object _ObjectEx;
        /// <summary>
        /// 扩展对象
        /// </summary>
        public object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }

        private string _Remark = "";
        /// <summary>
        /// 备注（JSON或XML文本）
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }
}
