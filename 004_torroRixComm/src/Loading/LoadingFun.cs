using System;
using System.Threading;

namespace torroRix.Comm.Loading
{
    /// <summary>
    /// Shows a topmost wait form; _frmLoadingBox is the single instance.
    /// </summary>
    public class LoadingFun
    {
        private static Thread Showthread = null;
        private static bool fromClose = false;

        private static frmWait _frmLoadingBox = null;//单例

        public static void Start()
        {
        }

        /// <summary>
        /// ShowDialog blocks this thread until the form closes; only after that are the field
        /// cleared and fromClose set.
        /// </summary>
        private static void DoShow()
        {
            try
            {
                _frmLoadingBox = new frmWait();
                _frmLoadingBox.TopMost = true;
                _frmLoadingBox.ShowDialog();
                _frmLoadingBox = null;
                fromClose = true;
            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }
        public static void Stop()
        {
        }
    }
}
