/*
 * Message describing a video window event: the window index, an error code and window state, a
 * file path and name, a time, an interval, a playback scale, a count and content text, plus an
 * untyped extension object.
 */
using System;

namespace torroRix.Comm.Model.Video
{
    public class VideoMsgModel
    {
        /// <summary>
        /// Defaults to -1, so a message whose window index was never set carries a negative index.
        /// </summary>
        private int _WindowIndex = -1;//录像窗口索引
        public int WindowIndex
        {
            get { return _WindowIndex; }
            set { _WindowIndex = value; }
        }
        /// <summary>
        /// The error code and window state hold their enums' zero value until set.
        /// </summary>
        private Enums.ErrorCode _ErroCode;//错误码
        public Enums.ErrorCode ErroCode
        {
            get { return _ErroCode; }
            set { _ErroCode = value; }
        }
        private Enums.WindowState _WindowState;//窗口状态
        public Enums.WindowState WindowState
        {
            get { return _WindowState; }
            set { _WindowState = value; }
        }
        private string _FilePath = "";//文件地址
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }
        private string _FileName = "";//文件名称
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        /// <summary>
        /// The time defaults to when the message object was created, not when it is sent or
        /// handled.
        /// </summary>
        private DateTime _Time = DateTime.Now;//时间
        public DateTime dateTime
        {
            get { return _Time; }
            set { _Time = value; }
        }
        /// <summary>
        /// The interval defaults to 2 and Times defaults to 3; no unit is stated for either.
        /// </summary>
        private int _lTimeInter = 2;//时间间隔
        public int LTimeInter
        {
            get { return _lTimeInter; }
            set { _lTimeInter = value; }
        }
        /// <summary>
        /// The scale is kept as text, so code that needs a numeric factor has to parse the digits
        /// before the X, e.g. "4X" gives 4.
        /// </summary>
        private string _strScale = "1X"; // 1X/2X/4X/8X/16X
        public string strScale
        {
            get { return _strScale; }
            set { _strScale = value; }
        }
        private int _times = 3; // 时间
        public int Times
        {
            get { return _times; }
            set { _times = value; }
        }
        private string _Content = "";//内容
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        /// <summary>
        /// Untyped; the reader has to know what was stored and cast it.
        /// </summary>
        private Object _ObjectEx;//扩展对象
        public Object ObjectEx
        {
            get { return _ObjectEx; }
            set { _ObjectEx = value; }
        }
    }
}
