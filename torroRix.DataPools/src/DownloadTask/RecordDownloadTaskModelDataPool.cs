/*
 * Holds download-center tasks keyed by TaskID under m_SynLock and answers queries about them. Add
 * rejects a task whose content duplicates one already held, stamps new tasks with the next
 * Global.DownloadOrderIndex, and queues a Download_Add message on RequestMsgDataPool for tasks
 * with a VideoModel. Most queries filter a snapshot taken by GetAllModelList.
 * GetWaitDownloadModelListByNow compares each task's run window with a server time found through
 * DeviceDataPool and GIEServerDateTimeDataPool, then sorts the result by OrderIndex. Exits
 * searches the database table instead of the pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torroRix.Comm;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Data.Model;
using torroRix.Data.BLL;

namespace torroRix.DataPools.DownloadTask
{
    /// <summary>
    /// 下载任务数据模型——下载中心
    /// </summary>
    public class RecordDownloadTaskModelDataPool
    {
        /// <summary>
        /// Keyed by TaskID. Each value keeps the OrderIndex it was given when its TaskID was first
        /// added.
        /// </summary>
        private static Dictionary<string, DownloadTaskModel> _DownloadTaskModelDict = new Dictionary<string, DownloadTaskModel>();
        private static object m_SynLock = new object();
        /// <summary>
        /// 录像下载列表
        /// </summary>
        /// <param name="oDownloadTaskModel"></param>
        /// <returns></returns>
        public static bool Add(DownloadTaskModel oDownloadTaskModel)
        {
            bool blnAddSucceed = false;
            // The content check runs only for tasks with a VideoModel, and before the lock is
            // taken. A task that is already stored with unchanged fields matches itself here and
            // returns false. So the replace branch below is reached only by tasks without a
            // VideoModel or whose compared fields differ.
            if (oDownloadTaskModel.VideoModel != null && ExitsByDataPool(oDownloadTaskModel))
            {
                return blnAddSucceed;
            }
            lock (m_SynLock)
            {
                if (!_DownloadTaskModelDict.ContainsKey(oDownloadTaskModel.TaskID))
                {
                    // The counter moves only for a new TaskID. For example, if it stands at 7, the
                    // new task gets OrderIndex 8, which places it after earlier tasks when sorted.
                    Global.DownloadOrderIndex++;
                    oDownloadTaskModel.OrderIndex = Global.DownloadOrderIndex;
                    _DownloadTaskModelDict.Add(oDownloadTaskModel.TaskID, oDownloadTaskModel);

                    blnAddSucceed = true;
                }
                else
                {
                    // A replacing task keeps whatever OrderIndex it already carries, because it is
                    // not stamped here.
                    _DownloadTaskModelDict[oDownloadTaskModel.TaskID] = oDownloadTaskModel;
                    blnAddSucceed = true;
                }

            }
            // The message is queued after the lock is released, for new and replaced tasks alike,
            // and only when a VideoModel is present.
            if (oDownloadTaskModel.VideoModel != null)
            {
                torroRix.Comm.Model.MsgModel oMsgModel = new torroRix.Comm.Model.MsgModel();
                oMsgModel.MsgType = torroRix.Comm.Enums.MsgType.Download_Add;
                oMsgModel.ParameterObject = oDownloadTaskModel;
                DataPools.RequestMsgDataPool.AddMsg(oMsgModel);
            }
            return blnAddSucceed;
        }
        /// <summary>
        /// 更新下载任务数据模型——下载中心
        /// </summary>
        /// <param name="oDownloadTaskModel"></param>
        public static void Update(DownloadTaskModel oDownloadTaskModel)
        {
            lock (m_SynLock)
            {
                // An unknown TaskID is ignored, so Update never adds a task.
                if (_DownloadTaskModelDict.ContainsKey(oDownloadTaskModel.TaskID))
                {
                    _DownloadTaskModelDict[oDownloadTaskModel.TaskID] = oDownloadTaskModel;
                }
            }
        }
        /// <summary>
        /// 判断数据池是否已经存在该任务
        /// </summary>
        /// <param name="oDownloadTaskModel"></param>
        /// <returns></returns>
        public static bool ExitsByDataPool(DownloadTaskModel oDownloadTaskModel)
        {
            bool blnExits = false;
            // Compares against a snapshot with no lock held. The argument's VideoModel must not be
            // null because it is dereferenced on every stored task that has one.
            List<DownloadTaskModel> DownloadTaskModelList = GetAllModelList();
            foreach (DownloadTaskModel tempDownloadTaskModel in DownloadTaskModelList)
            {
                if (tempDownloadTaskModel.VideoModel != null)
                {
                    if (oDownloadTaskModel.VideoModel.CameraId == tempDownloadTaskModel.VideoModel.CameraId)
                    {
                        if (oDownloadTaskModel.VideoModel.StartTime == tempDownloadTaskModel.VideoModel.StartTime)
                        {
                            if (oDownloadTaskModel.VideoModel.EndTime == tempDownloadTaskModel.VideoModel.EndTime && oDownloadTaskModel.HostId == tempDownloadTaskModel.HostId)
                            {
                                if(oDownloadTaskModel.VideoModel .Uid ==tempDownloadTaskModel.VideoModel .Uid)
                                {
                                    // Comparing the run window separates this check from
                                    // ExitsOnceTask: the same recording with a different
                                    // RunStartTime or RunEndTime does not count as a duplicate
                                    // here.
                                    if (oDownloadTaskModel.RunStartTime == tempDownloadTaskModel.RunStartTime)
                                    {
                                        if (oDownloadTaskModel.RunEndTime == tempDownloadTaskModel.RunEndTime)
                                        {
                                            blnExits = true;
                                        }
                                    } 
                                }
                                
                            }
                        }
                    }
                }
            }
            return blnExits;
        }
        /// <summary>
        /// 判断数据库已经存在该任务
        /// </summary>
        /// <param name="oDownloadTaskModel"></param>
        /// <returns></returns>
        public static bool Exits(DownloadTaskModel oDownloadTaskModel)
        {
            bool blnExits = false;
            torroRix.Data.BLL.Tbl_DownloadTask oTbl_DownloadTask = new torroRix.Data.BLL.Tbl_DownloadTask();
            // Table rows are loaded and scanned in memory rather than filtered by a query.
            List<torroRix.Data.Model.Tbl_DownloadTask> Tbl_DownloadTaskList = oTbl_DownloadTask.GetModelList("");
            if (Tbl_DownloadTaskList != null)
            {
                foreach (torroRix.Data.Model.Tbl_DownloadTask tempTbl_DownloadTask in Tbl_DownloadTaskList)
                {
                    if (oDownloadTaskModel.VideoModel.CameraId == tempTbl_DownloadTask.ChannelId)
                    {
                        // The times are turned into text with ToString and compared with the
                        // stored strings, so a match depends on both being written in the same
                        // format. Uid and the run window are not compared here.
                        if (oDownloadTaskModel.VideoModel.StartTime.ToString() == tempTbl_DownloadTask.RecordStartTime)
                        {
                            if (oDownloadTaskModel.VideoModel.EndTime.ToString() == tempTbl_DownloadTask.RecordEndTime && oDownloadTaskModel.HostId == tempTbl_DownloadTask.HostId)
                            {
                                blnExits = true;
                                break;
                            }
                        }
                    }
                }
            }
            return blnExits;
        }
        /// <summary>
        /// Uses the same checks as ExitsByDataPool except the run window, so one recording of the
        /// same camera, host, times and Uid matches whatever its RunStartTime and RunEndTime are.
        /// </summary>
        public static bool ExitsOnceTask(DownloadTaskModel oDownloadTaskModel)
        {
            bool blnExits = false;
            List<DownloadTaskModel> DownloadTaskModelList = GetAllModelList();
            foreach (DownloadTaskModel tempDownloadTaskModel in DownloadTaskModelList)
            {
                if (tempDownloadTaskModel.VideoModel != null)
                {
                    if (oDownloadTaskModel.VideoModel.CameraId == tempDownloadTaskModel.VideoModel.CameraId)
                    {
                        if (oDownloadTaskModel.VideoModel.StartTime == tempDownloadTaskModel.VideoModel.StartTime)
                        {
                            if (oDownloadTaskModel.VideoModel.EndTime == tempDownloadTaskModel.VideoModel.EndTime && oDownloadTaskModel.HostId == tempDownloadTaskModel.HostId)
                            {
                                if (oDownloadTaskModel.VideoModel.Uid == tempDownloadTaskModel.VideoModel.Uid)
                                {
                                    blnExits = true;
                                }
                            }
                        }
                    }
                }
            }
            return blnExits;
        }
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="TaskID"></param>
        public static void Remove(string TaskID)
        {
            // An unknown TaskID is ignored.
            lock (m_SynLock)
            {
                if (_DownloadTaskModelDict.ContainsKey(TaskID))
                {
                    _DownloadTaskModelDict.Remove(TaskID);
                }
            }
        }
        /// <summary>
        /// 获取所有下载任务数据模型——下载中心
        /// </summary>
        /// <returns></returns>
        public static List<DownloadTaskModel> GetAllModelList()
        {
            List<DownloadTaskModel> DownloadTaskModelList = null;
            lock (m_SynLock)
            {
                // A new list is built on each call, so callers can filter or sort it without
                // holding m_SynLock. The order follows the dictionary's enumeration.
                DownloadTaskModelList = new List<DownloadTaskModel>();
                DownloadTaskModelList.AddRange(_DownloadTaskModelDict.Values);
            }
            return DownloadTaskModelList;
        }
        /// <summary>
        /// 获取指定代理群下载任务数据模型——下载中心
        /// </summary>
        /// <param name="VideoHostId"></param>
        /// <returns></returns>
        public static List<DownloadTaskModel> GetModelList(string VideoHostId)
        {
            List<DownloadTaskModel> DownloadTaskModelList = new List<DownloadTaskModel>();
            List<DownloadTaskModel> AllDownloadTaskModelList = GetAllModelList();
            foreach (DownloadTaskModel tempDownloadTaskModel in AllDownloadTaskModelList)
            {
                // Uses ordinal string equality, so host ids that differ only in case do not match.
                if (tempDownloadTaskModel.HostId == VideoHostId)
                {
                    DownloadTaskModelList.Add(tempDownloadTaskModel);
                }
            }
            return DownloadTaskModelList;
        }
        /// <summary>
        /// 获取指定状态的任务列表
        /// </summary>
        /// <param name="downloadSate"></param>
        /// <returns></returns>
        public static List<DownloadTaskModel> GetModelListByState(DownloadState downloadSate)
        {
            List<DownloadTaskModel> DownloadTaskModelList = null;
            lock (m_SynLock)
            {
                DownloadTaskModelList = new List<DownloadTaskModel>();
                // GetAllModelList takes m_SynLock again on the same thread. Monitor locks are
                // reentrant, so this does not block.
                List<DownloadTaskModel> AllDownloadTaskModelList = GetAllModelList();
                if (AllDownloadTaskModelList != null && AllDownloadTaskModelList.Count > 0)
                {
                    foreach (DownloadTaskModel tempDownloadTaskModel in AllDownloadTaskModelList)
                    {
                        // Filters on VideoModel.DownloadState, not the task's own DownloadState,
                        // and never returns tasks without a VideoModel.
                        if (tempDownloadTaskModel.VideoModel != null && tempDownloadTaskModel.VideoModel.DownloadState == downloadSate)
                        {
                            DownloadTaskModelList.Add(tempDownloadTaskModel);
                        }
                    }
                }
            }
            return DownloadTaskModelList;
        }
        /// <summary>
        /// 获取下载时的GIEServer时间(主要是北京的测试人员，为了测试多地区的情况，修改了电脑时间)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DateTime GetGieServiceDateTime(DownloadTaskModel model)
        {
            // The local clock is the fallback when HostId is null, when the device is unknown to
            // DeviceDataPool, or both.
            DateTime gieServiceTime = DateTime.Now;

            //查找当前录像所在的DVS，检查所在GIE，取得GIEServer时间
            if (model.HostId != null)
            {
                DvsModelEx oDvsModelEx = DeviceDataPool.GetDvsModelExByHostId(model.HostId);
                if (oDvsModelEx != null)
                {
                    // The server time is looked up by the device's WebServerAddress, so all tasks
                    // on devices sharing an address use the same clock.
                    gieServiceTime = ServerDateTime.GIEServerDateTimeDataPool.GetDateTime(oDvsModelEx.WebServerAddress);
                }
            }

            return gieServiceTime;
        }
        /// <summary>
        /// 获取当前要下载的列表
        /// </summary>
        /// <returns></returns>
        public static List<DownloadTaskModel> GetWaitDownloadModelListByNow()
        {
            List<DownloadTaskModel> DownloadTaskModelList = null;
            lock (m_SynLock)
            {
                DownloadTaskModelList = new List<DownloadTaskModel>();
                List<DownloadTaskModel> AllDownloadTaskModelList = GetAllModelList();
                if (AllDownloadTaskModelList != null && AllDownloadTaskModelList.Count > 0)
                {
                    // Each task gets its own server time. DeviceDataPool's lock is taken for each
                    // task while m_SynLock is held.
                    foreach (DownloadTaskModel model in AllDownloadTaskModelList)
                    {
                        //电脑时间可能会被修改，这里需要和Server进行时间同步
                        DateTime tempTimeNow = GetGieServiceDateTime(model);

                        #region 一次性下载任务，录像未过期且没有给代理下载时则要判断录像时间
                        // A waiting once task with RightFlag Y is taken only inside the half-open
                        // window [RunStartTime, RunEndTime). For a 10:00 to 11:00 window, 10:59
                        // qualifies and 11:00 does not.
                        if ((model.RightFlag == CheckRightFlag.Y && model.curDownLoadTaskType == DownloadTaskType.Once) && model.DownloadState == DownloadState.Waiting)
                        {
                            if (tempTimeNow >= model.RunStartTime && tempTimeNow < model.RunEndTime)
                            {
                                if (DownloadTaskModelList.Contains(model) == false)
                                {

                                    DownloadTaskModelList.Add(model);
                                }
                            }
                        }
                        #endregion
                        #region 计划任务，录像可能过期也可能没过期，但是只有过期的时候才要判断时间来下载
                        // Schedule tasks with RightFlag N are taken once their run time has come. With
                        // RightFlag Y they are taken only inside the run window.
                        if (((model.curDownLoadTaskType == DownloadTaskType.Schedule && model.RightFlag == CheckRightFlag.N) && model.DownloadState == DownloadState.Waiting && tempTimeNow >= model.RunStartTime) ||
                            ((model.curDownLoadTaskType == DownloadTaskType.Schedule && model.RightFlag == CheckRightFlag.Y) && model.DownloadState == DownloadState.Waiting && tempTimeNow >= model.RunStartTime && tempTimeNow < model.RunEndTime))
                        {
                            if (DownloadTaskModelList.Contains(model) == false)
                            {
                                DownloadTaskModelList.Add(model);
                            }
                        }
                        #endregion
                        #region 中断后重新下载
                        // The three blocks test disjoint combinations of type and state (Once Y
                        // Waiting, Schedule Waiting, Interruption), so a task is added at most
                        // once per call. Among interrupted tasks, Once Y and Schedule Y must be
                        // inside the window, Once N only needs RunStartTime reached, and Schedule
                        // N is taken regardless of time.
                        if ((tempTimeNow >= model.RunStartTime && tempTimeNow < model.RunEndTime && (model.RightFlag == CheckRightFlag.Y && model.curDownLoadTaskType == DownloadTaskType.Once && model.DownloadState == DownloadState.Interruption)
                            || ((model.curDownLoadTaskType == DownloadTaskType.Schedule && (model.RightFlag == CheckRightFlag.N) && model.DownloadState == DownloadState.Interruption)) ||
                            (((model.RightFlag == CheckRightFlag.N) && model.curDownLoadTaskType == DownloadTaskType.Once && model.DownloadState == DownloadState.Interruption) && tempTimeNow >= model.RunStartTime)
                                || ((((model.curDownLoadTaskType == DownloadTaskType.Schedule && (model.RightFlag == CheckRightFlag.Y)) && model.DownloadState == DownloadState.Interruption)) && tempTimeNow >= model.RunStartTime && tempTimeNow < model.RunEndTime)))
                        {
                            DownloadTaskModelList.Add(model);
                        }
                        #endregion
                    }
                }
            }
            // Sorting happens after the lock is released, on the local list only. OrderIndex
            // ascending puts the earliest-added tasks first.
            if (DownloadTaskModelList.Count > 1)
            {
                Comparison<DownloadTaskModel> comparison = new Comparison<DownloadTaskModel>(Compare);
                DownloadTaskModelList.Sort(comparison);
            }
            return DownloadTaskModelList;
        }

        private static int Compare(DownloadTaskModel oDownloadTaskModel1, DownloadTaskModel DownloadTaskModel2)
        {
            int nCompareResult;
            // For non-string values, CaseInsensitiveComparer falls back to the default comparison.
            // The boxed OrderIndex values are therefore ordered numerically: 3 against 8 gives a
            // negative result, so 3 sorts first.
            System.Collections.CaseInsensitiveComparer nDiff = new System.Collections.CaseInsensitiveComparer();
            nCompareResult = nDiff.Compare(oDownloadTaskModel1.OrderIndex, DownloadTaskModel2.OrderIndex);
            return nCompareResult;
        }
        /// <summary>
        /// 获取已经下载完成的任务（已经过期的计划任务不能算在里面可以显示）
        /// </summary>
        /// <returns></returns>
        public static List<DownloadTaskModel> GetCompleteDownloadModelList()
        {
            List<DownloadTaskModel> DownloadTaskModelList = null;
            lock (m_SynLock)
            {
                DownloadTaskModelList = new List<DownloadTaskModel>();
                List<DownloadTaskModel> AllDownloadTaskModelList = GetAllModelList();

                if (AllDownloadTaskModelList != null && AllDownloadTaskModelList.Count > 0)
                {
                    foreach (DownloadTaskModel model in AllDownloadTaskModelList)
                    {
                        //电脑时间可能会被修改，这里需要和Server进行时间同步
                        DateTime tempTimeNow = GetGieServiceDateTime(model);

                        if (model.VideoModel != null)
                        {
                            // && binds tighter than ||. Completed is therefore taken with no other
                            // check, FileExists only while RunEndTime is after the server time and
                            // RightFlag is Y, and NoRecordFile always.
                            if ((model.DownloadState == DownloadState.Completed || (model.DownloadState == DownloadState.FileExists) && model.RunEndTime > tempTimeNow && model.RightFlag == CheckRightFlag.Y)
                                || (((model.DownloadState == DownloadState.NoRecordFile)))
                                )
                            {
                                DownloadTaskModelList.Add(model);
                            }

                            // A RightFlag Y task whose VideoModel is still Downloading after its
                            // RunEndTime is marked Expired before it is listed. With RunEndTime
                            // 10:00 and server time 10:05, it becomes Expired.
                            if ((model.VideoModel.DownloadState == DownloadState.Downloading) && model.RunEndTime < tempTimeNow  && model.RightFlag == CheckRightFlag.Y)
                            {
                                model.DownloadState = DownloadState.Expired;

                                DownloadTaskModelList.Add(model);
                            }
                        }
                    }
                }
            }
            return DownloadTaskModelList;
        }
    }
}
