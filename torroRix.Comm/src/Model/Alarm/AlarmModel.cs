/*
 * Holds one alarm report: its type, the device's IP and port, user name and device id.
 */
namespace torroRix.Comm.Model.Alarm
{
    public class AlarmModel
    {
        //报警类型
        public string AlarmType = "";
        //报警IP
        public string IP = "";
        //报警设备端口
        public int Port;
        public string UserName = "";
        //设备Id
        public string DeviceID = "";
    }
}
