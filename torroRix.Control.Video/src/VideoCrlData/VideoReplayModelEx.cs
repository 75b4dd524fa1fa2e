using System;
using System.Collections.Generic;
using torroRix.Comm.Model.Video;

namespace torroRix.Control.Video.VideoCrlData
{
    /// <summary>
    /// 视频回放扩展模型
    /// </summary>
    public class VideoReplayModelEx
    {
        #region 属性成员

        /// <summary>
        /// 视频回放基本模型
        /// </summary>
        private VideoReplayModel _oVideoReplayModel;
        /// <summary>
        /// 回放开始时间
        /// </summary>
        private DateTime _StartTime = DateTime.Now;

        /// <summary>
        /// 回放结束时间
        /// </summary>
        private DateTime _EndTime = DateTime.Now;

        /// <summary>
        /// 录像文件
        /// </summary>
        private string _ReplayRecords = "";

        /// <summary>
        /// 当前时间
        /// </summary>
        private DateTime _CureTime = DateTime.Now;

        /// <summary>
        /// 回放速度
        /// </summary>
        private string _VideoSpeed = "";

        /// <summary>
        /// 回放状态
        /// </summary>
        private int _PlayState;

        /// <summary>
        /// 回放下载文件的位置
        /// </summary>
        private int _DownLoadPos;

        /// <summary>
        /// 捕获回放句柄
        /// </summary>
        private List<int> _DownLoadHandleList = new List<int>();

        /// <summary>
        /// 是否需要所绘画信息
        /// </summary>
        private int _DraFlag;

        /// <summary>
        /// 绘画时间
        /// </summary>
        private DateTime _DrawTime = DateTime.Now;

        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置视频回放基本模型
        /// </summary>
        public VideoReplayModel OVideoReplayModel
        {
            // Holds a reference to the base playback model, and the getter returns the same object
            // that was set.
            set { _oVideoReplayModel = value; }
            get { return _oVideoReplayModel; }
        }

        /// <summary>
        /// 回放开始时间
        /// </summary>
        public DateTime StartTime
        {
            // The start, end and current times all default to the moment of construction, so a new
            // instance describes an empty range.
            set { _StartTime = value; }
            get { return _StartTime; }
        }

        /// <summary>
        /// 回放结束时间
        /// </summary>
        public DateTime EndTime
        {
            set { _EndTime = value; }
            get { return _EndTime; }
        }

        /// <summary>
        /// 录像文件
        /// </summary>
        public string ReplayRecords
        {
            // ReplayRecords and VideoSpeed start as empty strings rather than null.
            set { _ReplayRecords = value; }
            get { return _ReplayRecords; }
        }

        /// <summary>
        /// 当前时间
        /// </summary>
        public DateTime CureTime
        {
            set { _CureTime = value; }
            get { return _CureTime; }
        }

        /// <summary>
        /// 回放速度
        /// </summary>
        public string VideoSpeed
        {
            set { _VideoSpeed = value; }
            get { return _VideoSpeed; }
        }

        /// <summary>
        /// 回放状态
        /// </summary>
        public int PlayState
        {
            // PlayState, DownLoadPos and DraFlag start at zero.
            set { _PlayState = value; }
            get { return _PlayState; }
        }

        /// <summary>
        /// 回放下载文件的位置
        /// </summary>
        public int DownLoadPos
        {
            set { _DownLoadPos = value; }
            get { return _DownLoadPos; }
        }

        /// <summary>
        /// 录像回放句柄
        /// </summary>
        public List<int> DownLoadHandleList
        {
            // The list starts empty and is returned by reference. Callers add and remove handles
            // on this same list, and the setter replaces it entirely, including with null.
            set { _DownLoadHandleList = value; }
            get { return _DownLoadHandleList; }
        }

        /// <summary>
        /// 是否需要所绘画信息
        /// </summary>
        public int DraFlag
        {
            set { _DraFlag = value; }
            get { return _DraFlag; }
        }

        /// <summary>
        /// 绘画时间
        /// </summary>
        public DateTime DrawTime
        {
            // Defaults to construction time, the same as the other timestamps in this model.
            set { _DrawTime = value; }
            get { return _DrawTime; }
        }

        #endregion
    }
}
