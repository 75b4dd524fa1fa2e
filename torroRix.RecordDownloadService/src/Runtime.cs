/*
 * Runs the record-download service: Start loads pending tasks from Tbl_DownloadTask into
 * RecordDownloadTaskModelDataPool and starts two threads that poll every 200 ms. The download
 * thread first turns rows of the VideoReplayModel queue into new task rows. It then posts a
 * downloadRecord message to RequestMsgDataPool for each waiting task the pool returns, and records
 * the host-to-download relation in DeviceDownloadTaskDatatPool. The result thread takes completed
 * tasks out of both pools, posts StopDownload for successful ones and writes the final state back
 * to the table. Stop aborts both threads and clears their fields so Start can create them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using torroRix.Comm;
using torroRix.Data.BLL;
using torroRix.DataPools;
using torroRix.Comm.Model;
using torroRix.Comm.Enums;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;

namespace torroRix.RecordDownloadService
{
    public class Runtime
    {
        /// <summary>
        /// Null while no download thread runs; Start checks it to avoid a second thread, and Stop
        /// resets it so a later Start can create a new one.
        /// </summary>
        static Thread DownloadThread = null;
        static Thread DownloadFinalThread = null;
        /// <summary>
        /// Shared by both loops: TakeQueuedRecords inserts rows through it, and DoDownloadFinal
        /// reads and updates rows through it.
        /// </summary>
        static Tbl_DownloadTask bDownloadTask = new Tbl_DownloadTask();
        static Tbl_VideoHost bVideoHost = new Tbl_VideoHost();
        /// <summary>
        /// Business object for the queue table that TakeQueuedRecords drains.
        /// </summary>
        static torroRix.Data.BLL.VideoReplayModel bDownloadQueue = new torroRix.Data.BLL.VideoReplayModel();

        public static void Start()
        {
            try
            {
                // Runs before either thread is created, so an exception while loading lands in the
                // catch below and neither thread is started.
                InitDownloadTaskList();

                // The null checks make a repeated Start call reload the task list without starting
                // duplicate threads.
                if (DownloadThread == null)
                {
                    //下载线程
                    DownloadThread = new Thread(new ThreadStart(StartDownload));
                    DownloadThread.Start();
                }

                if (DownloadFinalThread == null)
                {
                    //下载结果处理线程
                    DownloadFinalThread = new Thread(new ThreadStart(DoDownloadFinal));
                    DownloadFinalThread.Start();
                }

            }
            catch (Exception ex)
            {
                LogManager.WriteErrorLog(ex.Message);
            }
        }


        /// <summary>
        /// Rebuilds pool entries from table rows; a row reaches the pool only if DownLoadId and
        /// RunStartTime parse and its host is found in DeviceDataPool, and each added task also
        /// queues a getHostXmlInfo request for its host.
        /// </summary>
        private static void InitDownloadTaskList()
        {
            Tbl_DownloadTask bll = new Tbl_DownloadTask();
            // Only rows whose State is 4 or 1 are loaded; rows in any other state stay in the
            // table untouched.
            List<torroRix.Data.Model.Tbl_DownloadTask> oDBDownloadTaskList = bll.GetModelList(string.Format("  State={0} or state={1}", 4, 1));
            LogManager.WriteTraceLog("【初始化】从数据库表[Tbl_DownloadTask]取数据到内存里，记录个数：" + oDBDownloadTaskList.Count);
            foreach (torroRix.Data.Model.Tbl_DownloadTask itemTbl_DownloadTask in oDBDownloadTaskList)
            {
                DownloadTaskModel oDownloadTaskModel = new DownloadTaskModel();
                oDownloadTaskModel.TaskID = itemTbl_DownloadTask.TaskID;
                oDownloadTaskModel.RecordFilePath = itemTbl_DownloadTask.RecordFilePath;
                // The stored integer is cast straight to the enum, so the column must hold values
                // defined by DownloadTaskType.
                oDownloadTaskModel.curDownLoadTaskType = (DownloadTaskType)itemTbl_DownloadTask.DownloadTaskType;
                // DownLoadId is stored as text. A row with an empty or non-numeric value is
                // skipped, and the remaining tasks are still loaded.
                int downloadId;
                if (!int.TryParse(itemTbl_DownloadTask.DownLoadId, out downloadId))
                {
                    LogManager.WriteErrorLog("【初始化下载列表】DownLoadId invalid, TaskID:" + itemTbl_DownloadTask.TaskID);
                    continue;
                }
                oDownloadTaskModel.DownloadID = downloadId;
                // State 1 is mapped to RunTask; every other loaded state is cast to DownloadState
                // unchanged.
                if (itemTbl_DownloadTask.State == 1)
                {
                    //文件下载服务器里面，字典表对应的状态为正在下载
                    oDownloadTaskModel.DownloadState = DownloadState.RunTask;
                }
                else
                {
                    oDownloadTaskModel.DownloadState = (DownloadState)itemTbl_DownloadTask.State;
                }

                DateTime tmp = DateTime.Now;
                // TryParse overwrites tmp on failure with DateTime.MinValue, so an unparsable
                // RunEndTime becomes MinValue and the row is still loaded.
                DateTime.TryParse(itemTbl_DownloadTask.RunEndTime, out tmp);
                oDownloadTaskModel.RunEndTime = tmp;
                // Unlike RunEndTime, RunStartTime must parse, or this row is skipped.
                DateTime runStartTime;
                if (!DateTime.TryParse(itemTbl_DownloadTask.RunStartTime, out runStartTime))
                {
                    LogManager.WriteErrorLog("【初始化下载列表】RunStartTime invalid, TaskID:" + itemTbl_DownloadTask.TaskID);
                    continue;
                }
                oDownloadTaskModel.RunStartTime = runStartTime;
                oDownloadTaskModel.TaskID = itemTbl_DownloadTask.TaskID;

                oDownloadTaskModel.RightFlag = (CheckRightFlag)itemTbl_DownloadTask.RightFlag;
                oDownloadTaskModel.HostId = itemTbl_DownloadTask.HostId;

                oDownloadTaskModel.ChannelId = itemTbl_DownloadTask.ChannelId;
                
                //调用设备管理微服务的信令接口，设置主机的用户设备类型
                {
                    // The host's connection data is needed both for the host info request and for
                    // the video model; without it the task is skipped.
                    DvsModelEx dvsModelEx = DataPools.DeviceDataPool.GetDvsModelExByHostId(itemTbl_DownloadTask.HostId);
                   
                    if (dvsModelEx != null)
                    {
                        UserInfoModel userInfoModel = new UserInfoModel();
                        userInfoModel.IpAddress = dvsModelEx.oDvsModel.IpAddress;
                        userInfoModel.ObjectEx = null;
                        userInfoModel.Password = dvsModelEx.oDvsModel.Pwd;
                        userInfoModel.Port = dvsModelEx.oDvsModel.Port;
                        userInfoModel.UserName = dvsModelEx.oDvsModel.Uid;
                        userInfoModel.HostId = itemTbl_DownloadTask.HostId;
                        //这处需要特别注意，设置主机的用户设备类型，
                        userInfoModel.UserDeviceType = dvsModelEx.oDvsModel.UserDeviceType;

                        // The download request carries the task's record window, camera and target
                        // file, built from the row as the download list builds them.
                        oDownloadTaskModel.VideoModel = Util.GetVideoReplayModel(dvsModelEx, RecordType.Normal, RecordType.Normal, RecordServer.Info_Server, DateTime.Parse(itemTbl_DownloadTask.RecordStartTime), DateTime.Parse(itemTbl_DownloadTask.RecordEndTime));
                        // The camera name and destination path come from the row, not from the
                        // host, so two tasks on the same host keep their own target files.
                        oDownloadTaskModel.VideoModel.CameraId = itemTbl_DownloadTask.ChannelId;
                        oDownloadTaskModel.VideoModel.CameraName = itemTbl_DownloadTask.ChannelName;
                        oDownloadTaskModel.VideoModel.DestFilepath = itemTbl_DownloadTask.RecordFilePath;

                        MsgModel msg = new MsgModel();
                        msg.ParameterObject = userInfoModel;
                        msg.MsgType = MsgType.getHostXmlInfo;
                        // One getHostXmlInfo message is queued per loaded task, so several tasks
                        // on the same host queue the request several times.
                        RequestMsgDataPool.AddMsg(msg);

                        LogManager.WriteTraceLog("【初始化下载列表，提交获取列表信息】主机ID:" + itemTbl_DownloadTask.HostId + ",下载任务ID:" + itemTbl_DownloadTask.TaskID);
                    }
                    else
                    {
                        LogManager.WriteTraceLog("【初始化下载列表，找不到主机信息】主机ID:" + itemTbl_DownloadTask.HostId + ",下载任务ID:" + itemTbl_DownloadTask.TaskID);
                        // Skipping here means the task is never added to the pool, though its row
                        // keeps its state in the table.
                        continue;
                    }

                }
                // Reached only after all three checks above pass.
                torroRix.DataPools.DownloadTask.RecordDownloadTaskModelDataPool.Add(oDownloadTaskModel);
            }
        }

        private static void StartDownload()
        {
            while (true)
            {
                try
                {
                    // Queued records are taken first so that tasks created from them in this pass
                    // can already appear in the waiting list below.
                    TakeQueuedRecords();
                    List<DownloadTaskModel> dTmp = torroRix.DataPools.DownloadTask.RecordDownloadTaskModelDataPool.GetWaitDownloadModelListByNow();
                    if (dTmp != null && dTmp.Count > 0)
                    {
                        foreach (DownloadTaskModel itemTmp in dTmp)
                        {
                            if (CheckDownload(itemTmp))
                            {
                                MsgModel msgModel = new MsgModel();
                                msgModel.MsgType = MsgType.downloadRecord;
                                msgModel.ParameterObject = itemTmp;
                                RequestMsgDataPool.AddMsg(msgModel);
                                // The state is set after the message is queued, on the same object
                                // the pool holds, since ParameterObject carries that same
                                // instance.
                                itemTmp.DownloadState = DownloadState.Downloading;
                                LogManager.WriteTraceLog(string.Format("【申请一个下载请求】设备ID：{0}， IP:{1},通道ID:{2},执行开始时间：{3}，执行结束时间：{4}，下载录像的开始时间:{5},下载录像的结束时间：{6}", itemTmp.VideoModel.GUID, itemTmp.VideoModel.IpAddress, itemTmp.VideoModel.CameraId, itemTmp.RunStartTime, itemTmp.RunEndTime, itemTmp.VideoModel.StartTime, itemTmp.VideoModel.EndTime));

                                // The relation record is built with the same conversion
                                // DoDownloadFinal uses to remove it, so both sides pass models
                                // built from one task the same way.
                                DeviceDownloadTaskModel deviceDownloadTaskModel = GetDeviceDownloadTaskModel(itemTmp);
                                torroRix.DataPools.DownloadTask.DeviceDownloadTaskDatatPool.Add(deviceDownloadTaskModel);
                                LogManager.WriteTraceLog(string.Format("【写入主机与正在下载记录的关系表】设备ID：{0}， IP:{1},通道ID:{2},执行开始时间：{3}，执行结束时间：{4}，下载录像的开始时间:{5},下载录像的结束时间：{6}", itemTmp.VideoModel.GUID, itemTmp.VideoModel.IpAddress, itemTmp.VideoModel.CameraId, itemTmp.RunStartTime, itemTmp.RunEndTime, itemTmp.VideoModel.StartTime, itemTmp.VideoModel.EndTime));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception ends only the current pass; the loop keeps running and tries
                    // again after the sleep.
                    LogManager.WriteErrorLog("【torroRix.RecordDownloadService.Runtime.StartDownload】" + ex.Message);
                }

                // The sleep also follows a failed pass, so repeated errors retry every 200 ms.
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// 下载处理队列: the records VideoRecord queued for download (table VideoReplayModel)
        /// become tasks of the download list, due now; each queue row is removed once taken.
        /// </summary>
        private static void TakeQueuedRecords()
        {
            // Every row of the first table returned is taken in one pass.
            DataTable queue = bDownloadQueue.GetList("").Tables[0];
            foreach (DataRow row in queue.Rows)
            {
                Data.Model.Tbl_DownloadTask task = new Data.Model.Tbl_DownloadTask();
                // The Id comes from GetMaxId for each row, right before that row's insert.
                task.Id = bDownloadTask.GetMaxId();
                task.TaskID = Guid.NewGuid().ToString();
                // A camera of VideoRecord is a video host: its camera ID is the host ID.
                task.HostId = task.ChannelId = row["CameraId"].ToString();
                task.ChannelName = row["CameraName"].ToString();
                task.RecordStartTime = row["StartTime"].ToString();
                task.RecordEndTime = row["EndTime"].ToString();
                // Times are written as strings from DateTime.Now and parsed back by
                // DateTime.TryParse in InitDownloadTaskList, so RunStartTime parses and the task
                // is due at once.
                task.CreateTime = task.RunStartTime = DateTime.Now.ToString();
                // The task stays runnable for one month after creation; for a task created on the
                // 10th, RunEndTime is the 10th of the next month.
                task.RunEndTime = DateTime.Now.AddMonths(1).ToString();
                // -1 parses as an integer, so the row passes the DownLoadId check in
                // InitDownloadTaskList.
                task.DownLoadId = "-1";
                task.DownloadTaskType = (int)DownloadTaskType.TimeTask;
                // New rows start in WaiDownload, the state the download loop looks for.
                task.State = (int)DownloadState.WaiDownload;
                bDownloadTask.Add(task);
                // The queue row is deleted only after its task row is added, so a row whose insert
                // throws stays queued and is tried again on the next pass.
                bDownloadQueue.Delete(int.Parse(row["ID"].ToString()));
            }
            if (queue.Rows.Count > 0)
            {
                // The reload runs only when rows were taken, so an empty queue costs one read per
                // pass and no task reload.
                InitDownloadTaskList();
            }
        }

        private static bool CheckDownload(DownloadTaskModel oDownloadTaskModel)
        {
            return true;
        }
        /// <summary>
        /// 处理下载任务的最终结果
        /// </summary>
        private static void DoDownloadFinal()
        {
            while (true)
            {
                try
                {
                    // Each task returned here is finished on this pass: it leaves both pools and
                    // has its state written back.
                    List<DownloadTaskModel> dTmp = torroRix.DataPools.DownloadTask.RecordDownloadTaskModelDataPool.GetCompleteDownloadModelList();
                    if (dTmp != null && dTmp.Count > 0)
                    {
                        foreach (DownloadTaskModel itemDownloadTask in dTmp)
                        {
                            //1.从对像池，下载任务表中移除TaskID
                            torroRix.DataPools.DownloadTask.RecordDownloadTaskModelDataPool.Remove(itemDownloadTask.TaskID);
                            LogManager.WriteTraceLog(string.Format("【移除对像池的下载对像】通道ID:{0},IP:{1},用户名:{2},任务ID：{3}", itemDownloadTask.VideoModel.CameraId, itemDownloadTask.VideoModel.IpAddress, itemDownloadTask.VideoModel.Uid, itemDownloadTask.TaskID));

                            //2.从正在下载记录对像池的下载表中移除TaskID
                            DeviceDownloadTaskModel deviceDownloadTaskModel = GetDeviceDownloadTaskModel(itemDownloadTask);
                            // The relation is rebuilt through GetDeviceDownloadTaskModel, matching
                            // how StartDownload added it.
                            torroRix.DataPools.DownloadTask.DeviceDownloadTaskDatatPool.Remove(deviceDownloadTaskModel);
                            LogManager.WriteTraceLog(string.Format("【移除主机与正在下载通道的关系表】通道ID:{0},IP:{1},用户名:{2},任务ID：{3}", itemDownloadTask.VideoModel.CameraId, itemDownloadTask.VideoModel.IpAddress, itemDownloadTask.VideoModel.Uid, itemDownloadTask.TaskID));

                            //3.判断下载的状态，下载成功时停止下载任务
                            int downLoadStatus = (int)itemDownloadTask.DownloadState;
                            // Only a successful download sends StopDownload, carrying the task's
                            // DownloadID; other end states just update the table.
                            if (itemDownloadTask.DownloadState == DownloadState.DownloadSuccess)
                            {
                                MsgModel msgModel = new MsgModel();
                                msgModel.ParameterObject = itemDownloadTask.DownloadID;
                                msgModel.MsgType = MsgType.StopDownload;
                                RequestMsgDataPool.AddMsg(msgModel);
                            }

                            //4.改变下载任务表中的状态
                            Data.Model.Tbl_DownloadTask oDBDowloadTask = bDownloadTask.GetModel(itemDownloadTask.TaskID);
                            // A task whose row no longer exists is still removed from the pools,
                            // but no update is written.
                            if (oDBDowloadTask != null)
                            {
                                // The table receives the enum's integer value captured before the
                                // stop message was queued.
                                oDBDowloadTask.State = downLoadStatus;
                                bDownloadTask.Update(oDBDowloadTask);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.WriteErrorLog("【torroRix.RecordDownloadService.Runtime.DoDownloadFinal】" + ex.Message);
                }

                // Same 200 ms pacing as the download loop, also after a failed pass.
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Single point for building the relation record, so adding and removing it use the same
        /// conversion.
        /// </summary>
        private static DeviceDownloadTaskModel GetDeviceDownloadTaskModel(DownloadTaskModel oDownloadTaskModel)
        {
            DeviceDownloadTaskModel oDeviceDownloadTaskModel = Util.DownloadTaskModel2DeviceDownloadTaskModel(oDownloadTaskModel);

            return oDeviceDownloadTaskModel;
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public static void Stop()
        {
            try
            {
                if (DownloadThread != null)
                {
                    // Each thread is aborted and its field cleared, so Start can later create it
                    // again.
                    DownloadThread.Abort();
                    DownloadThread = null;
                }
                if (DownloadFinalThread != null)
                {
                    DownloadFinalThread.Abort();
                    DownloadFinalThread = null;
                }
            }
            catch (Exception ex)
            {
                // A failure on the first Abort leaves the second thread's field as it was.
                LogManager.WriteErrorLog("【torroRix.RecordDownloadService.Runtime.Stop】" + ex.Message);
            }
        }
    }

}
