/*
 * Pairs a message type with an untyped parameter. A receiver must cast ParameterObject to the type
 * that goes with MsgType, and a wrong cast fails only at run time.
 */
namespace torroRix.Comm.Model
{
    public class MsgModel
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
        /// <summary>
        /// 参数对象
        /// </summary>
        private object _ParameterObject;

        public object ParameterObject
        {
            get { return _ParameterObject; }
            set { _ParameterObject = value; }
        }
    }
}
