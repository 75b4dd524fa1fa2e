/*
 * Holds download task models in memory, keyed by task ID string, with every dictionary access
 * behind one lock object. Add ignores a key that is already present, and single lookups return
 * null when nothing matches. The list read returns a new List of the current values, so callers
 * can iterate it without holding the lock. Lookup and removal by numeric download ID scan that
 * copy for the first DownloadID match, and removal then deletes by the match's TaskID.
 * CheckDownLoadExist scans for a task with the same camera, address, time range, partner and
 * factory type.
 */
using System;
using System.Collections.Generic;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Comm;

namespace torroRix.Control.Video.VideoCrlData
{
    /// <summary>
    /// 内存下载录像对象
    /// </summary>
    public class DownLoadRecordDataPool
    {
        // 下载记录集合
        private Dictionary<string, DownloadTaskModel> DownLoadRecordList = new Dictionary<string, DownloadTaskModel>();

        /// <summary>
        /// Guards every read and write of DownLoadRecordList, since a Dictionary must not be
        /// changed while another thread reads or changes it.
        /// </summary>
        private object m_LockObj = new object();

        public void Add(string TaskId, DownloadTaskModel oDownloadTaskModel)
        {
            lock (m_LockObj)
            {
                // A second Add with an existing TaskId is dropped, so the first model stays.
                // Without this check, Dictionary.Add would throw ArgumentException.
                if (!DownLoadRecordList.ContainsKey(TaskId))
                {
                    DownLoadRecordList.Add(TaskId, oDownloadTaskModel);
                }
            }
        }

        /// <summary>
        /// 得到当前录像列表
        /// </summary>
        public List<DownloadTaskModel> GetDownLoadRecordList()
        {
            List<DownloadTaskModel> oDownloadTaskModelList = new List<DownloadTaskModel>();
            lock (m_LockObj)
            {
                // The returned list is a new container but holds the same model objects, so
                // changes made to a returned model are seen through the pool.
                foreach (DownloadTaskModel oDownloadTaskModel in DownLoadRecordList.Values)
                {
                    oDownloadTaskModelList.Add(oDownloadTaskModel);
                }
            }

            return oDownloadTaskModelList;
        }

        /// <summary>
        /// 得到录像信息
        /// </summary>
        public DownloadTaskModel GetDownloadTaskModel(string TaskId)
        {
            DownloadTaskModel oDownloadTaskModel = null;
            lock (m_LockObj)
            {
                if (DownLoadRecordList.ContainsKey(TaskId))
                {
                    oDownloadTaskModel = DownLoadRecordList[TaskId];
                }
            }

            return oDownloadTaskModel;
        }

        /// <summary>
        /// 得到录像信息
        /// </summary>
        public DownloadTaskModel GetDownloadTaskModel(int DownloadId)
        {
            DownloadTaskModel oDownloadTaskModel = null;
            List<DownloadTaskModel> oDownloadTaskModelList = GetDownLoadRecordList();
            // Scans the snapshot rather than the dictionary, so the lock is not held during the
            // loop. The first match wins if several tasks share a DownloadID.
            foreach (DownloadTaskModel downloadTaskModel in oDownloadTaskModelList)
            {
                if (downloadTaskModel.DownloadID == DownloadId)
                {
                    oDownloadTaskModel = downloadTaskModel;
                    break;
                }
            }

            return oDownloadTaskModel;
        }

        /// <summary>
        /// 是否下载已经存在
        /// </summary>
        public Boolean CheckDownLoadExist(VideoReplayModel oVideoReplayModel)
        {
            Boolean result = false;
            lock (m_LockObj)
            {
                foreach (DownloadTaskModel oDownloadTaskModel in DownLoadRecordList.Values)
                {
                    // All six fields must match. StartTime and EndTime are compared by their
                    // ToString text, so two times that print the same under the current culture
                    // count as equal.
                    if (oDownloadTaskModel.VideoModel.IpAddress == oVideoReplayModel.IpAddress && oDownloadTaskModel.VideoModel.CameraId == oVideoReplayModel.CameraId)
                    {
                        if (oDownloadTaskModel.VideoModel.StartTime.ToString() == oVideoReplayModel.StartTime.ToString())
                        {
                            if (oDownloadTaskModel.VideoModel.EndTime.ToString() == oVideoReplayModel.EndTime.ToString() && oDownloadTaskModel.VideoModel.PartnerId == oVideoReplayModel.PartnerId && oDownloadTaskModel.VideoModel.FactoryType == oVideoReplayModel.FactoryType)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        public void Remove(string TaskId)
        {
            // Any exception during removal is written to the error log instead of being thrown to
            // the caller.
            try
            {
                lock (m_LockObj)
                {
                    if (DownLoadRecordList.ContainsKey(TaskId))
                    {
                        DownLoadRecordList.Remove(TaskId);
                    }
                }
            }
            catch (Exception ee)
            {
                LogManager.WriteErrorLog(ee.Message);
            }
        }

        /// <summary>
        /// 根据下载ID删除对象
        /// </summary>
        public void Remove(int DownloadId)
        {
            try
            {
                // The lookup takes and releases the lock on its own, and the removal then locks
                // again by the found TaskID. Dictionary.Remove on a key that is already gone just
                // returns false.
                DownloadTaskModel oDownloadTaskModel= GetDownloadTaskModel(DownloadId);
                if (oDownloadTaskModel != null)
                {
                    lock (m_LockObj)
                    {
                        DownLoadRecordList.Remove(oDownloadTaskModel.TaskID);
                    }
                }
            }
            catch (Exception ee)
            {
                LogManager.WriteErrorLog(ee.Message);
            }
        }

        /// <summary>
        /// 清空任何对像
        /// </summary>
        public void Clear()
        {
            lock (m_LockObj)
            {
                DownLoadRecordList.Clear();
            }
        }
    }
}
