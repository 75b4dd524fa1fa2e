using System.Threading;

namespace VideoRecord
{
    /// <summary>
    /// 全局
    /// </summary>
    public static class App
    {
        /// <summary>
        /// 启动加载线程；frmMain加载完成后结束它（未启动时为null）
        /// </summary>
        public static Thread StartLoadingThread;
    }
}
