/*
 * Records one recording-download task: the channel and host, the recorded time span, when the task
 * ran, its progress, state and type, a file path and a remark. Every property passes straight
 * through to its field. Times are kept as strings, so ordering or comparing them depends on the
 * format the caller uses.
 */
using System;
namespace torroRix.Data.Model
{
    /// <summary>
    /// Tbl_DownloadTask:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tbl_DownloadTask
    {
        public Tbl_DownloadTask()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// Besides the int Id, a task carries two string identifiers, TaskID and DownLoadId, and
        /// each is set on its own with no link enforced between them.
        /// </summary>
        private string _taskid;
        private string _downloadid;
        private string _channelid;
        private string _channelname;
        private string _hostid;
        /// <summary>
        /// Two pairs of times are kept apart, the Run pair and the Record pair, and neither pair is
        /// checked for start before end.
        /// </summary>
        private string _runStartTime;
        private string _recordstarttime;
        private string _recordendtime;
        private string _createtime;
        /// <summary>
        /// Percent is a plain int with no clamping, so values outside 0 to 100 are stored as given.
        /// It defaults to 0.
        /// </summary>
        private int _percent;
        private int _state;
        private string _runEndTime;
        private int _downloadTaskType;
        private int _RightFlag;
        /// <summary>
        /// RecordFilePath and Remark start as empty strings while the other strings start null, so
        /// a new task reports "" for these two but null for ChannelName, HostId and the times.
        /// </summary>
        private string _recordfilepath="";
        private string _remark="";
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string DownLoadId
        {
            set { _downloadid = value; }
            get { return _downloadid; }
        }
        public string ChannelId
        {
            set { _channelid = value; }
            get { return _channelid; }
        }
        public string ChannelName
        {
            set { _channelname = value; }
            get { return _channelname; }
        }
        public string HostId
        {
            set { _hostid = value; }
            get { return _hostid; }
        }
        public string RunStartTime
        {
            set { _runStartTime = value; }
            get { return _runStartTime; }
        }
        public string RecordStartTime
        {
            set { _recordstarttime = value; }
            get { return _recordstarttime; }
        }
        public string RecordEndTime
        {
            set { _recordendtime = value; }
            get { return _recordendtime; }
        }
        public string CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string RecordFilePath
        {
            set { _recordfilepath = value; }
            get { return _recordfilepath; }
        }
        public int Percent
        {
            set { _percent = value; }
            get { return _percent; }
        }
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public string TaskID
        {
            get { return _taskid; }
            set { _taskid = value; }
        }
        public string RunEndTime
        {
            get { return _runEndTime; }
            set { _runEndTime = value; }
        }
        public int DownloadTaskType
        {
            get { return _downloadTaskType; }
            set { _downloadTaskType = value; }
        }
        public int RightFlag
        {
            get { return _RightFlag; }
            set { _RightFlag = value; }
        }
        #endregion Model
        /// <summary>
        /// Returns ChannelName directly, which is null on a fresh instance because _channelname has
        /// no initializer.
        /// </summary>
        public override string ToString()
        {
            return this.ChannelName;
        }

    }
}
