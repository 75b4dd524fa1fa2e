/*
 * Runs record downloads through one shared DownloadDesk fixture: each test creates tasks either
 * through the calls the client's forms make or straight into the task table, then polls the stored
 * rows (desk.Tasks, desk.Row) and the download list's text (desk.Rows) until the dispatched
 * download ends. Cameras fills the host's device tree through the router; AddTimed and StoreTask
 * create tasks; AssertDownloaded checks a finished row and its file. Work on controls goes through
 * desk.OnUi. Parallelization is off for the assembly, and tasks and files left by earlier tests
 * stay in the table, so the tests select rows by task id or host id and count relative to an
 * earlier total.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using torroRix.Control.Video;
using torroRix.DataPools.DownloadTask;
using Xunit;
using Model = torroRix.Data.Model;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Record downloads from the main window: tasks added as the batch-download form adds them, the
/// download list's buttons, the runtime (018) dispatching by the server time, the video container
/// and the video-control stand-in writing the file, and the task table following.
/// </summary>
public class DownloadTests : IClassFixture<DownloadDesk>
{
    /// <summary>
    /// One instance serves every test of the class, so the task table, the list and the download
    /// folder carry over from test to test.
    /// </summary>
    private readonly DownloadDesk desk;

    public DownloadTests(DownloadDesk desk)
    {
        this.desk = desk;
    }

    /// <summary>
    /// The host's cameras, asked for as the batch-download form asks when its host node is opened.
    /// </summary>
    private List<DvsModelEx> Cameras()
    {
        UserInfoModel user = Util.DvsModelEx2UserInfoModel(desk.Host, null);
        user.SourceControlId = "30003";
        desk.Router.SendInstructEx("20002", MsgType.UCMonitorTree_GetDeviceTree, user);
        // The list is read straight after the send with no wait, so the tree must already be
        // filled when SendInstructEx returns.
        return desk.Host.DeviceTreeModel.DvsModelExList;
    }

    /// <summary>Adds a timed task as the batch-download form's OK does; returns its task id.</summary>
    private string AddTimed(DvsModelEx camera, DateTime runAt)
    {
        // The recorded range is the hour that ended an hour ago, with type and server left
        // unknown; when the task may run is set by runAt, not by this range.
        VideoReplayModel record = Util.GetVideoReplayModel(camera, RecordType.UnKnow, RecordType.UnKnow, RecordServer.UnknownServer, DateTime.Now.AddHours(-2), DateTime.Now.AddHours(-1));
        // The add runs on the UI thread and must report success; the platform test below expects
        // false from the same call.
        Assert.True(desk.OnUi(() => VideoUtils.AddDownloadByTimeTask(record, runAt, camera)));
        // Single matches the pool entry by this record object, so it fails if the add left no task
        // or several; the pool's TaskID is then the key for both desk.Row and desk.Rows.
        return RecordDownloadTaskModelDataPool.GetAllModelList().Single(t => t.VideoModel == record).TaskID;
    }

    /// <summary>
    /// Writes a timed task directly into the table in a chosen state, skipping the forms. Its run
    /// window opened five minutes ago and lasts a month, and DownLoadId "-1" is the value the
    /// waiting task keeps in the first test. Callers reload the list afterwards.
    /// </summary>
    private Model.Tbl_DownloadTask StoreTask(string hostId, string channelId, DownloadState state)
    {
        var row = new Model.Tbl_DownloadTask
        {
            Id = desk.Tasks.GetMaxId(), TaskID = Guid.NewGuid().ToString(), DownLoadId = "-1", ChannelId = channelId, ChannelName = channelId, HostId = hostId,
            RunStartTime = DateTime.Now.AddMinutes(-5).ToString(), RunEndTime = DateTime.Now.AddMonths(1).ToString(),
            RecordStartTime = DateTime.Now.AddHours(-3).ToString(), RecordEndTime = DateTime.Now.AddHours(-2).ToString(),
            CreateTime = DateTime.Now.ToString(), State = (int)state, DownloadTaskType = (int)DownloadTaskType.TimeTask, RightFlag = (int)CheckRightFlag.No
        };
        // Stored only; the list shows it after desk.Reload.
        desk.Tasks.Add(row);
        return row;
    }

    /// <summary>
    /// A finished state alone does not pass: the row must also be at 100 percent, point under the
    /// fixture folder's Video directory, and name a file with at least one byte.
    /// </summary>
    private static void AssertDownloaded(Model.Tbl_DownloadTask row, string folder)
    {
        Assert.Equal((int)DownloadState.DownloadComplete, row.State);
        Assert.Equal(100, row.Percent);
        Assert.StartsWith(Path.Combine(folder, "Video"), row.RecordFilePath);
        Assert.True(new FileInfo(row.RecordFilePath).Length > 0);
    }

    [Fact]
    public void TimedTaskWhoseRunTimeHasComeIsDownloadedAndOneStillAheadWaits()
    {
        List<DvsModelEx> cameras = Cameras();
        // The camera order is fixed, so index 0 is Gate 1, 1 is Gate 2 and 3 is Gate 4 in the
        // tests that use Cameras.
        Assert.Equal(new[] { "Gate 1", "Gate 2", "Gate 3", "Gate 4" }, cameras.Select(c => c.oDvsModel.Name).ToArray());
        // Run time one minute ago, so the runtime may start it at once; the second task is due an
        // hour from now.
        string due = AddTimed(cameras[0], DateTime.Now.AddMinutes(-1));
        string ahead = AddTimed(cameras[1], DateTime.Now.AddHours(1));

        // Both the stored state and the list's text must reach completion, since the two are
        // updated separately.
        Assert.True(DownloadDesk.WaitFor(() => desk.Row(due).State == (int)DownloadState.DownloadComplete && desk.Rows()[due] == LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_CONPLETE));
        AssertDownloaded(desk.Row(due), desk.Folder);

        Model.Tbl_DownloadTask waiting = desk.Row(ahead);
        // The task still ahead stays waiting and still has DownLoadId "-1"; once a download
        // starts, that value changes (see the stopped-task test).
        Assert.Equal((int)DownloadState.WaiDownload, waiting.State);
        Assert.Equal("-1", waiting.DownLoadId);
        Assert.Equal(LanguageHelper.g_DefaultLanguageDict.KEY_STATE_WAIDOWNLOAD, desk.Rows()[ahead]);
    }

    [Fact]
    public void TwoRecordsQueuedByVideoRecordsDownloadMenuEndAsTwoFinishedTasksWithTheirFiles()
    {
        // A camera of one-minute files (the stand-in's Lobby), stored and in the device pool as
        // the client's start puts it.
        var hosts = new torroRix.Data.BLL.Tbl_VideoHost();
        hosts.Add(new Model.Tbl_VideoHost { Id = hosts.GetMaxId(), HostId = "host-lobby", Name = "Lobby", IPAddress = "127.0.0.1", Port = 37780, UserName = "admin", Password = "lobby789", GroupId = 1 });
        torroRix.DataPools.DeviceDataPool.Update(new DvsModelEx { oDvsModel = new DvsModel { HostId = "host-lobby", IpAddress = "127.0.0.1", Port = 37780, Uid = "admin", Pwd = "lobby789", Name = "Lobby" } });
        // The shared table already holds other tests' tasks, so the count is taken first and
        // checked as before + 2.
        int before = desk.Tasks.GetModelList("").Count;

        // VideoRecord beside the client: search the camera, then 下载 on two of its files.
        VideoRecord.frmMain search = desk.OnUi(() =>
        {
            var form = new VideoRecord.frmMain();
            // CreateDelegate binds the form's private frmMain_FormClosing to this instance, and
            // delegate removal matches by target and method, so the form's own closing handler is
            // detached before it is shown.
            form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "frmMain_FormClosing");
            form.Show();
            ComboBox cameras = DownloadDesk.Field<ComboBox>(form, "cboxVideoChannel");
            // Picks the combo entry whose HostId is the host stored above.
            cameras.SelectedIndex = cameras.Items.Cast<Model.Tbl_VideoHost>().ToList().FindIndex(c => c.HostId == "host-lobby");
            // A two-minute range on a camera of one-minute files, so the search returns the two
            // records awaited below.
            DownloadDesk.Field<DateTimePicker>(form, "dtpStartTime").Value = new DateTime(2025, 3, 1, 10, 0, 0);
            DownloadDesk.Field<DateTimePicker>(form, "dtpEndTime").Value = new DateTime(2025, 3, 1, 10, 2, 0);
            DownloadDesk.Field<Button>(form, "btnSearch1").PerformClick();
            return form;
        });
        DataGridView records = DownloadDesk.Field<DataGridView>(search, "dgvRecordList");
        // The row count is read on the UI thread on each poll.
        Assert.True(DownloadDesk.WaitFor(() => desk.OnUi(() => records.Rows.Count) == 2));
        for (int i = 0; i < 2; i++)
            desk.OnUi(() =>
            {
                records.ClearSelection();
                // Only one row is selected per click, so each menu click queues exactly one file.
                records.Rows[i].Selected = true;
                DownloadDesk.Field<ToolStripMenuItem>(search, "downloadToolStripMenuItem").PerformClick();
                return 0;
            });

        // The runtime takes both off the queue as tasks of the list, and downloads them.
        Assert.True(DownloadDesk.WaitFor(() => desk.Tasks.GetModelList("HostId='host-lobby' and State=" + (int)DownloadState.DownloadComplete).Count == 2));
        List<Model.Tbl_DownloadTask> done = desk.Tasks.GetModelList("HostId='host-lobby'");
        Assert.Equal(before + 2, desk.Tasks.GetModelList("").Count);
        foreach (Model.Tbl_DownloadTask task in done)
        {
            AssertDownloaded(task, desk.Folder);
            Assert.True(DownloadDesk.WaitFor(() => desk.Rows()[task.TaskID] == LanguageHelper.g_DefaultLanguageDict.KEY_STATE_DOWNLOAD_CONPLETE));
        }
        // The two tasks must write separate files, not share one path.
        Assert.NotEqual(done[0].RecordFilePath, done[1].RecordFilePath);
        // No row remains in the replay-record table the menu queued into.
        Assert.Equal(0, new torroRix.Data.BLL.VideoReplayModel().GetList("").Tables[0].Rows.Count);
        desk.OnUi(() => { search.Dispose(); return 0; });
    }

    [Fact]
    public void StoppedTaskStartedFromTheListWritesItsFileAndIsStoredFinished()
    {
        Cameras();
        // Stored as cancelled on a channel of the host whose tree Cameras just filled, so the list
        // can start it.
        Model.Tbl_DownloadTask task = StoreTask(DownloadDesk.HostId, "37777-3", DownloadState.CancleDownloading);
        desk.Reload();
        desk.OnUi(() =>
        {
            desk.Grid.ClearSelection();
            // Single fails unless exactly one list row carries this task id in its Tag.
            desk.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((DownloadTaskModel)r.Tag).TaskID == task.TaskID).Selected = true;
            return 0;
        });

        desk.Click("tsbtnStartRecord");

        Assert.True(DownloadDesk.WaitFor(() => desk.Row(task.TaskID).State == (int)DownloadState.DownloadComplete));
        AssertDownloaded(desk.Row(task.TaskID), desk.Folder);
        // Starting the download replaced the stored "-1" DownLoadId.
        Assert.NotEqual("-1", desk.Row(task.TaskID).DownLoadId);
    }

    /// <summary>A menu entry of the replay bar, as the user picks it.</summary>
    private static void BarMenu(quaneNex.TrackBar bar, string entry)
    {
        // Calls the bar's private menu handler by method name, with a null sender and
        // EventArgs.Empty.
        typeof(quaneNex.TrackBar).GetMethod(entry, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { null, EventArgs.Empty });
    }

    private static List<quaneNex.DownLoad.TimeScrapModel> BarDownloads(quaneNex.TrackBar bar)
    {
        // Reads the bar's private bDownContains field and returns its list of download ranges.
        object contains = typeof(quaneNex.TrackBar).GetField("bDownContains", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
        return ((quaneNex.DownLoad.DownContains)contains).GetTimeScrapModelList();
    }

    [Fact]
    public void DownloadFromTheReplayBarWritesTheFileAndItsCancelStopsIt()
    {
        // Gate 4, by the fixed order checked in the first test.
        DvsModelEx camera = Cameras()[3];
        VideoReplayModel replay = Util.GetVideoReplayModel(camera, RecordType.Normal, RecordType.Normal, RecordServer.Info_Server, DateTime.Now.AddHours(-3), DateTime.Now.AddHours(-2));
        // Opening the replay in the video container is what creates the TrackBar found next.
        desk.Router.SendInstructEx("20002", MsgType.OperateVideoList, replay);
        quaneNex.TrackBar bar = desk.OnUi(() => DownloadDesk.Find<quaneNex.TrackBar>(desk.Container));
        Assert.NotNull(bar);
        // The newest list task of Media type, or null while none is listed; read on the UI thread
        // each call.
        Func<DownloadTaskModel> listed = () => desk.OnUi(() => desk.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>()
            .Select(r => (DownloadTaskModel)r.Tag).LastOrDefault(t => t.curDownLoadTaskType == DownloadTaskType.Media));

        // Started, then cancelled: the bar drops the range, the list shows it cancelled and the
        // file grows no more.
        desk.OnUi(() => { BarMenu(bar, "下载所有录像ToolStripMenuItem_Click"); return 0; });
        // A listed task with a file path shows that the download has begun writing.
        Assert.True(DownloadDesk.WaitFor(() => listed() != null && listed().RecordFilePath != ""));
        desk.OnUi(() => { BarMenu(bar, "取消下载ToolStripMenuItem_Click"); return 0; });
        // Checked right after the cancel, without waiting.
        Assert.Empty(desk.OnUi(() => BarDownloads(bar)));
        DownloadTaskModel cancelled = listed();
        Assert.Equal(DownloadState.Cannceled, cancelled.DownloadState);
        long stopped = new FileInfo(cancelled.RecordFilePath).Length;
        System.Threading.Thread.Sleep(1000);
        // One second later the file size must be unchanged.
        Assert.Equal(stopped, new FileInfo(cancelled.RecordFilePath).Length);

        // Downloaded: the bar shows it whole and the list has the written file.
        desk.OnUi(() => { BarMenu(bar, "下载所有录像ToolStripMenuItem_Click"); return 0; });
        // Waits until the bar holds exactly one range at position 100.
        Assert.True(DownloadDesk.WaitFor(() => desk.OnUi(() => BarDownloads(bar).Single().DownLoadPos == 100)));
        DownloadTaskModel done = listed();
        Assert.Equal(DownloadState.Completed, done.DownloadState);
        // The finished file must be larger than the cancelled one.
        Assert.True(new FileInfo(done.RecordFilePath).Length > stopped);
    }

    [Fact]
    public void DeletingACamerasTasksByHostRemovesThemFromListAndTable()
    {
        // Two tasks of the deleted host in different states, plus one of another host that must
        // survive.
        Model.Tbl_DownloadTask gone1 = StoreTask("host-deleted", "cam-a", DownloadState.CancleDownloading);
        Model.Tbl_DownloadTask gone2 = StoreTask("host-deleted", "cam-b", DownloadState.DownloadComplete);
        Model.Tbl_DownloadTask kept = StoreTask("host-kept", "cam-c", DownloadState.CancleDownloading);
        desk.Reload();
        // Precondition: the reload put the stored tasks on the list.
        Assert.Contains(gone1.TaskID, desk.Rows().Keys);

        // As the device tree sends it when a camera is deleted.
        desk.Router.SendInstructEx("20002", MsgType.DeleteVideoHost, "host-deleted");

        // Checked with no wait, so the deletion must finish within SendInstructEx.
        Assert.Null(desk.Row(gone1.TaskID));
        Assert.Null(desk.Row(gone2.TaskID));
        Assert.NotNull(desk.Row(kept.TaskID));
        Dictionary<string, string> rows = desk.Rows();
        Assert.DoesNotContain(gone1.TaskID, rows.Keys);
        Assert.DoesNotContain(gone2.TaskID, rows.Keys);
        Assert.Contains(kept.TaskID, rows.Keys);
    }

    [Fact]
    public void PlatformUserWithoutTheRightToACameraCannotAddItsDownload()
    {
        // A platform camera with a web server address and a device type, for which the user holds
        // no right.
        DvsModelEx camera = new DvsModelEx
        {
            VideoHostId = "host-platform",
            WebServerAddress = "127.0.0.1:8090",
            oDvsModel = new DvsModel { HostId = "host-platform", ChannelId = "1002", Name = "Lobby", IpAddress = "127.0.0.1", Port = 37780, Uid = "operator", Pwd = "operator", UserDeviceType = "ZALTABEX001" }
        };
        VideoReplayModel record = Util.GetVideoReplayModel(camera, RecordType.UnKnow, RecordType.UnKnow, RecordServer.UnknownServer, DateTime.Now.AddHours(-2), DateTime.Now.AddHours(-1));

        // The add reports failure.
        Assert.False(desk.OnUi(() => VideoUtils.AddDownloadByTimeTask(record, DateTime.Now, camera)));
        // Neither the task pool nor the stored table gained a task for this camera.
        Assert.DoesNotContain(RecordDownloadTaskModelDataPool.GetAllModelList(), t => t.VideoModel == record);
        Assert.DoesNotContain(desk.Tasks.GetModelList(""), t => t.HostId == "host-platform");
    }
}
