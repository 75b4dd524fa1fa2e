/*
 * Holds the mutable state of one video display window: its window index, the object it shows, its
 * open state, selection, talk and sound flags, reconnect flags, local recording mode and start
 * times. Every member is a plain get/set over a private field, with no checks and no locking.
 * VideoPlayModelExDataPool stores one instance per WindowIndex and finds it again by that index or
 * by the contents of Object.
 */
using System;
using System.Collections.Generic;
using torroRix.Comm.Enums;

namespace torroRix.Control.Video.VideoCrlData
{
    public class VideoPlayModelEx
    {
        /// <summary>
        /// The data pool casts this to VideoModel to match a camera id and to VideoReplayModelEx to
        /// match a download handle. A value of any other type, or null, is skipped by both of those
        /// lookups.
        /// </summary>
        private object _object;
        /// <summary>
        /// This is the key the data pool uses to keep one entry per window. It is an Int16 (range
        /// -32768 to 32767) and is widened to int when compared against the pool's int arguments.
        /// </summary>
        private Int16 _windowIndex;
        private List<int> _IcoNemusList = new List<int>();
        private bool _State;
        private WindowState _WindowState;
        private bool _isTalk = false;
        private bool _isSound;
        private bool _isCloseAndOpen;
        /// <summary>
        /// Both start times default to the moment this object is constructed, not to when recording
        /// or live video begins. An elapsed time read from either before a caller sets it counts
        /// from creation.
        /// </summary>
        private DateTime _StartRecordTime = DateTime.Now;
        private DateTime _StartRealTime = DateTime.Now;
        /// <summary>
        /// The menu model and the icon list start as fresh instances, so their getters return
        /// non-null until a caller assigns null.
        /// </summary>
        private Comm.Model.Video.VideoMenuModel _VideoMenuModel = new Comm.Model.Video.VideoMenuModel();
        /// <summary>
        /// Starts as NotSet, which is the value before any local recording mode has been assigned.
        /// </summary>
        private LocalRecordType _LocalRecordType=LocalRecordType.NotSet;
        private bool _isNotConnect;
        private bool _isOpenVideoSuccess = false;

        //是否打开视频流成功
        public bool IsOpenVideoSuccess
        {
            get { return _isOpenVideoSuccess; }
            set { _isOpenVideoSuccess = value; }
        }

        public object Object
        {
            get
            {
                return _object;
            }
            set
            {
                _object = value;
            }
        }

        public Int16 WindowIndex
        {
            get { return _windowIndex; }
            set { _windowIndex = value; }
        }
        /// <summary>
        /// 控件的状态 是否打开
        /// </summary>
        public WindowState WindowState
        {
            get { return _WindowState; }
            set { _WindowState = value; }
        }
        /// <summary>
        /// 选中的状态
        /// </summary>
        public bool State
        {
            get { return _State; }
            set { _State = value; }
        }

        public List<int> IcoNemusList
        {
            get { return _IcoNemusList; }
            set { _IcoNemusList = value; }
        }


        public bool IsTalk
        {
            get
            {
                return _isTalk;
            }
            set
            {
                _isTalk = value;
            }
        }
        

        public bool IsSound
        {
            get
            {
                return _isSound;
            }
            set
            {
                _isSound = value;
            }
        }
        /// <summary>
        /// 是否需要关闭打开视频流
        /// </summary>
        public bool IsCloseAndOpen
        {
            get
            {
                return _isCloseAndOpen;
            }
            set
            {
                _isCloseAndOpen = value;
            }
        }

        public Comm.Model.Video.VideoMenuModel VideoMenuModel
        {
            get { return _VideoMenuModel; }
            set { _VideoMenuModel = value; }
        }

        /// <summary>
        /// 当前正在进行录象的方式
        /// </summary>
        public LocalRecordType LocalRecordType
        {
            get { return _LocalRecordType; }
            set { _LocalRecordType = value; }
        }
        /// <summary>
        /// 开始录象的时间
        /// </summary>
        public DateTime StartRecordTime
        {
            get { return _StartRecordTime; }
            set { _StartRecordTime = value; }
        }

        public bool IsNotConnect
        {
            get
            {
                return _isNotConnect;
            }
            set
            {
                _isNotConnect = value;
            }
        }
        /// <summary>
        /// 开始实时视频的时间
        /// </summary>
        public DateTime StartRealTime
        {
            get { return _StartRealTime; }
            set { _StartRealTime = value; }
        }
    }
}
