/*
 * Exercises two static task pools directly: the record-download pool keyed by TaskID and the
 * device-download pool that counts entries per channel key. Because the pools are static and
 * outlive each test, every test removes what it added, using ids that start with its own prefix.
 */
using System;
using System.Linq;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.DataPools;
using torroRix.DataPools.DownloadTask;
using Xunit;

public class DataPoolTests
{
    /// <summary>
    /// Builds a task for host "pool-host" whose run window is tomorrow; only taskId and cameraId
    /// vary.
    /// </summary>
    static DownloadTaskModel Task(string taskId, string cameraId)
    {
        return new DownloadTaskModel
        {
            TaskID = taskId, HostId = "pool-host", ChannelId = cameraId,
            RunStartTime = DateTime.Today.AddDays(1), RunEndTime = DateTime.Today.AddDays(2),
            VideoModel = new VideoReplayModel { CameraId = cameraId, Uid = "admin", IpAddress = "127.0.0.1", Port = 8000, StartTime = DateTime.Today, EndTime = DateTime.Today.AddHours(1) }
        };
    }

    [Fact]
    public void DownloadTaskIsKeptByTaskIdAndRemovedByIt()
    {
        Assert.True(RecordDownloadTaskModelDataPool.Add(Task("pool-1", "cam-1")));
        // The same TaskID replaces the entry; an equal task under another TaskID is refused.
        Assert.True(RecordDownloadTaskModelDataPool.Add(Task("pool-1", "cam-2")));
        // The refused task matches the cam-2 entry in everything but TaskID, so the pool detects
        // duplicates by content as well as by id.
        Assert.False(RecordDownloadTaskModelDataPool.Add(Task("pool-2", "cam-2")));
        // GetModelList returns only the tasks of the given host id.
        var mine = RecordDownloadTaskModelDataPool.GetModelList("pool-host");
        Assert.Equal(new[] { "cam-2" }, mine.Select(t => t.VideoModel.CameraId).ToArray());

        RecordDownloadTaskModelDataPool.Remove("pool-1");
        Assert.Empty(RecordDownloadTaskModelDataPool.GetModelList("pool-host"));
    }

    [Fact]
    public void DeviceDownloadsAreCountedPerChannelKeyAndRemovedByTaskId()
    {
        var a = new DeviceDownloadTaskModel { IpAddress = "127.0.0.1", Port = 8000, Uid = "admin", DeviceId = "dev-1", TaskID = "dd-1" };
        var b = new DeviceDownloadTaskModel { IpAddress = "127.0.0.1", Port = 8000, Uid = "admin", DeviceId = "dev-1", TaskID = "dd-2" };
        var other = new DeviceDownloadTaskModel { IpAddress = "127.0.0.1", Port = 8000, Uid = "admin", DeviceId = "dev-2", TaskID = "dd-3" };
        DeviceDownloadTaskDatatPool.Add(a);
        DeviceDownloadTaskDatatPool.Add(b);
        DeviceDownloadTaskDatatPool.Add(other);
        // a and b share address, port, user and device, so they count together (2). other has
        // device dev-2 and counts alone.
        Assert.Equal(2, DeviceDownloadTaskDatatPool.GetVideoHostDownloadCount(a));

        // A new object with a's values removes a, so Remove matches by value, not by reference.
        DeviceDownloadTaskDatatPool.Remove(new DeviceDownloadTaskModel { IpAddress = "127.0.0.1", Port = 8000, Uid = "admin", DeviceId = "dev-1", TaskID = "dd-1" });
        Assert.Equal(1, DeviceDownloadTaskDatatPool.GetVideoHostDownloadCount(a));
        Assert.Equal(1, DeviceDownloadTaskDatatPool.GetVideoHostDownloadCount(other));
        // The string overload takes the key ToString gives. It cleans up the remaining entries so
        // later tests start from an empty pool.
        DeviceDownloadTaskDatatPool.Remove(b.ToString());
        DeviceDownloadTaskDatatPool.Remove(other.ToString());
    }
}
