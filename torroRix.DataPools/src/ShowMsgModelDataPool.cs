/*
 * Holds messages to be shown in a shared first-in, first-out queue guarded by one lock.
 * AddShowMsgModel enqueues them from any thread, and GetShowMsgModel removes the oldest one,
 * returning null when nothing is waiting so a caller can poll without blocking.
 */
using System.Collections.Generic;
using torroRix.Comm.Model;

namespace torroRix.DataPools
{
    public class ShowMsgModelDataPool
    {
        private static object _ojbLock = new object();
        static System.Collections.Queue m_MessageQueue = new System.Collections.Queue();

        public static void AddShowMsgModel(ShowMsgModel oShowMsgModel)
        {
            lock (_ojbLock)
            {
                m_MessageQueue.Enqueue(oShowMsgModel);
            }
        }
        public static ShowMsgModel GetShowMsgModel()
        {
            ShowMsgModel oShowMsgModel = null;
            lock (_ojbLock)
            {
                if (m_MessageQueue.Count > 0)
                {
                    oShowMsgModel = m_MessageQueue.Dequeue() as ShowMsgModel;

                }
            }
            return oShowMsgModel;
        }

    }
}
