/*
 * Holds one device's details as get/set properties over private fields: camera id and name, host
 * id, login name and password, place, online flag, factory and device type, PTZ flag, partner id,
 * connection type, channel number, and audio and video formats. The only initializer is CameraID's
 * explicit null, so strings start null, booleans false and Channelno 0. Nothing here validates or
 * converts values.
 */
namespace torroRix.Comm.Model.Video
{
    public class WebRespDeviceDetailModel
    {

        /// <summary>
        /// Explicitly null, the same as the default for every other string here; these strings
        /// start null, not "" as in VideoModel.
        /// </summary>
        private string _cameraID = null;
        /// <summary>
        /// Spelled CameraID, while VideoModel uses CameraId, so a copy that matches names exactly,
        /// case included, will skip it.
        /// </summary>
        public string CameraID
        {
            get { return _cameraID; }
            set { _cameraID = value; }
        }


            /// <summary>
            /// 镜头名称
            /// </summary>
            private string _CameraName;
            public string CameraName
            {
                get { return _CameraName; }
                set { _CameraName = value; }
            }
          /// <summary>
        /// 设备通道地址
        /// </summary>
            private string _hostId;
        public string HostId
        {
            get { return _hostId; }
            set { _hostId = value; }
        }

        /// <summary>
        /// 系统用户名
        /// </summary>
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }


        # region 密码----     
        /// <summary>
        /// 密码
        /// </summary>
        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        #endregion

        #region 地理位置----     
        /// <summary>
        /// 地理位置
        /// </summary>
        private string _place;
        public string Place
        {
            get { return _place; }
            set { _place = value; }
        }
        #endregion

        

        # region 是否在线----     
        /// <summary>
        /// 是否在线
        /// </summary>
        private bool _isOnline;
        /// <summary>
        /// False until set, so an unfilled object reads as offline.
        /// </summary>
        public bool IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }
        #endregion

        # region 设备厂家----     
        /// <summary>
        /// 设备厂家
        /// </summary>
        private string _factoryType;
        public string FactoryType
        {
            get { return _factoryType; }
            set { _factoryType = value; }
        }
        #endregion

        private string _deviceType;
        public string DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        # region ptz是否支持云台控制----     
        /// <summary>
        /// ptz是否支持云台控制
        /// </summary>
        private bool _ptz;
        /// <summary>
        /// Also false until set, so unfilled objects report no PTZ support.
        /// </summary>
        public bool Ptz
        {
            get { return _ptz; }
            set { _ptz = value; }
        }
        #endregion

        private string _partnerid;
        /// <summary>
        /// Partnerid and Conntype differ in casing from VideoModel's PartnerId and ConnType.
        /// </summary>
        public string Partnerid
        {
            get { return _partnerid; }
            set { _partnerid = value; }
        }

        /// <summary>
        /// 与设备连接方式：网络
        /// </summary>
        private string _conntype;
        /// <summary>
        /// A string, so any connection code is held as text.
        /// </summary>
        public string Conntype
        {
            get { return _conntype; }
            set { _conntype = value; }
        }


        /// <summary>
        /// 视频通道号
        /// </summary>
        private int _channelno;
        /// <summary>
        /// An int starting at 0, so an unset channel cannot be told from channel 0.
        /// </summary>
        public int Channelno
        {
            get { return _channelno; }
            set { _channelno = value; }
        }
        /// <summary>
        /// 视频编码格式
        /// </summary>
        private string _videoFormat;
        public string VideoFormat
        {
            get { return _videoFormat; }
            set { _videoFormat = value; }
        }
        /// <summary>
        /// 音频编码格式
        /// </summary>
        private string _audioFormat;

        public string AudioFormat
        {
            get { return _audioFormat; }
            set { _audioFormat = value; }
        }
    }
}
