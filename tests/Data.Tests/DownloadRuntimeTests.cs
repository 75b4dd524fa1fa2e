/*
 * Runs the record-download Runtime against a temporary database and the shared pools and checks
 * how it treats due, future and unknown-host tasks. Rows go into Tbl_DownloadTask, the Runtime
 * loads tasks whose host is in DeviceDataPool and posts requests to RequestMsgDataPool, and the
 * test drains and inspects those requests. Changing a pool task's DownloadState or RunStartTime is
 * how the test acts as the downloader. After Runtime.Stop the same changes must have no effect.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.DataPools;
using torroRix.DataPools.DownloadTask;
using torroRix.RecordDownloadService;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

public class DownloadRuntimeTests
{
    public DownloadRuntimeTests()
    {
        // Forces DataTestDatabase's static constructor to run, so the first BLL call creates its
        // database in a temp folder.
        DataTestDatabase.Use();
    }

    static Model.Tbl_DownloadTask AddTask(BLL.Tbl_DownloadTask bll, string taskId, string hostId, DateTime runStart, DateTime runEnd)
    {
        // ChannelId and HostId both take hostId. The record window, three to two hours ago, is
        // already in the past. Times are stored as strings from DateTime.ToString.
        var row = new Model.Tbl_DownloadTask
        {
            Id = bll.GetMaxId(), TaskID = taskId, DownLoadId = "-1", ChannelId = hostId, ChannelName = "Cam " + hostId, HostId = hostId,
            RunStartTime = runStart.ToString(), RunEndTime = runEnd.ToString(),
            RecordStartTime = DateTime.Now.AddHours(-3).ToString(), RecordEndTime = DateTime.Now.AddHours(-2).ToString(),
            CreateTime = DateTime.Now.ToString(), State = (int)DownloadState.WaiDownload,
            DownloadTaskType = (int)DownloadTaskType.OnceTask, RightFlag = (int)CheckRightFlag.Yes
        };
        bll.Add(row);
        return row;
    }

    static List<MsgModel> DrainRequests()
    {
        var list = new List<MsgModel>();
        MsgModel msg;
        // Takes messages until the pool returns null, leaving the request pool empty.
        while ((msg = RequestMsgDataPool.GetMsgModel()) != null)
        {
            list.Add(msg);
        }
        return list;
    }

    /// <summary>
    /// Polls every 50 ms for up to 60 s, then checks once more, so a condition met at the deadline
    /// still passes.
    /// </summary>
    static bool WaitFor(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < 60000)
        {
            if (condition())
            {
                return true;
            }
            Thread.Sleep(50);
        }
        return condition();
    }

    static DownloadTaskModel PoolTask(string taskId)
    {
        return RecordDownloadTaskModelDataPool.GetAllModelList().FirstOrDefault(t => t.TaskID == taskId);
    }

    [Fact]
    public void RuntimeDispatchesADueTaskLeavesAFutureOneWaitingAndFinishesCompletedTasks()
    {
        var host = new DvsModelEx { oDvsModel = new DvsModel { HostId = "rt-host", IpAddress = "127.0.0.1", Port = 8000, Uid = "admin", Pwd = "pw" } };
        DeviceDataPool.Update(host);
        var bll = new BLL.Tbl_DownloadTask();
        AddTask(bll, "rt-due", "rt-host", DateTime.Now.AddMinutes(-5), DateTime.Now.AddHours(1));
        AddTask(bll, "rt-future", "rt-host", DateTime.Now.AddHours(1), DateTime.Now.AddHours(2));
        AddTask(bll, "rt-unknown-host", "rt-no-such-host", DateTime.Now.AddMinutes(-5), DateTime.Now.AddHours(1));
        // Clears requests left by earlier tests, so only the ones Runtime sends are inspected.
        DrainRequests();

        var requests = new List<MsgModel>();
        Runtime.Start();
        try
        {
            // The due task is handed on as a download request with its record window.
            Assert.True(WaitFor(() => { requests.AddRange(DrainRequests()); return requests.Any(m => m.MsgType == MsgType.downloadRecord); }));
            var dispatched = requests.Where(m => m.MsgType == MsgType.downloadRecord).Select(m => (DownloadTaskModel)m.ParameterObject).ToList();
            Assert.Equal(new[] { "rt-due" }, dispatched.Select(t => t.TaskID).ToArray());
            // The camera id is expected to come from the row's ChannelId, which AddTask set to the
            // host id.
            Assert.Equal("rt-host", dispatched[0].VideoModel.CameraId);
            Assert.Equal(DownloadState.Downloading, PoolTask("rt-due").DownloadState);
            Assert.Contains(requests, m => m.MsgType == MsgType.getHostXmlInfo && ((UserInfoModel)m.ParameterObject).HostId == "rt-host");

            // Not yet due: still waiting; a host not in the device pool: not loaded.
            Thread.Sleep(400);
            Assert.Equal(DownloadState.Waiting, PoolTask("rt-future").DownloadState);
            Assert.Null(PoolTask("rt-unknown-host"));

            // A finished download leaves the pool and its row is saved as completed.
            PoolTask("rt-due").DownloadState = DownloadState.Completed;
            Assert.True(WaitFor(() => PoolTask("rt-due") == null));
            Assert.True(WaitFor(() => bll.GetModel("rt-due").State == (int)DownloadState.DownloadComplete));
            Assert.Contains(DrainRequests(), m => m.MsgType == MsgType.StopDownload);
        }
        finally
        {
            Runtime.Stop();
        }

        // Stopped: a task that becomes due is not dispatched, and a completed one not finished.
        PoolTask("rt-future").RunStartTime = DateTime.Now.AddMinutes(-1);
        Thread.Sleep(600);
        Assert.Equal(DownloadState.Waiting, PoolTask("rt-future").DownloadState);
        PoolTask("rt-future").DownloadState = DownloadState.Completed;
        Thread.Sleep(600);
        Assert.NotNull(PoolTask("rt-future"));
        // Removed by hand, since the stopped Runtime no longer finishes it.
        RecordDownloadTaskModelDataPool.Remove("rt-future");
    }
}
