/*
 * Exercises the video container through the router, as the device tree and toolbar do. Each test
 * sends MsgType messages with VideoWall.Send. It then reads the window pool, the window-used flags
 * and the record list on the UI thread through OnUi. Finally it checks the replies the router
 * passed to its owner, through ReceivedOf or ReceivedBy. All tests share one VideoWall fixture and
 * its database, so the constructor closes every window and clears Received before each test, and
 * each test uses its own camera host ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.VideoCrlData;
using System.Reflection;
using System.Windows.Forms;
using torroRix.Control.Video.Monitor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The video wall (UC_VideoContainer, 20002) driven by the messages the device tree and the toolbar
/// send, over the video-control stand-in and its cameras (VideoActiveX.json).
/// </summary>
public class VideoContainerTests : IClassFixture<VideoWall>
{
    private readonly VideoWall wall;

    public VideoContainerTests(VideoWall wall)
    {
        this.wall = wall;
        // Each test starts from an empty wall and no messages.
        CloseAll();
        // The router's OnSendInstruct handler and the lookup helpers lock Received too, so
        // clearing it under the same lock keeps a late reply from being added mid-clear.
        lock (wall.Received)
        {
            wall.Received.Clear();
        }
    }

    /// <summary>
    /// Returns the pool entry for a window index, read on the UI thread; after a close it is
    /// expected to be null.
    /// </summary>
    private VideoPlayModelEx PoolEntry(int window)
    {
        return wall.OnUi(() => wall.VideoCtrl.bVideoPlayModelExDataPool.GetVideoPlayModelEx(window));
    }

    private bool WindowUsed(short window)
    {
        return wall.OnUi(() => wall.VideoCtrl.GetWindowUsed(window));
    }

    /// <summary>
    /// Req_VideoAllClose may release windows after Send returns, so the pool is polled until empty;
    /// WaitFor gives up after 60 seconds and the assertion then fails the test or, from the
    /// constructor, the fixture setup.
    /// </summary>
    private void CloseAll()
    {
        wall.Send(MsgType.Req_VideoAllClose, null);
        Assert.True(wall.WaitFor(() => wall.VideoCtrl.bVideoPlayModelExDataPool.GetAllVideoPlayModelExList().Count == 0));
    }

    [Fact]
    public void OpenLiveVideoOfADatabaseCameraPlaysItInAFreeWindowAndThePoolHoldsIt()
    {
        VideoModel gate = wall.DatabaseCamera("cam-open-gate", "Gate", 37777, "admin", "admin123");
        VideoModel yard = wall.DatabaseCamera("cam-open-yard", "Yard", 37778, "guest", "guest456");

        wall.Send(MsgType.OP_VideoOpen, new List<VideoModel> { gate });
        // The selected window (0) now plays, so the second camera goes to the first free window
        // instead of replacing it.
        wall.Send(MsgType.OP_VideoOpen, new List<VideoModel> { yard });

        Assert.True(WindowUsed(0));
        Assert.True(WindowUsed(1));
        // Each pool entry's Object holds the VideoModel sent in the open message, so the camera id
        // shows which camera each window plays.
        VideoPlayModelEx first = PoolEntry(0), second = PoolEntry(1);
        Assert.Equal("cam-open-gate", ((VideoModel)first.Object).CameraId);
        Assert.Equal("cam-open-yard", ((VideoModel)second.Object).CameraId);
        Assert.Equal(WindowState.IsRealPlay, second.WindowState);
        // The device tree (20001) hears which window plays its node's camera.
        Assert.Contains(wall.ReceivedOf(MsgType.RS_VideoOpen), m => m.ObjectEx == yard && yard.WindowIndex == 1);

        // The same camera again is not opened a second time.
        wall.Send(MsgType.OP_VideoOpen, new List<VideoModel> { gate });
        // A fresh open would take the first free window, which after windows 0 and 1 is window 2,
        // so window 2 staying unused shows the repeat open was refused.
        Assert.False(WindowUsed(2));
    }

    [Fact]
    public void CloseMessageFreesTheWindowAndItsPoolEntry()
    {
        VideoModel gate = wall.DatabaseCamera("cam-close-gate", "Gate", 37777, "admin", "admin123");
        wall.Send(MsgType.OP_VideoOpen, new List<VideoModel> { gate });
        Assert.True(WindowUsed(0));

        // OP_VideoClose takes the window index itself as its parameter, here window 0.
        wall.Send(MsgType.OP_VideoClose, 0);

        Assert.False(WindowUsed(0));
        Assert.Null(PoolEntry(0));
        // The reply must carry the very VideoModel object that was opened, compared by reference,
        // along with ErrorCode.Successful.
        Assert.Contains(wall.ReceivedOf(MsgType.RS_VideoClose), m => m.ErroCode == ErrorCode.Successful && m.ObjectEx == gate);
    }

    [Fact]
    public void StartRecordMessageGivesTheFileThePlayerRecordsTo()
    {
        VideoModel gate = wall.DatabaseCamera("cam-record-gate", "Gate", 37777, "admin", "admin123");
        wall.Send(MsgType.OP_VideoOpen, new List<VideoModel> { gate });

        wall.Send(MsgType.Req_VideoRecordStart, null);
        // The finally stops recording even when an assertion fails, so later tests on the shared
        // wall do not start with a window still recording.
        try
        {
            // Find returns the first successful start reply, or null if none arrived; the NotNull
            // check below turns that into a clear failure.
            ResponseMsgModel started = wall.ReceivedOf(MsgType.OpenVideoRecordSuccess).Find(m => m.ErroCode == ErrorCode.Successful);
            Assert.NotNull(started);
            string path = wall.OnUi(() => wall.Container.GetRecordFilesPath(0));
            Assert.True(File.Exists(path), path);
            Assert.StartsWith(Path.Combine(wall.Folder, "Video"), path);
            // The success reply's Remark must end with the full path of the file the player
            // records to.
            Assert.EndsWith(path, started.Remark);
            Assert.Contains(0, wall.OnUi(() => wall.VideoCtrl.GetRecordList()));

            // On close the main form (10006) asks which windows record.
            wall.Send(MsgType.GetRecordListReq, null);
            // ReceivedBy also filters by target id, since this answer is addressed to the main
            // form's id.
            ResponseMsgModel answer = wall.ReceivedBy("10006", MsgType.GetRecordListResp);
            // ObjectEx is cast with as, so a reply holding anything but a List<int> becomes null
            // and fails the comparison.
            Assert.Equal(new List<int> { 0 }, answer.ObjectEx as List<int>);
        }
        finally
        {
            wall.Send(MsgType.Req_VideoRecordStop, null);
        }
        Assert.Empty(wall.OnUi(() => wall.VideoCtrl.GetRecordList()));
    }

    [Fact]
    public void SaveLastOperateStoresTheLiveWindowsForTheNextStart()
    {
        VideoModel gate = wall.DatabaseCamera("cam-last-gate", "Gate", 37777, "admin", "admin123");
        VideoModel yard = wall.DatabaseCamera("cam-last-yard", "Yard", 37778, "guest", "guest456");
        wall.Send(MsgType.OP_VideoOpen, new List<VideoModel> { gate, yard });

        // The save also writes the local settings file; the test keeps the one it found.
        string settings = torroRix.Comm.LocalConfig.GetLocalParaXmlFile();
        // A null here means no settings file existed, and then nothing is written back afterwards.
        string saved = File.Exists(settings) ? File.ReadAllText(settings) : null;
        try
        {
            wall.Send(MsgType.SaveLastOperateReq, null);
        }
        finally
        {
            if (saved != null)
                File.WriteAllText(settings, saved);
        }

        List<torroRix.Data.Model.Tbl_LastOperate> rows = new torroRix.Data.BLL.Tbl_LastOperate().GetModelList("");
        // Two rows are expected, one per camera of the single two-camera open, each with the
        // window it played in: gate in 0 and yard in 1.
        Assert.Equal(2, rows.Count);
        Assert.Contains(rows, r => r.CameraID == "cam-last-gate" && r.WindexIndex == 0);
        Assert.Contains(rows, r => r.CameraID == "cam-last-yard" && r.WindexIndex == 1);
    }

    [Fact]
    public void DownloadPathDialogShowsTheControlsFolderAndOkMovesIt()
    {
        string recordFolder = Path.Combine(wall.Folder, "Video"), downloadFolder = Path.Combine(wall.Folder, "Download");
        // The download list's toolbar button opens the dialog (modal, so it is clicked later).
        wall.Form.BeginInvoke(new MethodInvoker(() =>
        {
            var list = VideoWall.Find<UC_DownloadListEx>(wall.Container);
            VideoWall.Find<ToolStrip>(list).Items["tsbtnSetDownloadRecordPath"].PerformClick();
        }));
        try
        {
            // The dialog is found through Application.OpenForms once it has opened, and its path
            // box must first show the record folder the control uses.
            Assert.True(wall.WaitFor(() => DialogPath() == recordFolder));

            wall.OnUi(() =>
            {
                Form dialog = Dialog();
                dialog.Controls.Find("txtFolderPath", true)[0].Text = downloadFolder;
                // The OK button's click, as the user gives it.
                System.Windows.Forms.Control ok = dialog.Controls.Find("btnOK", true)[0];
                // OnClick is non-public on Control, so it is reached by reflection; calling it
                // raises the Click event of whatever control is named btnOK.
                typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ok, new object[] { EventArgs.Empty });
                // OnUi takes a Func<T>, so the action returns a dummy value.
                return true;
            });

            Assert.True(wall.WaitFor(() => Dialog() == null));
            Assert.Equal(downloadFolder, wall.OnUi(() => wall.VideoCtrl.GetRecordDownloadPath()));
        }
        finally
        {
            // Closes a dialog left open by a failed step, then sends the record folder back as the
            // control's path so later tests see the first setting.
            wall.OnUi(() =>
            {
                if (Dialog() != null)
                    Dialog().Close();
                return true;
            });
            wall.Send(MsgType.保存下载路径, recordFolder);
        }
    }

    /// <summary>
    /// Returns the first open frmSetDownloadPath, or null; Application.OpenForms is read on the UI
    /// thread, which is why callers go through OnUi or WaitFor.
    /// </summary>
    private static Form Dialog()
    {
        foreach (Form f in Application.OpenForms)
        {
            if (f is frmSetDownloadPath)
                return f;
        }
        return null;
    }

    private static string DialogPath()
    {
        Form dialog = Dialog();
        // Find with searchAllChildren true matches at any depth; indexing [0] throws if the dialog
        // holds no txtFolderPath.
        return dialog == null ? null : dialog.Controls.Find("txtFolderPath", true)[0].Text;
    }
}
