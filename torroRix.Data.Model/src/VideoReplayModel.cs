/*
 * Carries, in one serializable object, everything a replay or download request needs. That covers
 * where to connect and as whom, which camera and time range, the stream, file and play types,
 * where files come from and go, and which window shows the result. There is no logic: each
 * property passes its value straight to and from its own field. No field has an initializer, so
 * strings start null and ints start at zero. Some values that are ints in other models are strings
 * here, so copying them across needs a conversion.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// VideoReplayModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VideoReplayModel
    {
        public VideoReplayModel()
        { }
        #region Model
        /// <summary>
        /// ID, Port, Number, WindowIndex and Filetotalsize are the only int fields; every other
        /// field is a string.
        /// </summary>
        private int _id;
        private string _ipaddress;
        private int _port;
        /// <summary>
        /// SessionId and GUID are separate strings, and nothing here ties one to the other or
        /// checks their format.
        /// </summary>
        private string _sessionid;
        private string _guid;
        private string _uid;
        /// <summary>
        /// Uid and Pwd are plain strings held in memory, and binary serialization writes them along
        /// with every other field.
        /// </summary>
        private string _pwd;
        private int _number;
        /// <summary>
        /// StreamType, ConnType and StreamInfo are free strings, so their allowed values are not
        /// checked here and an unknown value is stored as given.
        /// </summary>
        private string _streamtype;
        private string _conntype;
        private string _streaminfo;
        /// <summary>
        /// StartTime and EndTime are strings, so the time range is neither parsed nor checked for
        /// start before end. Their format is whatever the producer writes.
        /// </summary>
        private string _starttime;
        private string _endtime;
        private string _recordtype;
        private string _factorytype;
        private string _filetype;
        private string _playtype;
        private string _datasource;
        private string _providertype;
        /// <summary>
        /// WindowIndex is an int with no bounds check, so negative values are stored as given.
        /// </summary>
        private int _windowindex;
        private string _cameraname;
        private string _devicetype;
        private string _cameraid;
        private string _version;
        private string _downloadtype;
        /// <summary>
        /// SourceFilePath, DestFilepath and DestFileName are kept apart, and nothing here joins
        /// DestFilepath and DestFileName into one path.
        /// </summary>
        private string _sourcefilepath;
        private string _destfilepath;
        private string _destfilename;
        private string _videoformat;
        private string _audioformat;
        private string _querytype;
        private string _partnerid;
        private string _parentname;
        private string _videohostid;
        private string _userdevicetype;
        /// <summary>
        /// Filetotalsize is an int with no unit stated here, and it defaults to 0.
        /// </summary>
        private int _filetotalsize;
        /// <summary>
        /// NetType is a string here, while Tbl_VideoHost.NetType is an int defaulting to 1. Copying
        /// from a host needs a conversion, and the default becomes "1".
        /// </summary>
        private string _nettype;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string IpAddress
        {
            set { _ipaddress = value; }
            get { return _ipaddress; }
        }
        public int Port
        {
            set { _port = value; }
            get { return _port; }
        }
        public string SessionId
        {
            set { _sessionid = value; }
            get { return _sessionid; }
        }
        public string GUID
        {
            set { _guid = value; }
            get { return _guid; }
        }
        public string Uid
        {
            set { _uid = value; }
            get { return _uid; }
        }
        public string Pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        public string StreamType
        {
            set { _streamtype = value; }
            get { return _streamtype; }
        }
        public string ConnType
        {
            set { _conntype = value; }
            get { return _conntype; }
        }
        public string StreamInfo
        {
            set { _streaminfo = value; }
            get { return _streaminfo; }
        }
        public string StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        public string EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public string RecordType
        {
            set { _recordtype = value; }
            get { return _recordtype; }
        }
        public string FactoryType
        {
            set { _factorytype = value; }
            get { return _factorytype; }
        }
        public string FileType
        {
            set { _filetype = value; }
            get { return _filetype; }
        }
        public string PlayType
        {
            set { _playtype = value; }
            get { return _playtype; }
        }
        public string DataSource
        {
            set { _datasource = value; }
            get { return _datasource; }
        }
        public string ProviderType
        {
            set { _providertype = value; }
            get { return _providertype; }
        }
        public int WindowIndex
        {
            set { _windowindex = value; }
            get { return _windowindex; }
        }
        public string CameraName
        {
            set { _cameraname = value; }
            get { return _cameraname; }
        }
        public string DeviceType
        {
            set { _devicetype = value; }
            get { return _devicetype; }
        }
        public string CameraId
        {
            set { _cameraid = value; }
            get { return _cameraid; }
        }
        /// <summary>
        /// The property is named version in lower case, so any code that finds it by name must use
        /// that exact casing wherever matching is case-sensitive.
        /// </summary>
        public string version
        {
            set { _version = value; }
            get { return _version; }
        }
        public string DownloadType
        {
            set { _downloadtype = value; }
            get { return _downloadtype; }
        }
        public string SourceFilePath
        {
            set { _sourcefilepath = value; }
            get { return _sourcefilepath; }
        }
        public string DestFilepath
        {
            set { _destfilepath = value; }
            get { return _destfilepath; }
        }
        public string DestFileName
        {
            set { _destfilename = value; }
            get { return _destfilename; }
        }
        public string VideoFormat
        {
            set { _videoformat = value; }
            get { return _videoformat; }
        }
        public string AudioFormat
        {
            set { _audioformat = value; }
            get { return _audioformat; }
        }
        public string QueryType
        {
            set { _querytype = value; }
            get { return _querytype; }
        }
        public string PartnerId
        {
            set { _partnerid = value; }
            get { return _partnerid; }
        }
        public string ParentName
        {
            set { _parentname = value; }
            get { return _parentname; }
        }
        public string VideoHostId
        {
            set { _videohostid = value; }
            get { return _videohostid; }
        }
        public string UserDeviceType
        {
            set { _userdevicetype = value; }
            get { return _userdevicetype; }
        }
        public int Filetotalsize
        {
            set { _filetotalsize = value; }
            get { return _filetotalsize; }
        }
        public string NetType
        {
            set { _nettype = value; }
            get { return _nettype; }
        }
        #endregion Model

    }
}
