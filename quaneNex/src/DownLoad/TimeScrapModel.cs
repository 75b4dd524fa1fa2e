/*
 * Mutable record for one time segment: its x range, id, download handle, progress, state and
 * output file. Numeric fields start at -1, meaning unset, and DownContains uses EndX -1 to
 * recognise a segment whose end is still open. Nothing checks the values, so StartX greater than
 * EndX is accepted.
 */
namespace quaneNex.DownLoad
{
    /// <summary>
    /// 时间片段包含一次下载的开始时间和下载的结束时间
    /// 两条时间该页面支持一次添加，可以添加多段(小的间断)时间段
    /// </summary>
    public class TimeScrapModel
    {
        /// <summary>
        /// Stays -1 until DownContains.Add replaces it with its counter value, which is 1 or more.
        /// </summary>
        private int _TimeScrapId = -1;
        /// <summary>
        /// 时间片段标识
        /// </summary>
        public int TimeScrapId
        {
            get { return _TimeScrapId; }
            set { _TimeScrapId = value; }
        }

        private int _StartX = -1;
        /// <summary>
        /// 该段开始位置
        /// </summary>
        public int StartX
        {
            get { return _StartX; }
            set { _StartX = value; }
        }

        /// <summary>
        /// -1 is the open-segment marker that GetLastTimeScrapModel searches for and GetIsNest
        /// skips.
        /// </summary>
        private int _EndX = -1;
        /// <summary>
        /// 该段结束位置
        /// </summary>
        public int EndX
        {
            get { return _EndX; }
            set { _EndX = value; }
        }

        /// <summary>
        /// DownContains.Update copies the reported Pos here and treats 100 as complete.
        /// </summary>
        private int _DownLoadPos = -1;
        /// <summary>
        /// 该段录像下载进度
        /// </summary>
        public int DownLoadPos
        {
            get { return _DownLoadPos; }
            set { _DownLoadPos = value; }
        }

        /// <summary>
        /// With no initializer it defaults to None, the first enum member.
        /// </summary>
        private EnumHelper.DownState _DownState;
        /// <summary>
        /// 该段录像下载状态
        /// </summary>
        public EnumHelper.DownState DownState
        {
            get { return _DownState; }
            set { _DownState = value; }
        }

        /// <summary>
        /// A lookup by handle -1 matches every record that was never given a handle.
        /// </summary>
        private int _DownLoadHandle = -1;
        /// <summary>
        /// 录像下载实例
        /// </summary>
        public int DownLoadHandle
        {
            get { return _DownLoadHandle; }
            set { _DownLoadHandle = value; }
        }

        private string _DownFilePath = "";
        /// <summary>
        /// 录像文件下载路径
        /// </summary>
        public string DownFilePath
        {
            get { return _DownFilePath; }
            set { _DownFilePath = value; }
        }

        private string _DownFileName = "";
        /// <summary>
        /// 录像文件Name
        /// </summary>
        public string DownFileName
        {
            get { return _DownFileName; }
            set { _DownFileName = value; }
        }


    }
}
