using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using Xunit;
using S = LiveShell;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The live jobs of VideoClient's main window, run as the user runs them: the device tree and the
/// toolbar send their messages through the router to the video wall, which drives the stand-in
/// control. Each test starts from a wall of four empty windows.
/// </summary>
public class LiveTests : IClassFixture<LiveShell>
{
    /// <summary>
    /// The shared main window; changes a test leaves on it carry into the next test unless the
    /// constructor resets them.
    /// </summary>
    private readonly LiveShell shell;

    private static LanguageDict Text
    {
        // Expected UI text comes from the default language dictionary, not from literals.
        get { return LanguageHelper.g_DefaultLanguageDict; }
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every test.
    /// </summary>
    public LiveTests(LiveShell shell)
    {
        this.shell = shell;
        // Each window that is still recording is stopped; the index is cast to the control's short
        // type.
        foreach (int window in shell.VideoCtrl.GetRecordList())
            shell.VideoCtrl.StopRecordFiles((short)window);
        shell.Router.SendInstructEx("20002", MsgType.Req_VideoAllClose, null);
        // Closing completes later, so the layout is changed only after the play pool reports no
        // open video.
        S.WaitFor(() => shell.VideoCtrl.bVideoPlayModelExDataPool.GetAllVideoPlayModelExList().Count == 0);
        shell.ToolbarMenu("tsmiWindow4");
        shell.SelectWindow(0);
    }

    [Fact]
    public void TreeOpensCamerasInFreeWindowsAndClosesThem()
    {
        // Opens in the selected window 0.
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        // The selected window plays, so the menu's camera goes to the first free window.
        shell.TreeMenu("live-yard", "tsmiOpenVideo");
        Assert.True(S.WaitFor(() => shell.Playing(1)));
        // The node's text gains "：" and the window's number counted from 1, so Yard in window
        // index 1 reads "Yard：2"; the failure message shows the actual text.
        Assert.True(S.WaitFor(() => shell.Node("live-yard").Text == "Yard：2"), shell.Node("live-yard").Text);
        // Window 1's Camera object is read through its public Name field by reflection.
        Assert.Equal("Yard", shell.WindowState<object>(1, "Camera").GetType().GetField("Name").GetValue(shell.WindowState<object>(1, "Camera")));

        shell.TreeMenu("live-yard", "tsmiCloseVideo");
        Assert.True(S.WaitFor(() => !shell.Playing(1)));
        // Closing drops the suffix from the node's text, and Gate keeps playing.
        Assert.True(S.WaitFor(() => shell.Node("live-yard").Text == "Yard"));
        Assert.True(shell.Playing(0));
    }

    [Fact]
    public void ACameraOpenedIntoTheOnlyWindowTakesItOverForThePtzPad()
    {
        // A one-window wall, so the second camera has no free window.
        shell.ToolbarMenu("tsmiWindow1");
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        // No window is free, so the selected one is closed and the new camera plays in it.
        shell.DoubleClick("live-yard");
        // "Yard：1" places Yard in window index 0.
        Assert.True(S.WaitFor(() => shell.Node("live-yard").Text == "Yard：1"), shell.Node("live-yard").Text);
        S.Pump(300);
        // The window is the new camera's: the PTZ pad reaches it.
        shell.SelectWindow(0);
        // Cleared so the check below sees only messages from this press.
        S.Field<ListBox>(shell.Container, "lstMsg").Items.Clear();
        S.Mouse(S.Find<Control>(S.Field<Control>(shell.Tree, "ucPtz"), "pictureBox_Up"), "OnMouseDown");
        // The refusal text for an empty window is absent and the window gets a PTZ command, so the
        // pad reaches Yard's window.
        Assert.DoesNotContain(Text.KEY_DO_AFTER_OPENED_VIDEO, shell.Messages());
        Assert.True(S.WaitFor(() => shell.WindowState<string>(0, "Ptz") != null));
        Assert.Equal("Yard：1", shell.Node("live-yard").Text);
        // Gate's node has no window suffix, so Gate no longer plays.
        Assert.Equal("Gate", shell.Node("live-gate").Text);
    }

    [Fact]
    public void ToolbarCloseMenuClosesTheSelectedWindowOrAll()
    {
        shell.DoubleClick("live-gate");
        shell.TreeMenu("live-yard", "tsmiOpenVideo");
        shell.TreeMenu("live-lobby", "tsmiOpenVideo");
        Assert.True(S.WaitFor(() => shell.Playing(0) && shell.Playing(1) && shell.Playing(2)));

        shell.SelectWindow(1);
        shell.ToolbarClick("picClose");
        // The close menu keeps its entries in labels named lblLocalConfig and lblSysConfig; their
        // text shows which one closes the current window and which closes all.
        torroRix.Control.Video.frmMenu menu = S.Field<torroRix.Control.Video.frmMenu>(shell.Toolbar, "frmCloseMenu");
        Assert.True(menu.Visible);
        Assert.Equal(Text.KEY_CLOSE_CURRENT, menu.lblLocalConfig.Text);
        S.Click(menu.lblLocalConfig);
        Assert.True(S.WaitFor(() => !shell.Playing(1)));
        Assert.True(shell.Playing(0) && shell.Playing(2));

        shell.ToolbarClick("picClose");
        menu = S.Field<torroRix.Control.Video.frmMenu>(shell.Toolbar, "frmCloseMenu");
        Assert.Equal(Text.KEY_CLOSE_ALL, menu.lblSysConfig.Text);
        S.Click(menu.lblSysConfig);
        Assert.True(S.WaitFor(() => !shell.Playing(0) && !shell.Playing(2)));
        // The toolbar clears its frmCloseMenu field after Close All.
        Assert.True(S.WaitFor(() => S.Field<object>(shell.Toolbar, "frmCloseMenu") == null));
    }

    [Fact]
    public void WindowCountButtonsAndFullScreenChangeTheWall()
    {
        shell.ToolbarMenu("tsmiWindow9");
        Assert.Equal(9, S.Field<int>(shell.StandIn, "windowNum"));
        shell.ToolbarMenu("tsmiWindow64");
        Assert.Equal(64, S.Field<int>(shell.StandIn, "windowNum"));
        // The tree's split buttons do the same.
        S.Click(S.Field<Control>(shell.Tree, "pictureBox_widow1"));
        Assert.Equal(1, S.Field<int>(shell.StandIn, "windowNum"));
        S.Click(S.Field<Control>(shell.Tree, "pictureBoxWindow4"));
        Assert.Equal(4, S.Field<int>(shell.StandIn, "windowNum"));

        shell.SelectWindow(2);
        shell.ToolbarClick("btnFullScreen");
        // fullScreen holds the index of the selected window, 2, and goes back to -1 on the second
        // click.
        Assert.Equal(2, S.Field<int>(shell.StandIn, "fullScreen"));
        shell.ToolbarClick("btnFullScreen");
        Assert.Equal(-1, S.Field<int>(shell.StandIn, "fullScreen"));
    }

    [Fact]
    public void TreeLogsACameraInAndOutAndShowsItsState()
    {
        shell.TreeMenu("live-lobby", "tsmiLogin");
        // The login's device-status event marks the camera on line, in the table and in the tree.
        Assert.True(S.WaitFor(() => shell.Status("live-lobby") == (int)DeviceState.OnLine));
        // The tests read image index 3 as on line and 4 as off line.
        Assert.True(S.WaitFor(() => shell.Node("live-lobby").ImageIndex == 3));
        shell.DoubleClick("live-lobby");
        Assert.True(S.WaitFor(() => shell.Playing(0)));

        // Logging out closes the camera's video and forgets the login.
        shell.TreeMenu("live-lobby", "tsmiLogOut");
        Assert.True(S.WaitFor(() => !shell.Playing(0)));
        // After logout, the lobby's credentials have no login id; -1 is returned.
        Assert.Equal(-1, shell.VideoCtrl.bGieUserInfoDataPool.GetLoginId(new UserInfoModel { IpAddress = "127.0.0.1", Port = 37780, UserName = "admin", Password = "lobby789" }));
    }

    [Fact]
    public void ACameraThatRefusesTheLoginStaysOffline()
    {
        shell.TreeMenu("live-wrongpw", "tsmiLogin");
        // Nothing positive to wait for, so the loop is pumped for a fixed 500 before the checks.
        S.Pump(500);
        Assert.NotEqual((int)DeviceState.OnLine, shell.Status("live-wrongpw"));
        Assert.Equal(4, shell.Node("live-wrongpw").ImageIndex);
    }

    [Fact]
    public void PtzPadShowsThePictureSettingsAndSendsItsCommandsToTheSelectedWindow()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        shell.SelectWindow(0);
        // The pad (the tree panel's PTZ page) shows the selected camera's picture settings.
        Control pad = S.Field<Control>(S.Field<Control>(shell.TreeMain, "UcPTZContain"), "m_UcPTZ");
        // The pad shows brightness 128 and contrast 120 for Gate.
        Assert.True(S.WaitFor(() => S.Field<TextBox>(pad, "txtLluminanceValue").Text == "128"));
        Assert.Equal("120", S.Field<TextBox>(pad, "txtContrastValue").Text);

        // Directions, cruise and wiper are PTZ commands of the selected window, held while pressed.
        foreach (var button in new[] { Tuple.Create("pictureBox_Up", VideoPtzCommand.Up), Tuple.Create("pictureBox_left", VideoPtzCommand.Left), Tuple.Create("pictureBox_FocalEnlarge", VideoPtzCommand.CaptureWiper) })
        {
            Control c = S.Field<Control>(pad, button.Item1);
            S.Mouse(c, "OnMouseDown");
            Assert.True(S.WaitFor(() => shell.WindowState<string>(0, "Ptz") == "PTZ " + (int)button.Item2 + " speed 50"), button.Item1);
            S.Mouse(c, "OnMouseUp");
            Assert.True(S.WaitFor(() => shell.WindowState<string>(0, "Ptz") == null));
        }
        S.Click(S.Field<Control>(pad, "pictureBoxAuto"));
        // Auto scan is a click with no release, so its command stays set.
        Assert.True(S.WaitFor(() => shell.WindowState<string>(0, "Ptz") == "PTZ " + (int)VideoPtzCommand.PtzAutoScan + " speed 50"));

        // Presets go to the camera with the number typed in.
        S.Field<ListBox>(shell.Container, "lstMsg").Items.Clear();
        S.Field<DevComponents.Editors.IntegerInput>(pad, "integerInput_ptzSetValue").Value = 3;
        S.Click(S.Field<Control>(pad, "picSetPresettingBit"));
        // Preset 3 is set with the pad's set-preset button, and the message tab reports success.
        Assert.Contains(Text.KEY_PTZ_SUCCESS, shell.Messages());

        // Zoom (the iris buttons) and focus become device settings of the camera.
        S.Mouse(S.Field<Control>(pad, "picApertureAdd"), "OnMouseDown");
        S.Mouse(S.Field<Control>(pad, "picFocusAdd"), "OnMouseDown");
        var parameters = shell.Camera<System.Collections.Generic.Dictionary<string, object>>(0, "Params");
        // The camera's Params are keyed by the command number as text, so ZoomInc and FocusInc
        // must appear as keys.
        Assert.True(S.WaitFor(() => parameters.ContainsKey(((int)VideoPtzCommand.ZoomInc).ToString()) && parameters.ContainsKey(((int)VideoPtzCommand.FocusInc).ToString())));

        // The brightness slider sets the camera's picture.
        Control slider = S.Field<Control>(pad, "sldLuminance");
        S.Field<DevComponents.DotNetBar.Controls.Slider>(pad, "sldLuminance").Value = 77;
        // The value is applied on mouse move and release, not by setting Value alone.
        S.Mouse(slider, "OnMouseMove");
        S.Mouse(slider, "OnMouseUp");
        Assert.True(S.WaitFor(() => shell.Camera<short>(0, "Bright") == 77));
        // Puts brightness back to 128, the value this test expects on the pad at its start.
        S.Field<DevComponents.DotNetBar.Controls.Slider>(pad, "sldLuminance").Value = 128;
        S.Mouse(slider, "OnMouseMove");
        S.Mouse(slider, "OnMouseUp");
    }

    [Fact]
    public void PtzOnAnEmptyWindowIsRefused()
    {
        // Window 3 is empty after the constructor's reset.
        shell.SelectWindow(3);
        Control pad = S.Field<Control>(shell.Tree, "ucPtz");
        S.Mouse(S.Find<Control>(pad, "pictureBox_Up"), "OnMouseDown");
        Assert.Contains(Text.KEY_DO_AFTER_OPENED_VIDEO, shell.Messages());
    }

    [Fact]
    public void MirrorAndFlipButtonsOfTheTreeTurnTheSelectedPicture()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        S.Click(S.Field<Control>(shell.Tree, "pictureBox_VideoLeftRight"));
        Assert.True(S.WaitFor(() => shell.WindowState<bool>(0, "Mirror")));
        S.Click(S.Field<Control>(shell.Tree, "pictureBox_VideoTopDown"));
        Assert.True(S.WaitFor(() => shell.WindowState<bool>(0, "Flip")));
        S.Click(S.Field<Control>(shell.Tree, "pictureBox_VideoLeftRight"));
        S.Click(S.Field<Control>(shell.Tree, "pictureBox_VideoTopDown"));
        // A second click on each button turns both mirror and flip off.
        Assert.True(S.WaitFor(() => !shell.WindowState<bool>(0, "Mirror") && !shell.WindowState<bool>(0, "Flip")));
    }

    [Fact]
    public void SnapshotButtonWritesThePictureUnderThePicturePath()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        shell.SelectWindow(0);
        string folder = LocalConfig.RunConfig.ImagePath;
        // The folder may not exist before the first picture, which counts as zero files.
        int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
        shell.ToolbarClick("btnCatchPic");
        Assert.True(S.WaitFor(() => Directory.GetFiles(folder).Length == before + 1));
        // The run configuration's picture path is the fixture folder's Image directory.
        Assert.Equal(Path.Combine(S.Folder, "Image"), folder);
    }

    [Fact]
    public void RecordButtonStartsAndStopsTheRecordingUnderTheVideoPath()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        shell.SelectWindow(0);
        shell.ToolbarClick("btnPictureRecording");
        Assert.True(S.WaitFor(() => shell.VideoCtrl.GetRecordList().Contains(0)));
        // Read while recording, so the path is known before the stop.
        string file = shell.VideoCtrl.GetRecordFilesPath(0);
        Assert.StartsWith(Path.Combine(S.Folder, "Video"), file);
        Assert.True(File.Exists(file));
        shell.ToolbarClick("btnPictureRecording");
        Assert.True(S.WaitFor(() => !shell.VideoCtrl.GetRecordList().Contains(0)));
        // After the stop, the file holds more than 100 bytes.
        Assert.True(new FileInfo(file).Length > 100);
    }

    [Fact]
    public void ListenAndTalkButtonsTurnSoundAndTalkOnAndOff()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        shell.SelectWindow(0);
        shell.ToolbarClick("btnListenIn");
        Assert.True(S.WaitFor(() => shell.WindowState<bool>(0, "Sound")));
        shell.ToolbarClick("btnListenIn");
        // Each button toggles: a second click turns sound, and then talk, off again.
        Assert.True(S.WaitFor(() => !shell.WindowState<bool>(0, "Sound")));
        shell.ToolbarClick("btnTalkBack");
        Assert.True(S.WaitFor(() => shell.WindowState<bool>(0, "Talk")));
        shell.ToolbarClick("btnTalkBack");
        Assert.True(S.WaitFor(() => !shell.WindowState<bool>(0, "Talk")));
    }

    [Fact]
    public void SnapshotButtonWritesThePictureAndShowsItsPath()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        shell.SelectWindow(0);
        string folder = Path.Combine(S.Folder, "Image");
        int before = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
        shell.ToolbarClick("btnCatchPic");
        Assert.True(S.WaitFor(() => Directory.GetFiles(folder).Length == before + 1));
        // The newest picture, by last write time, is the one the pop-up must name.
        string picture = Directory.GetFiles(folder).OrderBy(f => File.GetLastWriteTime(f)).Last();
        // The message pop-up names the picture.
        Assert.True(S.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f is torroRix.Control.FrmShowMsg && S.Find<Control>(f, "lblMsg").Text.Contains(Path.GetFileName(picture)))));
    }

    [Fact]
    public void ContinuousSnapshotWritesTheSeries()
    {
        shell.DoubleClick("live-gate");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        string folder = Path.Combine(S.Folder, "Series");
        // Window 0, interval 0 and three shots, so the Series folder must end with exactly three
        // files.
        shell.Router.SendInstructEx("20002", MsgType.OperateAutUploadStartReq, new VideoMsgModel { WindowIndex = 0, FilePath = folder, LTimeInter = 0, Times = 3 });
        Assert.True(S.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder).Length == 3));
    }

    [Fact]
    public void RecordStrategyRecordsDuringTheMarkedHoursOfToday()
    {
        var strategies = new BLL.Tbl_RecordStrategy();
        // A day's plan is 24 characters, one per hour: '1' records and '0' does not.
        string all = new string('1', 24), none = new string('0', 24);
        var plan = new Model.Tbl_RecordStrategy { ID = strategies.GetMaxId(), VideoHostID = "live-yard", Monday = none, Tuesday = none, Wednesday = none, Thursday = none, Friday = none, Saturday = none, Sunday = none };
        // Today's property is found by the DayOfWeek name and marked all hours.
        typeof(Model.Tbl_RecordStrategy).GetProperty(DateTime.Now.DayOfWeek.ToString()).SetValue(plan, all);
        strategies.Add(plan);
        try
        {
            shell.DoubleClick("live-yard");
            Assert.True(S.WaitFor(() => shell.Playing(0)));
            // Opening a camera whose plan covers the current hour starts a recording in its
            // window.
            Assert.True(S.WaitFor(() => shell.VideoCtrl.GetRecordList().Contains(0)));
            Assert.StartsWith(Path.Combine(S.Folder, "Video"), shell.VideoCtrl.GetRecordFilesPath(0));

            typeof(Model.Tbl_RecordStrategy).GetProperty(DateTime.Now.DayOfWeek.ToString()).SetValue(plan, none);
            strategies.Update(plan);
            // Clearing today's hours stops the recording without closing the window.
            Assert.True(S.WaitFor(() => !shell.VideoCtrl.GetRecordList().Contains(0)));
        }
        finally
        {
            // The plan row stays stored, but with today cleared, so later Yard opens do not
            // record.
            typeof(Model.Tbl_RecordStrategy).GetProperty(DateTime.Now.DayOfWeek.ToString()).SetValue(plan, none);
            strategies.Update(plan);
        }
    }

    [Fact]
    public void AnAlarmIsStoredRecordedAndPhotographed()
    {
        shell.DoubleClick("live-yard");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        // Yard's alarm plan (VideoActiveX.json) is due now: the camera reports a motion alarm.
        object yard = shell.WindowState<object>(0, "Camera");
        // Setting the camera's NextAlarm to now makes the alarm due at once.
        yard.GetType().GetField("NextAlarm").SetValue(yard, DateTime.Now);

        // The stored alarm must name live-yard, its port 37778 and the alarm type text.
        Assert.True(S.WaitFor(() => new BLL.Tbl_AlarmList().GetModelList("").Any(r => r.DeviceID == "live-yard" && r.Port == 37778 && r.AlarmType == "移动报警")));
        Assert.True(S.WaitFor(() => shell.VideoCtrl.GetRecordList().Contains(0)));
        Assert.StartsWith(Path.Combine(S.Folder, "AlarmVideo"), shell.VideoCtrl.GetRecordFilesPath(0));
        string series = Path.Combine(S.Folder, "AlarmImage");
        // Alarm recording goes to AlarmVideo, and three alarm pictures go to AlarmImage.
        Assert.True(S.WaitFor(() => Directory.Exists(series) && Directory.GetFiles(series).Length == 3));
    }

    [Fact]
    public void ALostConnectionIsReopenedByTheReconnectLoop()
    {
        shell.DoubleClick("live-yard");
        Assert.True(S.WaitFor(() => shell.Playing(0)));
        S.Pump(300);
        // Kept to compare with later; a different object in window 0 means the window was opened
        // again.
        object opened = shell.VideoCtrl.bVideoPlayModelExDataPool.GetVideoPlayModelEx(0);
        // Raises the control's off-line event for window 0, naming live-yard at port 37778.
        shell.ControlEvents().OnGARRABEXCommandOperateDevOffLine(0, "{\"DeviceStatus\":2,\"WndIndex\":0,\"IP\":\"127.0.0.1\",\"Port\":37778,\"UserName\":\"guest\",\"DeviceID\":\"live-yard\",\"UserID\":\"\"}", 0);
        // The tree shows the camera off line, and the loop opens its window again.
        Assert.True(S.WaitFor(() => shell.Status("live-yard") == (int)DeviceState.OffLine));
        Assert.True(S.WaitFor(() => shell.Node("live-yard").ImageIndex == 4));
        // The reopen comes from the reconnect loop, so this wait is given an explicit 90000 limit.
        Assert.True(S.WaitFor(() => shell.VideoCtrl.bVideoPlayModelExDataPool.GetVideoPlayModelEx(0) != opened, 90000));
        Assert.True(shell.Playing(0));
        // Its open result ends the reconnect, so the loop leaves the window alone.
        Assert.True(S.WaitFor(() => !shell.VideoCtrl.bVideoPlayModelExDataPool.GetVideoPlayModelEx(0).IsNotConnect));
        // The test stores the status back as on line, and the tree follows that stored value to
        // image 3.
        new BLL.Tbl_VideoHost().UpdateStatus("live-yard", (int)DeviceState.OnLine);
        Assert.True(S.WaitFor(() => shell.Node("live-yard").ImageIndex == 3));
    }

    [Fact]
    public void TheLastOperationIsSavedOnCloseAndReopenedAtTheNextStart()
    {
        shell.DoubleClick("live-gate");
        shell.TreeMenu("live-yard", "tsmiOpenVideo");
        Assert.True(S.WaitFor(() => shell.Playing(1)));
        string settings = LocalConfig.GetLocalParaXmlFile();
        // The settings file's text is kept so the finally block can write it back.
        string saved = File.Exists(settings) ? File.ReadAllText(settings) : null;
        try
        {
            // What the main window sends when it closes with "run last operation" set.
            shell.Router.SendInstructEx("20002", MsgType.SaveLastOperateReq, null);
            // A second main window on the same data folder, since the static setup ran once; it
            // reopens the saved windows.
            using (LiveShell next = new LiveShell())
            {
                Assert.True(S.WaitFor(() => next.Playing(0) && next.Playing(1)));
                Assert.Equal("Gate", next.Camera<string>(0, "Name"));
                Assert.Equal("Yard", next.Camera<string>(1, "Name"));
            }
        }
        finally
        {
            if (saved != null)
                File.WriteAllText(settings, saved);
            // Restores settings and empties the last-operation table, so later shells start with
            // empty windows.
            new BLL.Tbl_LastOperate().DeleteAll();
        }
    }
}
