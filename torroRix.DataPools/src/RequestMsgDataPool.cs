/*
 * Holds request messages in a shared first-in, first-out queue guarded by one lock. AddMsg
 * enqueues from any thread, and GetMsgModel removes the oldest message or returns null when the
 * queue is empty, so a consumer can poll without blocking.
 */
using System.Collections.Generic;
using torroRix.Comm.Model;
using torroRix.Comm.Enums;

namespace torroRix.DataPools
{
    public class RequestMsgDataPool
    {
        static System.Collections.Queue m_RequestMsg = new System.Collections.Queue();
        static object m_objLock = new object();

        public static void AddMsg(MsgModel oMsgModel)
        {
            lock (m_objLock)
            {
                m_RequestMsg.Enqueue(oMsgModel);
            }
        }

        public static MsgModel GetMsgModel()
        {
            MsgModel oMsgModel = null;
            lock (m_objLock)
            {
                if (m_RequestMsg.Count > 0)
                {
                    oMsgModel = m_RequestMsg.Dequeue() as MsgModel;

                }
            }
            return oMsgModel;
        }

    }
}
