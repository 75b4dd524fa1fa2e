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

        /// <summary>
        /// Shows the wait form on a thread of its own, unless it is already up.
        /// </summary>
        public static void Start()
        {
            if (Showthread != null && Showthread.IsAlive)
            {
                return;
            }
            fromClose = false;
            _frmLoadingBox = null;
            Showthread = new Thread(DoShow);
            Showthread.IsBackground = true;
            Showthread.SetApartmentState(ApartmentState.STA);
            Showthread.Start();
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
        /// <summary>
        /// Closes the wait form once it is up; the form closes itself on its own thread.
        /// </summary>
        public static void Stop()
        {
            Thread thread = Showthread;
            if (thread == null)
            {
                return;
            }
            while (thread.IsAlive && _frmLoadingBox == null && !fromClose)
            {
                Thread.Sleep(5);
            }
            frmWait box = _frmLoadingBox;
            if (box != null && thread.IsAlive)
            {
                box.FromClose();
            }
            Showthread = null;
        }
    }
}
