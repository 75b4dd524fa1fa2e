/*
 * Holds the parameters for one recorded-video replay or download, as get/set properties over
 * private fields with defaults set at construction. Unlike VideoModel, it carries a time range,
 * file and source settings, a DownloadState, and a total size. Clone makes a shallow
 * member-by-member copy, so a caller can vary one request without touching the original. ObjectEx
 * is kept out of Json.NET output.
 */
using System;
using torroRix.Comm;
namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// VideoModel    视频录像回放参数定义及设置
    /// </summary>
    public class VideoReplayModel:ICloneable
    {
        /// <summary>
        /// 视频回放设备的状态
        /// </summary>
        private Enums.DownloadState _DownloadState = Enums.DownloadState.Downloading;
        private string _IpAddress = "";//流媒体服务器IP
        private int _port = 0;// 流媒体服务端口号  
        private int _Number = 0;
        private string _SessionId = "";// GOP系统提供唯一凭证  
        private string _GUID = "";// 镜头设备唯一码  GOP平台内部定义为CameraId，场景中习惯称为设备GUID  
        private string _Uid = "";  // 系统用户名  
        private string _Pwd = "";// 系统密码， 通过SessonId获取到   
        private string _StreamType = "0";// 码流要求：0高清（视频格式和音频格式可选）（默认）/1标清（视频格式和音频格式可选）/2流畅  3  低码率5 M30/4 720PS2,后面留给厂家自己定义   /5  1080PS2    /6  720PS2   /7D1（120w）   /8标清流畅（240w）  
        private string _ConnType = "2";// 与设备连接方式： 0.公网   1.私网   2.自动（默认）   
        private string _StreamInfo = "file_stream";//直播或回放: file_stream代表回放 av_stream 代表实时监控      
        /// <summary>
        /// StartTime and EndTime each read DateTime.Now separately when the object is built, so
        /// EndTime can be a few ticks later. Both are local time and form an empty range until set.
        /// </summary>
        private DateTime _StartTime = System.DateTime.Now;
        private DateTime _EndTime = System.DateTime.Now;// 录像查询条件：开始时间 结束时间  
        private string _RecordType = "";//录像类型：front预录像，ssp容灾录。默认从ssp查   
        private string _FactoryType = "1";//设备厂家：1.ZALTABEX  默认为1 
        /// <summary>
        /// Values such as "-1" and "0" are codes held as text; set them as strings, not numbers.
        /// </summary>
        private string _FileType = "-1";//录像回放类型：-1 全部/文件包括前端  0 文件 1 时间段(日历)  
        private string _PlayType = "";//回放类型： 0回放   
        private string _DataSource = "0";//数据来源 0  mdds   1 ssp      
        private string _ProviderType = "2";//2平台用户，3应用系统      
        private int _WindowIndex = -1;// 录像回放窗口号  
        private string _CameraName = "";// 镜头名称  
        private string _DeviceType = "";// 设备类型 DVR/DVS/IPC/门禁等  
        private string _CameraId = "";//镜头ID  
        private string _version = "1"; // 版本
        private string _DownloadType = "1";//下载形式 从平台下载（只能同一个平台GOP，SDK方式选择此项）为0 从前端下载为1
        /// <summary>
        /// A fixed absolute path default; DestFilepath reads and writes this field.
        /// </summary>
        private string _Filepath = @"C:\GARRABEX_RecordFiles";
        /// <summary>
        /// Fixed when the object is built: 14 digits of date and time plus 5 digits of fractional
        /// seconds, followed by ".garrabex". It is not refreshed later, and Clone copies it.
        /// </summary>
        private string _FileName = System.DateTime.Now.ToString("yyyyMMddHHmmssfffff") + ".garrabex"; //必须取预定义的文件扩展名 ， 文件路径  
        private string _VideoFormat = "H264"; // 视频编码格式  
        private string _AudioFormat = "SPEEX";// 音频编码格式  
        private string _QueryType = "1";// 视频数据源
        private string _SourceFilePath = "";//源文件路径
        private string _PartnerId = "";//合作商ID
        private string _ParentName = "";//镜头挂靠点名称
        private string _VideoHostId = ""; //DVR设备hostId
        private string _NetType = "1";  //网络类型 1公网(默认)  2内网
        private string _UserDeviceType = "ZALTABEX001";//用户当前登录终端GOP001
        /// <summary>
        /// An int, so sizes above 2,147,483,647 cannot be stored; it starts at 0.
        /// </summary>
        private int _filetotalsize = 0;//下载文件总大小

        private object _ObjectEx = null;

        /// <summary>
        /// Set to Downloading as soon as the object is built.
        /// </summary>
        public Enums.DownloadState DownloadState
        {
            get { return _DownloadState; }
            set { _DownloadState = value; }
        }

        public string IpAddress
        {
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }

        /// <summary>
        /// An int, unlike the string codes, starting at 0.
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public string SessionId
        {
            get { return _SessionId; }
            set { _SessionId = value; }
        }
        /// <summary>
        /// GUID and CameraId are separate fields here; setting one leaves the other unchanged.
        /// </summary>
        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }
        public string Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        public string Pwd
        {
            get { return _Pwd; }
            set { _Pwd = value; }
        }
        public int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }
        public string StreamType
        {
            get { return _StreamType; }
            set { _StreamType = value; }
        }
        public string ConnType
        {
            get { return _ConnType; }
            set { _ConnType = value; }
        }
        public string StreamInfo
        {
            get { return _StreamInfo; }
            set { _StreamInfo = value; }
        }
        /// <summary>
        /// Neither setter compares the two times, so keeping the range in order is up to the
        /// caller.
        /// </summary>
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        public string RecordType
        {
            get { return _RecordType; }
            set { _RecordType = value; }
        }
        public string FactoryType
        {
            get { return _FactoryType; }
            set { _FactoryType = value; }
        }
        public string FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }
        public string PlayType
        {
            get { return _PlayType; }
            set { _PlayType = value; }
        }
        public string DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }
        public string ProviderType
        {
            get { return _ProviderType; }
            set { _ProviderType = value; }
        }
        /// <summary>
        /// -1 until a window is assigned, as in VideoModel.
        /// </summary>
        public int WindowIndex
        {
            get { return _WindowIndex; }
            set { _WindowIndex = value; }
        }
        public string CameraName
        {
            get { return _CameraName; }
            set { _CameraName = value; }
        }
        public string DeviceType
        {
            get { return _DeviceType; }
            set { _DeviceType = value; }
        }
        public string CameraId
        {
            get { return _CameraId; }
            set { _CameraId = value; }
        }
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string DownloadType
        {
            get { return _DownloadType; }
            set { _DownloadType = value; }
        }
        public string SourceFilePath
        {
            get { return _SourceFilePath; }
            set { _SourceFilePath = value; }
        }
        /// <summary>
        /// The property is DestFilepath but its field is _Filepath. If serialized with Json.NET
        /// defaults, DestFilepath and DestFileName are the keys.
        /// </summary>
        public string DestFilepath
        {
            get { return _Filepath; }
            set { _Filepath = value; }
        }
        /// <summary>
        /// Backed by _FileName, whose timestamp is fixed at construction, so two objects built
        /// within the same clock reading get the same default name.
        /// </summary>
        public string DestFileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        [Newtonsoft.Json.JsonIgnore] // the caller's payload (e.g. a tree node) is not part of the request
        public object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }
        /// <summary>
        /// Same H264 and SPEEX defaults as VideoModel.
        /// </summary>
        public string VideoFormat
        {
            get { return _VideoFormat; }
            set { _VideoFormat = value; }
        }
        public string AudioFormat
        {
            get { return _AudioFormat; }
            set { _AudioFormat = value; }
        }
        public string QueryType
        {
            get { return _QueryType; }
            set { _QueryType = value; }
        }
        public string PartnerId
        {
            get { return _PartnerId; }
            set { _PartnerId = value; }
        }
        public string ParentName
        {
            get { return _ParentName; }
            set { _ParentName = value; }
        }
        /// <summary>
        /// Starts empty; VideoModel has no counterpart for it.
        /// </summary>
        public string VideoHostId
        {
            get { return _VideoHostId; }
            set { _VideoHostId = value; }
        }

        /// <summary>
        /// Defaults to "ZALTABEX001", unlike VideoModel, where it defaults to "".
        /// </summary>
        public string UserDeviceType
        {
            get { return _UserDeviceType; }
            set { _UserDeviceType = value; }
 
        }

        /// <summary>
        /// MemberwiseClone copies every field. The DateTimes, ints and DownloadState become
        /// independent, strings are shared but immutable, and ObjectEx points to the same object in
        /// both copies. The result is typed object, so callers cast it back to VideoReplayModel.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// 文件总大小
        /// </summary>
        public int Filetotalsize
        {
            get { return _filetotalsize; }
            set { _filetotalsize = value; }
        }

        /// <summary>
        /// Keeps the same "1" default as VideoModel's NetType.
        /// </summary>
        public string NetType
        {
            get { return _NetType; }
            set { _NetType = value; }
        }
    }
}
