using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.GARRABEXWebService;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.DeviceTree;
using torroRix.Control.Video.VideoCrlData;
using torroRix.DataPools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Record search and playback in VideoClient's main window: the device tree's search dialog and
/// its result list, the replay of a range on a window with its bar on the replay tab, the replay
/// requests of the toolbar, and the platform rights that decide what may be searched and played.
/// </summary>
public class PlaybackTests : IClassFixture<PlaybackShell>
{
    private readonly PlaybackShell shell;

    public PlaybackTests(PlaybackShell shell)
    {
        this.shell = shell;
        shell.CloseAll();
    }

    private static DateTime Now()
    {
        DateTime now = DateTime.Now;
        return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
    }

    private static List<KeyValuePair<DateTime, DateTime>> Periods(string xml)
    {
        List<KeyValuePair<DateTime, DateTime>> periods = new List<KeyValuePair<DateTime, DateTime>>();
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        foreach (XmlNode record in doc.SelectNodes("root/record"))
            periods.Add(new KeyValuePair<DateTime, DateTime>(DateTime.Parse(record.SelectSingleNode("starttime").InnerText), DateTime.Parse(record.SelectSingleNode("endtime").InnerText)));
        return periods;
    }

    /// <summary>
    /// Replays the gate camera's range on a window, as the container's record-search request
    /// (query type 1) asks, and gives the window.
    /// </summary>
    private int StartReplay(DateTime start, DateTime end)
    {
        VideoReplayModel model = PlaybackShell.Replay(shell.Camera("pb-gate"), start, end);
        shell.Send(MsgType.OperateVideoList, model);
        Assert.True(PlaybackShell.WaitFor(() => model.WindowIndex >= 0 && shell.Bar(model.WindowIndex) != null && shell.VideoCtrl.GetWindowUsed((short)model.WindowIndex)));
        return model.WindowIndex;
    }

    [Fact]
    public void ReplayOfARangeShowsTheRecordPeriodsOnTheBarAndPlays()
    {
        DateTime end = Now().AddMinutes(-1), start = end.AddMinutes(-70);
        int window = StartReplay(start, end);

        // The gate camera records a file every half hour: the bar shows each one, cut to the range.
        quaneNex.TrackBar bar = shell.Bar(window);
        Assert.Equal(start, bar.StartTime);
        Assert.Equal(end, bar.EndTime);
        List<KeyValuePair<DateTime, DateTime>> periods = Periods(bar.XmlTime);
        Assert.Equal(start, periods[0].Key);
        Assert.Equal(end, periods[periods.Count - 1].Value);
        for (int i = 1; i < periods.Count; i++)
        {
            Assert.Equal(periods[i - 1].Value, periods[i].Key);
            Assert.Equal(0, periods[i].Key.Minute % 30);
            Assert.Equal(0, periods[i].Key.Second);
        }
        Assert.InRange(periods.Count, 3, 4);
        Assert.Same(PlaybackShell.Field<object>(shell.Container, "tabiRecordBack"),
            PlaybackShell.Field<DevComponents.DotNetBar.TabControl>(shell.Container, "tctlVideoReplay").SelectedTab);

        // The window plays from the start of the range, and the time the player reports moves on.
        Assert.True(shell.Window<bool>(window, "File"));
        Assert.False(shell.Window<bool>(window, "Paused"));
        VideoReplayModelEx replay = (VideoReplayModelEx)shell.Pool(window).Object;
        Assert.Equal(1, replay.PlayState);
        Assert.True(PlaybackShell.WaitFor(() => replay.CureTime > start.AddSeconds(1)));
    }

    [Fact]
    public void ToolbarPausesResumesAndChangesTheSpeedOfTheSelectedReplayWhileTheBarFollows()
    {
        DateTime end = Now().AddMinutes(-2), start = end.AddMinutes(-10);
        int window = StartReplay(start, end);
        VideoReplayModelEx replay = (VideoReplayModelEx)shell.Pool(window).Object;
        PlaybackShell.SelectWindow(shell.StandIn, window);

        // The play button pauses a playing replay and resumes a paused one.
        ToolbarClick("btnPlay");
        Assert.True(shell.Window<bool>(window, "Paused"));
        Assert.Equal(2, replay.PlayState);
        ToolbarClick("btnPlay");
        Assert.False(shell.Window<bool>(window, "Paused"));
        Assert.Equal(1, replay.PlayState);

        ToolStripComboBox speed = PlaybackShell.Field<ToolStripComboBox>(shell.Toolbar, "comboxExScalePlay");
        Assert.True(speed.Available && speed.Enabled);
        speed.SelectedItem = "1/4X";
        PlaybackShell.Pump(100);
        Assert.Equal(0.25, shell.Window<double>(window, "Rate"));
        speed.SelectedItem = "16X";
        PlaybackShell.Pump(100);
        Assert.Equal(16.0, shell.Window<double>(window, "Rate"));
        Assert.Equal("16X", shell.Pool(window).VideoMenuModel.ScaleReplay);

        // At 16x the cursor of the bar visibly follows the playing time.
        quaneNex.TrackBar bar = shell.Bar(window);
        int before = bar.BarValue;
        Assert.True(PlaybackShell.WaitFor(() => bar.BarValue > before + 20));

        // Single frame: the player's rate code 2.
        shell.Send(MsgType.OperateSingFramePlayRecordReq, window);
        Assert.Equal(2.0, shell.Window<double>(window, "Rate"));

        ToolbarClick("btnStopPlay");
        Assert.False(shell.VideoCtrl.GetWindowUsed((short)window));
        // The stopped replay's bar leaves the replay tab.
        Assert.Null(shell.Bar(window));
    }

    private void ToolbarClick(string item)
    {
        ToolStripItem button = PlaybackShell.Field<ToolStripItem>(shell.Toolbar, item);
        Assert.True(button.Visible && button.Enabled, item + " is not offered");
        button.PerformClick();
        PlaybackShell.Pump(100);
    }

    [Fact]
    public void ClickingTheBarSeeksInsideARecordAndIsRefusedOutsideOne()
    {
        // The range reaches five minutes into the future: nothing is recorded there.
        DateTime now = Now(), start = now.AddMinutes(-5), end = now.AddMinutes(5);
        int window = StartReplay(start, end);
        quaneNex.TrackBar bar = shell.Bar(window);
        AxBrataLio.AxGARRABEX_VideoActiveX player = PlaybackShell.Field<AxBrataLio.AxGARRABEX_VideoActiveX>(shell.VideoCtrl, "axGIE_VideoActiveX1");
        VideoPlayModelEx entry = shell.Pool(window);

        PlaybackShell.DoubleClick(bar, bar.ClientSize.Width * 9 / 10);
        PlaybackShell.Pump(300);
        // Refused: the window is paused and marked as having no record there; the player keeps its time.
        Assert.True(shell.Window<bool>(window, "Paused"));
        Assert.Equal(WindowState.RecordIsNull, entry.VideoMenuModel.WindowState);
        Assert.True(DateTime.Parse(player.GetFilePlayCurTime((short)window)) < now);

        PlaybackShell.DoubleClick(bar, bar.ClientSize.Width / 5);
        PlaybackShell.Pump(300);
        Assert.False(shell.Window<bool>(window, "Paused"));
        Assert.InRange(DateTime.Parse(player.GetFilePlayCurTime((short)window)), start.AddMinutes(1.5), start.AddMinutes(2.5));
    }

    [Fact]
    public void EndOfTheFileResetsTheWindow()
    {
        DateTime end = Now().AddSeconds(-10), start = end.AddSeconds(-30);
        int window = StartReplay(start, end);
        shell.Send(MsgType.Req_VideoReconvertScale, new VideoMsgModel { strScale = "16X" });

        // The window's replay is dropped: the wall holds nothing for it any more.
        Assert.True(PlaybackShell.WaitFor(() => shell.Pool(window) == null));
        Assert.False(shell.Window<bool>(window, "Open"));
        Assert.True(PlaybackShell.WaitFor(() => shell.Bar(window) == null));
    }

    [Fact]
    public void TreeRecordSearchListsTheFilesOfTheRangeAndPlaysOneInAWindow()
    {
        // The tree's entry also starts VideoRecord.exe beside the program; the test host's folder has none.
        Assert.False(File.Exists(Path.Combine(Application.StartupPath, "VideoRecord.exe")), Application.StartupPath);
        DevComponents.AdvTree.AdvTree tree = PlaybackShell.Field<DevComponents.AdvTree.AdvTree>(shell.Tree, "advtreeDevList");
        foreach (DevComponents.AdvTree.Node node in PlaybackShell.Field<List<DevComponents.AdvTree.Node>>(shell.Tree, "CameraList"))
            if (node.Name == "pb-gate")
                tree.SelectedNode = node;
        PlaybackShell.Field<ToolStripItem>(shell.Tree, "tsmiRecordSearch").PerformClick();

        frmRecordSearch search = Global.g_frmRecordSearchDlg as frmRecordSearch;
        Assert.NotNull(search);
        try
        {
            Assert.Equal("Gate", PlaybackShell.Field<ComboBox>(search, "cboVideoChannel").Text);
            DateTime end = Now().AddMinutes(-5), start = end.AddMinutes(-60);
            PlaybackShell.Field<DateTimePicker>(search, "dtpStartTime").Value = start;
            PlaybackShell.Field<DateTimePicker>(search, "dtpEndTime").Value = end;
            PlaybackShell.Click(PlaybackShell.Field<Button>(search, "btnSearch1"));

            Assert.True(PlaybackShell.WaitFor(() => Global.g_frmRecordList != null));
            DataGridView rows = PlaybackShell.Field<DataGridView>(Global.g_frmRecordList, "dgvRecordList");
            Assert.True(PlaybackShell.WaitFor(() => rows.Rows.Count > 0));
            // One file per half hour that the range touches.
            int expected = (int)((end.Ticks / TimeSpan.FromMinutes(30).Ticks) - (start.Ticks / TimeSpan.FromMinutes(30).Ticks)) + 1;
            Assert.Equal(expected, rows.Rows.Count);

            // The play link of the first file plays it in a window.
            string file = (string)rows.Rows[0].Cells[1].Value;
            Global.g_frmRecordList.GetType().GetMethod("dgvRecordList_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Global.g_frmRecordList, new object[] { rows, new DataGridViewCellEventArgs(4, 0) });
            Assert.True(PlaybackShell.WaitFor(() => shell.VideoCtrl.GetWindowUsed(0)));
            Assert.Equal(file, shell.Window<string>(0, "FileName"));
        }
        finally
        {
            search.Close();
        }
        Assert.Null(Global.g_frmRecordSearchDlg);
    }

    [Fact]
    public void PlatformUserWithoutThePlaybackRightIsRefusedWithTheRecordTimePolicies()
    {
        // A platform camera (lens L1) of user "op", who may only watch it live.
        DvsModelEx camera = new DvsModelEx();
        camera.oDvsModel = new DvsModel { Name = "Platform gate", IpAddress = "127.0.0.1", Port = 37777, Uid = "op", Pwd = "pa55", HostId = "H1", ChannelId = "L1", UserDeviceType = "ZALTABEX001", OemDeviceType = "ZALTABEX001" };
        camera.WebServerAddress = shell.PlatformAddress;
        camera.WebServerPort = shell.PlatformPort;
        camera.VideoChannelList = new List<DvsVideoChannel> { new DvsVideoChannel { ChannelID = "L1", Name = "Platform gate" } };
        // The rights the video container loads from the platform after reading a device tree.
        UserInfoModel user = Util.DvsModelEx2UserInfoModel(camera, null);
        ZALTABEXWebServiceBll platform = new ZALTABEXWebServiceBll(user);
        UserChannelRightDataPool.Remove(user.GetKey());
        UserChannelRightDataPool.Add(user.GetKey(), platform.GetAllAuthPloyTimeByUserInfoModel(user, camera));

        frmRecordSearch search = new frmRecordSearch();
        search.m_DvsModelEx = camera;
        search.Show();
        try
        {
            PlaybackShell.Pump(200);
            Assert.False(PlaybackShell.Field<System.Windows.Forms.Control>(search, "btnPlay").Enabled);
            Assert.False(PlaybackShell.Field<System.Windows.Forms.Control>(search, "btnDownLoad").Enabled);

            string note = null;
            List<string> policies = new List<string>();
            PlaybackShell.WhileShown<frmShowGameList>(() => PlaybackShell.Click(PlaybackShell.Field<Button>(search, "btnSearch1")), list =>
            {
                note = PlaybackShell.Field<Label>(list, "lblErro").Text;
                foreach (DataGridViewRow row in PlaybackShell.Field<DataGridView>(list, "dgvGamelist").Rows)
                    policies.Add(row.Cells[0].Value + "/" + row.Cells[1].Value);
            });
            Assert.Equal(LanguageHelper.g_DefaultLanguageDict.KEY_RUNTIME_STATEGY_LIST_ERRO, note);
            Assert.Equal(new List<string> { "Night shift/Nights" }, policies);
            Assert.Null(PlaybackShell.Field<object>(search, "frm"));
        }
        finally
        {
            search.Close();
            UserChannelRightDataPool.Remove(user.GetKey());
        }
    }
}
