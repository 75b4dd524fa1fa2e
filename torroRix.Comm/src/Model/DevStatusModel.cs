namespace torroRix.Comm.Model
{
    /// <summary>
    /// Status record with default values: port 80, user name admin and window 1. IP and the IDs
    /// start empty, not null.
    /// </summary>
    public class DevStatusModel
    {
        /// <summary>
        /// 设备状态
        /// </summary>
        public int DeviceStatus = 8;
        /// <summary>
        /// 窗口编号
        /// </summary>
        public int WndIndex = 1;
        /// <summary>
        /// IP地址
        /// </summary>
        public string IP = "";
        /// <summary>
        /// 端口
        /// </summary>
        public int Port = 80;
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName = "admin";
        /// <summary>
        /// 设备ID
        /// </summary>
        public string DeviceID = "";
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID = "";
    }
}
