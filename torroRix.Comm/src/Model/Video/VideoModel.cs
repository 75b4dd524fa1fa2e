/*
 * Holds the parameters for one live video request as get/set properties over private fields, most
 * of them strings even for numeric codes. Defaults are StreamInfo "av_stream", FactoryType "1",
 * StreamType "0", ConnType "2", H264 video and SPEEX audio, WindowIndex -1 and NetType "1".
 * ObjextEx is the only property Json.NET skips.
 */
using torroRix.Comm;

namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// VideoModel    视频参数定义
    /// </summary>
    public class VideoModel
    {

        private string _IpAddress = "";
        private int _port = 0;
        private string _SessionId = "";
        private string _GUID = "";
        private string _Uid = "";
        private string _Pwd = "";
        /// <summary>
        /// FactoryType, StreamType, ConnType, Command and NetType hold numeric codes as strings, so
        /// compare them as text: "1", not 1.
        /// </summary>
        private string _FactoryType = "1";
        private int _Number = 0;
        private string _StreamType = "0";
        private string _ConnType = "2";
        /// <summary>
        /// "av_stream" here, where VideoReplayModel defaults to "file_stream".
        /// </summary>
        private string _StreamInfo = "av_stream";
        private string _CameraName = "";
        private string _CameraId = "";
        private string _version = "1";
        /// <summary>
        /// -1 is the default, distinct from every non-negative window number.
        /// </summary>
        private int _WindowIndex = -1;
        private string _DeviceType = "0";
        private string _VideoFormat = "H264";
        /// <summary>
        /// These codec defaults match VideoReplayModel's.
        /// </summary>
        private string _AudioFormat = "SPEEX";
        private string _PartnerId = "";
        private string _ParentName = "";
        /// <summary>
        /// Defaults to "", while VideoReplayModel presets "ZALTABEX001".
        /// </summary>
        private string _UserDeviceType = "";
        private string _Command = "1";
        private object _ObjextEx = null;
        /// <summary>
        /// A string that starts empty, while the Param classes use int operatertype fields.
        /// </summary>
        private string _operatertype = "";
        private string _NetType = "1";//网络类型 1公网(默认)2内网

        [Newtonsoft.Json.JsonIgnore] // the caller's payload (e.g. a tree node) is not part of the request
        public object ObjextEx
        {
            get { return _ObjextEx; }
            set { _ObjextEx = value; }
        }
			public string IpAddress
			{
				get{ return _IpAddress;}
				set{ _IpAddress = value;}
			}
			public int Port
			{
				get{ return _port;}
				set{ _port = value;}
			}
			public string SessionId
			{
				get{ return _SessionId;}
				set{ _SessionId = value;}
			}
			public string GUID
			{
				get{ return this._GUID;}
				set{ this._GUID = value;}
			}
			public string Uid
			{
				get{ return _Uid;}
				set{ _Uid = value;}
			}
			public string Pwd
			{
				get{ return _Pwd;}
				set{ _Pwd = value;}
			}
			public string FactoryType
			{
				get{ return _FactoryType;}
				set{ _FactoryType = value;}
			}
			public int Number
			{
				get{ return _Number;}
				set{ _Number = value;}
			}
			public string StreamType	
			{
				get{ return _StreamType;}
				set{ _StreamType = value;}
			}
			public string ConnType
			{
				get{ return _ConnType;}
				set{ _ConnType = value;}
			}
			public string StreamInfo
			{
				get{ return _StreamInfo;}
				set{ _StreamInfo = value;}
			}

			public string CameraName
			{
				get{ return _CameraName;}
				set{ _CameraName = value;}
			}
			public string CameraId
			{
				get{ return _CameraId;}
				set{ _CameraId = value;}
			}
			/// <summary>
			/// If serialized with Json.NET defaults, properties are written under their C# names.
			/// Lowercase version and operatertype therefore keep lowercase keys, and renaming any
			/// property changes the JSON.
			/// </summary>
			public string version
			{
				get{ return _version;}
				set{ _version = value;}
			}
			public int WindowIndex
			{
				get{ return _WindowIndex;}
				set{ _WindowIndex = value;}
			}
			public string DeviceType
			{
				get{ return _DeviceType;}
				set{ _DeviceType = value;}
			}
			public string VideoFormat
			{
				get{ return _VideoFormat;}
				set{ _VideoFormat = value;}
			}
			public string AudioFormat
			{
				get{ return _AudioFormat;}
				set{ _AudioFormat = value;}
			}
			public string PartnerId
			{
				get{ return _PartnerId;}
				set{ _PartnerId = value;}
			}

			public string ParentName
			{
				get{ return _ParentName;}
				set{ _ParentName = value;}
			}
			public string UserDeviceType
			{
				get{ return _UserDeviceType;}
				set{ _UserDeviceType = value;}
			}
			public string Command
			{
				get{ return _Command;}
				set{ _Command = value;}
			}

			public string operatertype
			{
				get{ return _operatertype;}
				set{ _operatertype = value;}
			}
			public string NetType
			{
				get{ return _NetType;}
				set{ _NetType = value;}
			}
        
    }
}
