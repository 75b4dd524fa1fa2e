/*
 * Holds the state of one recording download task as get/set properties over backing fields; no
 * setter checks its value. Initializers give a new instance its identity, task type, state,
 * creation time and empty host, channel and path strings, while the schedule times, VideoModel,
 * rights flag, progress and order index start at their type defaults, e.g. DateTime.MinValue and
 * null. GetChannelKey is the only logic: it derives a text key from the attached VideoReplayModel.
 */
using System;

namespace torroRix.Comm.Model.Video.DownLoadTask
{
    public class DownloadTaskModel
    {
        /// <summary>
        /// Each instance gets a fresh GUID string in the default hyphenated form at construction;
        /// the TaskID setter can overwrite it.
        /// </summary>
        private string _taskid = Guid.NewGuid().ToString();
        private DateTime _runStartTime;
        private DateTime _runEndTime;
        private VideoReplayModel _videoModel;
        /// <summary>
        /// Stays at the default No 0 until RightFlag is assigned.
        /// </summary>
        private Comm.Enums.CheckRightFlag _RightFlag;
        /// <summary>
        /// Progress starts at 0; the setter stores the int as given.
        /// </summary>
        private int _Percent;
        private int _OrderIndex;
        public string TaskID
        {
            get { return _taskid; }
            set { _taskid = value; }
        }
        /// <summary>
        /// Set explicitly to OnceTask; without the initializer it would be TimeTask, the 0 value.
        /// </summary>
        private Comm.Enums.DownloadTaskType _downloadTaskType = Enums.DownloadTaskType.OnceTask;
        public Comm.Enums.DownloadTaskType curDownLoadTaskType
        {
            get { return _downloadTaskType; }
            set { _downloadTaskType = value; }
        }
        /// <summary>
        /// Starts at -1 rather than 0 until DownloadID is set.
        /// </summary>
        int _downloadid = -1;

        /// <summary>
        /// 下载ID
        /// </summary>
        public int DownloadID
        {
            get { return _downloadid; }
            set { _downloadid = value; }
        }
        public DateTime RunStartTime
        {
            get { return _runStartTime; }
            set { _runStartTime = value; }
        }
        public DateTime RunEndTime
        {
            get { return _runEndTime; }
            set { _runEndTime = value; }
        }
        public VideoReplayModel VideoModel
        {
            get { return _videoModel; }
            set { _videoModel = value; }
        }
        /// <summary>
        /// 下载状态
        /// </summary>
        private Enums.DownloadState _DownloadState = Enums.DownloadState.WaiDownload;
        /// <summary>
        /// 下载状态
        /// </summary>
        public Enums.DownloadState DownloadState
        {
            get { return _DownloadState; }
            set { _DownloadState = value; }
        }

        /// <summary>
        /// 设备ID
        /// </summary>
        private string _HostId = "";
        /// <summary>
        /// 设备ID
        /// </summary>
        public string HostId
        {
            get { return _HostId; }
            set { _HostId = value; }
        }

        /// <summary>
        /// 有无权限
        /// </summary>
        public Enums.CheckRightFlag RightFlag
        {
            get { return _RightFlag; }
            set { _RightFlag = value; }
        }
        /// <summary>
        /// 通道ID
        /// </summary>
        private string _ChannelId = "";
        /// <summary>
        /// 通道ID
        /// </summary>
        public string ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }
        /// <summary>
        /// 下载进度
        /// </summary>
        public int Percent
        {
            get { return _Percent; }
            set { _Percent = value; }
        }
        /// <summary>
        /// Stamped with local DateTime.Now when the object is built, not when a download runs.
        /// </summary>
        private DateTime _CreateTime = DateTime.Now;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        /// <summary>
        /// 下载顺序索引
        /// </summary>
        public int OrderIndex
        {
            get { return _OrderIndex; }
            set { _OrderIndex = value; }
        }
        /// <summary>
        /// 下载到的文件路径
        /// </summary>
        private string _RecordFilePath = "";
        /// <summary>
        /// 下载到的文件路径
        /// </summary>
        public string RecordFilePath
        {
            get { return _RecordFilePath; }
            set { _RecordFilePath = value; }
        }

        /// <summary>
        /// Joins IpAddress, Port, Uid, DeviceType, CameraId and Number with underscores, e.g. Port
        /// 80 and Number 2 give IpAddress_80_Uid_DeviceType_CameraId_2, with the other parts in
        /// their string form.
        /// </summary>
        public string GetChannelKey()
        {
            string key = "";
            // Without a VideoModel the key stays empty, so tasks lacking one all share the same
            // key.
            if (_videoModel != null)
            {
                key = _videoModel.IpAddress + "_" + _videoModel.Port.ToString() + "_" + _videoModel.Uid + "_" + _videoModel.DeviceType + "_" + _videoModel.CameraId + "_" + _videoModel.Number.ToString();
            }


            return key;
        }


    }
}
