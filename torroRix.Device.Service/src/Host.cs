/*
 * Routes an instruction by device-type string; only "gie" is handled and forwarded to
 * GIEContainer, and any other type is silently ignored.
 */
using torroRix.Comm.Enums;
using torroRix.Device.Service.Video;

namespace torroRix.Device.Service
{
    public class Host
    {
        public static void SendInstruct(string Devicetype, MsgType oMsgType, object ParameterObject)
        {
            switch(@Devicetype)
            {
                case "gie":
                    GIEContainer.SendInstruct(oMsgType, ParameterObject);
                    break;
            }
        }

    }
}
