/*
 * Keeps a set of window indexes behind one lock, so additions, removals, lookups and snapshots may
 * come from different threads. Add ignores duplicates, so each index is held at most once.
 */
using System;
using System.Collections.Generic;

namespace torroRix.Control.Video.VideoCrlData
{
    public class RecordDataPool
    {
        private List<int> RecordList = new List<int>();
        private object m_LockObj = new object();

        public void Add(int WindowIndex)
        {
            lock (m_LockObj)
            {
                if (!RecordList.Contains(WindowIndex))
                {
                    RecordList.Add(WindowIndex);
                }
            }
        }

        /// <summary>
        /// Returns a new list copied under the lock, so callers can iterate or change it while
        /// other threads keep changing the pool; an empty pool yields an empty list.
        /// </summary>
        public List<int> GetRecordList()
        {
            List<int> RetList = new List<int>();
            lock (m_LockObj)
            {
                foreach (int WindowIndex in RecordList)
                {
                    RetList.Add(WindowIndex);
                }
            }
            return RetList;
        }

        public bool ExistWindowIndex(int WindowIndex)
        {
            bool flag = false;
            lock (m_LockObj)
            {
                if (RecordList.Contains(WindowIndex))
                {
                    flag = true;
                }
            }
            return flag;
        }

        public void Remove(int WindowIndex)
        {
            lock (m_LockObj)
            {
                // Removing an index that is absent does nothing.
                if (RecordList.Contains(WindowIndex))
                {
                    RecordList.Remove(WindowIndex);
                }
            }
        }

        public void Clear()
        {
            lock (m_LockObj)
            {
                RecordList.Clear();
            }
        }
    }
}
