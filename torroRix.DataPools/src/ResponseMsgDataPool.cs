/*
 * Holds server response messages in a shared first-in, first-out queue guarded by one lock. AddMsg
 * enqueues them, and GetResponseMsgModel hands them out one at a time in arrival order, returning
 * null when the queue is empty so a polling loop can simply retry later.
 */
using System.Collections.Generic;
using torroRix.Comm.Model;

namespace torroRix.DataPools
{
    public class ResponseMsgDataPool
    {
        static System.Collections.Queue m_ResponseMsg = new System.Collections.Queue();
        static object m_objLock = new object();

        public static void AddMsg(ResponseMsgModel oResponseMsgModel)
        {
            lock (m_objLock)
            {
                m_ResponseMsg.Enqueue(oResponseMsgModel);
            }
        }
        /// <summary>
        ///获取 服务器发出来命令（事件）
        /// </summary>
        /// <returns></returns>
        public static ResponseMsgModel GetResponseMsgModel()
        {
            ResponseMsgModel oResponseMsgModel = null;
            lock (m_objLock)
            {
                if (m_ResponseMsg.Count > 0)
                {
                    // The non-generic Queue stores object, so the item is cast back to
                    // ResponseMsgModel.
                    oResponseMsgModel = m_ResponseMsg.Dequeue() as ResponseMsgModel;

                }
            }
            return oResponseMsgModel;
        }
    }
}
