/*
 * Keeps one shared table of device records keyed by HostId, guarded by one static lock. Update
 * inserts or replaces a record under the HostId of its oDvsModel. The lookup, search, remove and
 * list methods read or change the table under that same lock. UpdateDeviceTreeModel finds a stored
 * record and refills its tree lists from another tree model.
 */
using System.Collections.Generic;
using torroRix.Comm.Model.Video;
using torroRix.Data.BLL;
using torroRix.Data.Model;
using torroRix.Comm.Enums;
using torroRix.Comm;

namespace torroRix.DataPools
{
    public class DeviceDataPool
    {

        /// <summary>
        /// Every method that touches DvsModelExList, apart from the list refill in
        /// UpdateDeviceTreeModel, takes this lock, because Dictionary is not safe for concurrent
        /// use.
        /// </summary>
        static object m_lock = new object();
        /// <summary>
        /// Holds at most one record per HostId, so a later Update for the same host replaces the
        /// earlier record.
        /// </summary>
        static Dictionary<string, DvsModelEx> DvsModelExList = new Dictionary<string, DvsModelEx>();

        /// <summary>
        /// 更新DvsModelEx
        /// </summary>
        /// <param name="oDvsModelEx"></param>
        public static void Update(DvsModelEx oDvsModelEx)
        {
              
                lock (m_lock)
                {
                    // Both branches leave the record stored under its HostId, whether that key is
                    // new or not. A null HostId makes Dictionary throw ArgumentNullException.
                    if (!DvsModelExList.ContainsKey(oDvsModelEx.oDvsModel.HostId))
                    {
                        DvsModelExList.Add(oDvsModelEx.oDvsModel.HostId, oDvsModelEx);
                    }
                    else
                    {
                        DvsModelExList[oDvsModelEx.oDvsModel.HostId] = oDvsModelEx;
                    }
                }
           
           
        }

        public static void UpdateDeviceTreeModel(string HostId, DeviceTreeModel DeviceTreeModel)
        {
           
            // If no record has this HostId, nothing changes. The stored lists are cleared and
            // refilled in place rather than replaced, so code that already holds those list
            // objects sees the new contents.
            DvsModelEx oDvsModelEx = GetDvsModelExByHostId(HostId);
            if (oDvsModelEx != null)
            {
                oDvsModelEx.DeviceTreeModel.DvsModelExList.Clear();
                oDvsModelEx.DeviceTreeModel.GroupModelList.Clear();
                foreach (DvsModelEx oDvsModelExTemp in DeviceTreeModel.DvsModelExList)
                {
                    oDvsModelEx.DeviceTreeModel.DvsModelExList.Add(oDvsModelExTemp);
                }
                foreach (GroupModel GroupModelTemp in DeviceTreeModel.GroupModelList)
                {
                    oDvsModelEx.DeviceTreeModel.GroupModelList.Add(GroupModelTemp);
                }
            }
        }
        /// <summary>
        /// 查询DVS配置信息是否已经存在
        /// </summary>
        /// <param name="IpAddress"></param>
        /// <param name="port"></param>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool Exists(string IpAddress, int port,string UserName)
        {
            bool blnExists = false;

            // A device matches only when address, port and user name are all equal. This loop runs
            // under m_lock.
            lock (m_lock)
            {
                foreach (DvsModelEx oDvsModelExTemp in DvsModelExList.Values)
                {
                    if (oDvsModelExTemp.oDvsModel.IpAddress == IpAddress && oDvsModelExTemp.oDvsModel.Port == port && oDvsModelExTemp.oDvsModel.Uid == UserName)
                    {
                        // The loop stops at the first match, so it does no further work once a
                        // match is found.
                        blnExists = true;
                        break;
                    }
                }
            }
            return blnExists;
        }

        public static DvsModelEx GetDvsModelExByHostId(string HostId)
        {
            // An unknown HostId returns null, so callers must check the result before using it.
            DvsModelEx oDvsModelEx = null;
                lock (m_lock)
                {
                    if (DvsModelExList.ContainsKey(HostId))
                    {
                        oDvsModelEx = DvsModelExList[HostId];
                    }
                }

            return oDvsModelEx;
        }
        public static void Remove(string HostId)
        {
            // This method takes m_lock, like Update and GetDvsModelExByHostId.
            lock (m_lock)
            {
                // An unknown HostId is ignored, so calling Remove twice for the same host is
                // harmless.
                if (DvsModelExList.ContainsKey(HostId))
                {
                    DvsModelExList.Remove(HostId);
                }
            }
        }
        public static List<DvsModelEx> GetDvsModelExList()
        {
            // The references are copied into a new list under the lock. Callers can then enumerate
            // it without the lock and without a "collection was modified" error while other
            // threads call Update or Remove. The records themselves are still shared.
            List<DvsModelEx> list = new List<DvsModelEx>();
                lock (m_lock)
                {
                    foreach (DvsModelEx oDvsModelEx in DvsModelExList.Values)
                    {
                        list.Add(oDvsModelEx);
                    }

                }
            return list;


        }


    }
}
