/*
 * Holds one video device's connection, login and capability settings as plain properties with no
 * validation, plus GetKey, which joins address, port, user-selected device type and Uid into an
 * identity string. Some strings start empty (ChannelId, OemDeviceType, UserDeviceType,
 * VideoFormat, AudioFormat, GroupName) while others such as HostId, IpAddress and Uid start null,
 * so readers must handle both. ConnType and NetType start at non-zero defaults.
 */
namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// 设备Model
    /// </summary>
    public class DvsModel
    {
        /// <summary>
        /// 远程回放的最大路数
        /// </summary>
        private int _DownloadTaskUpperLimit = 1;
        /// <summary>
        /// Starts at 1; the setter stores any value, including 0 or negatives, with no check.
        /// </summary>
        public int DownloadTaskUpperLimit
        {
            get { return _DownloadTaskUpperLimit; }
            set { _DownloadTaskUpperLimit = value; }
        }

        /// <summary>
        /// 记录ID
        /// </summary>
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 设备ID
        /// </summary>
        private string _hostId;
        public string HostId
        {
            get { return _hostId; }
            set { _hostId = value; }
        }



        /// <summary>
        /// 设备的通道ID
        /// </summary>
        private string _ChannelId = "";
        public string ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }



        /// <summary>
        /// 设备名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 组ID
        /// </summary>
        private string _groupId;
        public string GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        private string _ipAddress;
        /// <summary>
        /// IpAddress, Port, UserDeviceType and Uid all feed GetKey, so changing any of them changes
        /// the key this object reports.
        /// </summary>
        public string IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// 端口
        /// </summary>
        private int _port;
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        /// <summary>
        /// UID
        /// </summary>
        private string _uid;
        public string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        private string _pwd;
        public string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        private int _state;
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 设备厂商类型
        /// </summary>
        private string _provideType;

        /// <summary>
        /// 访问设备的厂商
        /// </summary>
        private string _OemDeviceType = "";
        /// <summary>
        /// Kept apart from UserDeviceType; GetKey reads only UserDeviceType, so two objects that
        /// differ only here report the same key.
        /// </summary>
        public string OemDeviceType
        {
            get { return _OemDeviceType; }
            set { _OemDeviceType = value; }
        }

        /// <summary>
        /// 用户选择的厂商类型
        /// </summary>
        private string _UserDeviceType = "";
        public string UserDeviceType
        {
            get { return _UserDeviceType; }
            set { _UserDeviceType = value; }
        }
        /// <summary>
        /// 视频通道数
        /// </summary>
        private int _videoChlNum;
        /// <summary>
        /// Channel counts are plain ints with no link to ChannelId or to each other; nothing here
        /// checks them against the device.
        /// </summary>
        public int VideoChlNum
        {
            get { return _videoChlNum; }
            set { _videoChlNum = value; }
        }

        /// <summary>
        /// 报警输入通道数
        /// </summary>
        private int _inputChlNum;
        public int InputChlNum
        {
            get { return _inputChlNum; }
            set { _inputChlNum = value; }
        }

        /// <summary>
        /// 报警输出通道数
        /// </summary>
        private int _outputChlNum;
        public int OutputChlNum
        {
            get { return _outputChlNum; }
            set { _outputChlNum = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private string _createDate;
        /// <summary>
        /// Dates are kept as strings with no format enforced, so comparing or sorting them works
        /// only if every writer uses the same format.
        /// </summary>
        public string CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// 上次使用时间
        /// </summary>
        private string _lastDate;
        public string LastDate
        {
            get { return _lastDate; }
            set { _lastDate = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private string _modifyDate;
        public string ModifyDate
        {
            get { return _modifyDate; }
            set { _modifyDate = value; }
        }

        /// <summary>
        /// Reads and writes the _provideType field declared further up, so FactoryType has no field
        /// of its own under that name.
        /// </summary>
        public string FactoryType
        {
            get { return _provideType; }
            set { _provideType = value; }
        }

        /// <summary>
        /// 视频格式 P制还是N制
        /// </summary>
        private string _VideoFormat = "";
        public string VideoFormat
        {
            get { return _VideoFormat; }
            set { _VideoFormat = value; }
        }

        /// <summary>
        /// 音频格式 ADPCM
        /// </summary>
        private string _AudioFormat = "";
        public string AudioFormat
        {
            get { return _AudioFormat; }
            set { _AudioFormat = value; }
        }

        /// <summary>
        /// 组名 这个字段是从组表中读取的
        /// </summary>
        private string _GroupName = "";
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        /// <summary>
        /// 连接类型CMS或者GIS
        /// </summary>
        private string _ConnType = Enums.ConnectType.CMS.ToString();
        /// <summary>
        /// Holds an enum member name as text, starting as the name of Enums.ConnectType.CMS; checks
        /// against it are string comparisons and must use the member's exact spelling.
        /// </summary>
        public string ConnType
        {
            get { return _ConnType; }
            set { _ConnType = value; }
        }
        /// <summary>
        /// 0代表静态IP 1代表DHCP动态iP
        /// </summary>
        private int _NetType = 1;
        /// <summary>
        /// Starts at 1, the DHCP value per the field comment, not at 0.
        /// </summary>
        public int NetType
        {
            get { return _NetType; }
            set { _NetType = value; }
        }

        /// <summary>
        /// 获取Key值
        /// </summary>
        /// <returns></returns>
        public string GetKey()
        {
            return IpAddress + "_" + Port + "_" + UserDeviceType + "_" + Uid;
        }
    }
}
