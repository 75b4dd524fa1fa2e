namespace quaneNex.DownLoad
{
    /// <summary>
    /// 常规枚举类
    /// </summary>
    public class EnumHelper
    {
        public EnumHelper()
        { }

        #region 时间轴下载模块枚举

        /// <summary>
        /// 下载状态
        /// </summary>
        public enum DownState
        {
            /// <summary>
            /// Default for a new segment and the result when no segment is found at a position; the
            /// order follows the steps from marking to finished download.
            /// </summary>
            None,
            /// <summary>
            /// 已设置开始
            /// </summary>
            SetStarted,
            /// <summary>
            /// 已设置结束
            /// </summary>
            SetEnded,
            /// <summary>
            /// 下载中
            /// </summary>
            DownLoading,
            /// <summary>
            /// 已下载
            /// </summary>
            DownLoadComplete,
        }
        #endregion
    }
}
