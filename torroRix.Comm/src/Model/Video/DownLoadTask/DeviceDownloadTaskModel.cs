namespace torroRix.Comm.Model.Video.DownLoadTask
{
    /// <summary>
    /// 设备下载任务对象
    /// </summary>
    public class DeviceDownloadTaskModel
    {
        private string _IpAddress = "";//IP地址
        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }
        private string _hostID;//设备Id
        public string HostID
        {
            get { return _hostID; }
            set { _hostID = value; }
        }
        private string _videoChannelID;//视频通道Id
        /// <summary>
        /// 视频通道Id
        /// </summary>
        public string VideoChannelID
        {
            get { return _videoChannelID; }
            set { _videoChannelID = value; }
        }
        private string _taskID;//任务Id
        public string TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }
        private int _port;//服务端口
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        private string _Uid = "";//设备Uid
        public string Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        private int _Number;//设备通道Number
        public int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }
        /// <summary>
        /// Defaults to "ZALTABEX001" and is part of Key, so changing the default changes the keys of new
        /// tasks.
        /// </summary>
        private string _DeviceType = "ZALTABEX001";//设备类型（DVS或者IPC或者IO）
        public string DeviceType
        {
            get { return _DeviceType; }
            set { _DeviceType = value; }
        }
        private string _DeviceId = "";//设备Id
        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }
        /// <summary>
        /// Recomputed on every read from IpAddress, Port, Uid, DeviceType, DeviceId and Number, so
        /// a value set here is lost on the next get. Example: "host_8000_u1_ZALTABEX001_d1_2".
        /// </summary>
        private string _key;//Key Field
        public string Key
        {
            get { _key = IpAddress + "_" + Port + "_" + Uid + "_" + DeviceType + "_" + DeviceId + "_" + _Number; return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Returns Key, so list controls show the task by its composite key.
        /// </summary>
        public override string ToString()
        {
            return Key;
        }
    }
}
