/*
 * Holds the per-window state of a video view's menu: recording, playback, talk and listen toggles,
 * window placement, image settings and device identity, as plain properties with defaults and no
 * logic. Setters store values as given; no property changes another, and the ranges in the field
 * comments are not enforced.
 */
using System;
using torroRix.Comm.Model;

namespace torroRix.Comm.Model.Video
{
    /// <summary>
    /// 视频菜单使用的数据模型
    /// </summary>
    public class VideoMenuModel
    {
        /// <summary>
        /// 是否在录像
        /// </summary>
        private bool _isVideoRecordLing = false;
        public bool IsVideoRecordLing
        {
            get { return _isVideoRecordLing; }
            set { _isVideoRecordLing = value; }
        }

        /// <summary>
        /// 回放暂停
        /// </summary>
        private bool _isPause = false;
        public bool IsPause
        {
            get { return _isPause; }
            set { _isPause = value; }
        }
        /// <summary>
        /// 播放速度
        /// </summary>
        private string _ScaleReplay = "1X";
        /// <summary>
        /// Playback speed is text, starting at "1X"; nothing here parses it, so any code that reads
        /// a multiplier from it depends on that format.
        /// </summary>
        public string ScaleReplay
        {
            get { return _ScaleReplay; }
            set { _ScaleReplay = value; }
        }

        /// <summary>
        /// 文件路径
        /// </summary>
        private string _FilePath = "";
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        /// <summary>
        /// 视频窗口状态 小窗 大窗口
        /// </summary>
        private Enums.WindowState _WindowState;
        /// <summary>
        /// Not initialized, so it starts at the enum's zero value.
        /// </summary>
        public Enums.WindowState WindowState
        {
            get { return _WindowState; }
            set { _WindowState = value; }
        }

        /// <summary>
        /// 视频窗口index
        /// </summary>
        private int _WindowIndex = 0;
        /// <summary>
        /// Starts at 0; nothing here checks it against the number of windows.
        /// </summary>
        public int WindowIndex
        {
            get { return _WindowIndex; }
            set { _WindowIndex = value; }
        }

        /// <summary>
        /// 发送的控制信息的Key(SINGLEDVR)
        /// </summary>
        private string _Content = "";
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// 回放的时候-是否是单帧播放状态
        /// </summary>
        private bool _isSinglePlay = false;
        public bool IsSinglePlay
        {
            get { return _isSinglePlay; }
            set { _isSinglePlay = value; }
        }


        /// <summary>
        /// 连续抓拍
        /// </summary>
        private bool _IsOntinueCatchPic = false;
        public bool IsOntinueCatchPic
        {
            get { return _IsOntinueCatchPic; }
            set { _IsOntinueCatchPic = value; }
        }

        /// <summary>
        /// 对象
        /// </summary>
        private object _ObjectEx = null;
        /// <summary>
        /// Untyped slot: the reader must cast whatever was stored, and a wrong cast fails only at
        /// run time.
        /// </summary>
        public object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }

        /// <summary>
        /// 设备厂商类型
        /// </summary>
        private string _FactoryType = Enums.FactoryType.GIE.ToString();
        /// <summary>
        /// Holds an enum member name as text, starting as the name of Enums.FactoryType.GIE.
        /// </summary>
        public string FactoryType
        {
            get { return _FactoryType; }
            set { _FactoryType = value; }
        }

        /// <summary>
        /// 是否开启对讲
        /// </summary>
        private bool _isTalkBack = false;
        /// <summary>
        /// IsTalkBack and IslistenIn are separate flags, so both can be true at once.
        /// </summary>
        public bool IsTalkBack
        {
            get { return _isTalkBack; }
            set { _isTalkBack = value; }
        }
        /// <summary>
        /// 是否开启监听
        /// </summary>
        private bool _islistenIn = false;
        public bool IslistenIn
        {
            get { return _islistenIn; }
            set { _islistenIn = value; }
        }

        /// <summary>
        /// 设备的类型
        /// </summary>
        private string _DeviceType = "ZALTABEX001";
        /// <summary>
        /// Starts at a fixed device type string rather than empty, so an unset model still reports
        /// a device type.
        /// </summary>
        public string DeviceType
        {
            get { return _DeviceType; }
            set { _DeviceType = value; }
        }

        /// <summary>
        /// 设备连接的类型
        /// </summary>
        private string _ConnectType = Enums.ConnectType.TUTK.ToString();
        /// <summary>
        /// Starts as the name of Enums.ConnectType.TUTK, whereas DvsModel.ConnType starts as CMS,
        /// so the two models default to different connection types.
        /// </summary>
        public string ConnectType
        {
            get { return _ConnectType; }
            set { _ConnectType = value; }
        }
        

        /// <summary>
        /// 亮度 60-220
        /// </summary>
        private Int16 _Bright;
        /// <summary>
        /// Int16 holds -32768 to 32767, so values outside the documented 60-220 range are stored
        /// without complaint; the same holds for Contrast, Sat and Hue.
        /// </summary>
        public Int16 Bright
        {
            get { return _Bright; }
            set { _Bright = value; }
        }

        /// <summary>
        /// 对比度 60-220
        /// </summary>
        private Int16 _Contrast;
        public Int16 Contrast
        {
            get { return _Contrast; }
            set { _Contrast = value; }
        }

        /// <summary>
        /// 饱和度0-255
        /// </summary>
        private Int16 _Sat;
        public Int16 Sat
        {
            get { return _Sat; }
            set { _Sat = value; }
        }

        /// <summary>
        /// 色调 0-30
        /// </summary>
        private Int16 _Hue;
        public Int16 Hue
        {
            get { return _Hue; }
            set { _Hue = value; }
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
        /// The five flags from here to the end all start false and are stored independently;
        /// setting one does not change any other.
        /// </summary>
        private bool _isLeftAndRight = false;

        public bool IsLeftAndRight
        {
            get { return _isLeftAndRight; }
            set { _isLeftAndRight = value; }
        }

        private bool _isTopAndDown = false;

        public bool IsTopAndDown
        {
            get { return _isTopAndDown; }
            set { _isTopAndDown = value; }
        }
        private bool _isIR = false;

        public bool IsIR
        {
            get { return _isIR; }
            set { _isIR = value; }
        }

        private bool _isLeftRightRevolve = false;

        public bool IsLeftRightRevolve
        {
            get { return _isLeftRightRevolve; }
            set { _isLeftRightRevolve = value; }
        }

        private bool _isTopDownRevolve = false;

        public bool IsTopDownRevolve
        {
            get { return _isTopDownRevolve; }
            set { _isTopDownRevolve = value; }
        }
    }
}
