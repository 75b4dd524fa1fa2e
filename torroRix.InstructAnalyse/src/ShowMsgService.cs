/*
 * Runs one background loop that polls the show-message pool every 20 ms and passes each model it
 * gets to the UI template control's ShowMessage. Start stores the control and creates the thread
 * only once. Stop aborts the thread and clears the field so that Start can create a new one.
 */
using System.Threading;
using torroRix.DataPools;
using torroRix.UITemplate;

namespace torroRix.InstructAnalyse
{
    public class ShowMsgService
    {
        public static UC_UITemplateRealTime ucUITemplateRealTime;

        private static Thread showMsgThread;

        public static void Start(UC_UITemplateRealTime _ucUITemplateRealTime)
        {
            ucUITemplateRealTime = _ucUITemplateRealTime;

            if (showMsgThread == null)
            {
                showMsgThread = new Thread(new ThreadStart(DoShowMsg));
                showMsgThread.Start();
            }
        }

        public static void Stop()
        {
            if (showMsgThread != null)
            {
                showMsgThread.Abort();
                showMsgThread = null;
            }
        }

        private static void DoShowMsg()
        {
            while (true)
            {
                var model = ShowMsgModelDataPool.GetShowMsgModel();

                // The control is checked on every pass because this public static field can be
                // reassigned, including to null, while the loop runs.
                if (model != null && ucUITemplateRealTime!=null)
                {
                    ucUITemplateRealTime.ShowMessage(model);
                }

                Thread.Sleep(20);
            }

        }
    }
}
