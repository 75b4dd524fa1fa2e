/*
 * Groups per-device download tasks into lists keyed by each task's ToString() value, so tasks with
 * equal ToString() text share one list. Every read and write is serialized by m_SynLock. Add
 * creates a group or appends to it. Update swaps a whole group that already exists. The two Remove
 * overloads drop a whole group or a single task matched by TaskID. GetVideoHostDownloadCount
 * reports the size of the group a task falls into.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torroRix.Comm.Model.Video.DownLoadTask;

namespace torroRix.DataPools.DownloadTask
{
    /// <summary>
    /// 设备—下载任务数据池【DownloadTask\Device】
    /// </summary>
    public class DeviceDownloadTaskDatatPool
    {
        /// <summary>
        /// The key is the text DeviceDownloadTaskModel.ToString() returns. Each value list holds
        /// every added task that produced that text.
        /// </summary>
        private static Dictionary<string, List<DeviceDownloadTaskModel>> _DownloadTaskModelDict = new Dictionary<string, List<DeviceDownloadTaskModel>>();
        private static object m_SynLock = new object();
        /// <summary>
        /// 添加一个设备的下载任务到_DownloadTaskModelDict
        /// </summary>
        public static void Add(DeviceDownloadTaskModel oDeviceDownloadTaskModel)
        {
            // The key is computed outside the lock from the model alone.
            string key = oDeviceDownloadTaskModel.ToString();
                lock (m_SynLock)
                {
                    if (!_DownloadTaskModelDict.ContainsKey(key))
                    {
                        List<DeviceDownloadTaskModel> list = new List<DeviceDownloadTaskModel>();
                        list.Add(oDeviceDownloadTaskModel);
                        _DownloadTaskModelDict.Add(key, list);
                    }
                    else
                    {
                        // Duplicates are judged by List.Contains, that is by the model's Equals,
                        // so adding a task the list already contains leaves it unchanged.
                        if (!_DownloadTaskModelDict[key].Contains(oDeviceDownloadTaskModel))
                        {
                            _DownloadTaskModelDict[key].Add(oDeviceDownloadTaskModel);
                        }
                    }
                }
           
        }
        /// <summary>
        /// 更新一个设备的下载任务
        /// </summary>
        /// <param name="DeviceDownloadTaskModelList"></param>
        public static void Update(List<DeviceDownloadTaskModel> DeviceDownloadTaskModelList)
        {
            if (DeviceDownloadTaskModelList == null || DeviceDownloadTaskModelList.Count <= 0)
            {
                return;
            }
            // Only the first item decides the key, and the list is stored as given, so every item
            // is taken to share that key. A key not created earlier by Add is not added here.
            string key = DeviceDownloadTaskModelList[0].ToString();
            lock (m_SynLock)
            {
                if (_DownloadTaskModelDict.ContainsKey(key))
                {
                    // The caller's list object itself becomes the stored group, replacing the old
                    // one without merging.
                    _DownloadTaskModelDict[key] = DeviceDownloadTaskModelList;
                }
            }
        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="key"></param>
        public static void Remove(string key)
        {
            lock (m_SynLock)
            {
                if (_DownloadTaskModelDict.ContainsKey(key))
                {
                    _DownloadTaskModelDict.Remove(key);
                }
            }
        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="oDeviceDownloadTaskModel"></param>
        public static void Remove(DeviceDownloadTaskModel oDeviceDownloadTaskModel)
        {
            string key = oDeviceDownloadTaskModel.ToString();
            lock (m_SynLock)
            {
                if (_DownloadTaskModelDict.ContainsKey(key))
                {
                    List<DeviceDownloadTaskModel> list = _DownloadTaskModelDict[key];
                    // Removing inside foreach would normally make the next step throw. The break
                    // right after Remove ends the loop first, so only the first task with a
                    // matching TaskID is dropped. An emptied list stays in the dictionary under
                    // its key.
                    foreach (DeviceDownloadTaskModel tempTaskModel in list)
                    {
                        if (tempTaskModel.TaskID == oDeviceDownloadTaskModel.TaskID)
                        {
                            _DownloadTaskModelDict[key].Remove(tempTaskModel);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取单个视频代理下载数量
        /// </summary>
        /// <param name="oDeviceDownloadTaskModel"></param>
        /// <returns></returns>
        public static int GetVideoHostDownloadCount(DeviceDownloadTaskModel oDeviceDownloadTaskModel)
        {
            int nCount = 0;
            string key = oDeviceDownloadTaskModel.ToString();
            lock (m_SynLock)
            {
                // The result is 0 when the key is absent. For example, two distinct tasks added
                // with the same ToString() text give 2.
                if (_DownloadTaskModelDict.ContainsKey(key))
                {
                   List<DeviceDownloadTaskModel> _DownloadTaskModelList= _DownloadTaskModelDict[key];
                   if (_DownloadTaskModelList != null)
                   {
                       nCount =_DownloadTaskModelList.Count;
                   }
                }
            }
            return nCount;
        }
    }
}
