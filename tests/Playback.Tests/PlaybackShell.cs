using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.DeviceTree;
using torroRix.Control.Video.Monitor;
using torroRix.Control.Video.VideoCrlData;
using torroRix.Main;
using torroRix.UITemplate;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

/// <summary>
/// VideoClient's main window as Program creates it, logged in as the README user, on the test
/// thread (the message loop runs while a test waits), over a temp database holding cameras of the
/// video-control stand-in (bin/VideoActiveX.json). The platform web-service stand-in runs in-process
/// on a free loopback port with a data file of the test's own.
/// </summary>
public sealed class PlaybackShell : TestEnvironment, IDisposable
{
    public static readonly string Folder;
    public readonly frmMain Form;
    public readonly UC_UITemplateRealTime Router;
    public readonly torroRix.Control.Video.UC_VideoToolBar Toolbar;
    public readonly UC_DevTree Tree;
    public readonly UC_VideoContainer Container;
    public readonly UC_VideoCtrl VideoCtrl;
    public readonly Control StandIn;
    public readonly string PlatformAddress;
    public readonly int PlatformPort;
    private readonly PlatformWebService.Server platform;

    static PlaybackShell()
    {
        Folder = UseDataDirectory("torroRix-playback-");
        CopyLoadingGif();
        App.InitLanguageData();
        // A security question is set, so login does not stop at the first-run question dialog.
        new BLL.Tbl_Answer().Add(new Model.Tbl_Answer { ID = 1, QuestionId = -1, QuestionDes = "1+1", Answer = Util.Encrypt3DES("2"), UserId = 0 });
        AddCamera("pb-gate", "Gate", 37777, "admin", "admin123");
        AddCamera("pb-lobby", "Lobby", 37780, "admin", "lobby789");
    }

    private static void AddCamera(string hostId, string name, int port, string user, string password)
    {
        var hosts = new BLL.Tbl_VideoHost();
        hosts.Add(new Model.Tbl_VideoHost { Id = hosts.GetMaxId(), HostId = hostId, Name = name, IPAddress = "127.0.0.1", Port = port, UserName = user, Password = password, GroupId = 0, DeviceModel = "IPC" });
    }

    public PlaybackShell()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        PlatformPort = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // Platform user "op" may watch lens L1 live, but has no playback or download right on it;
        // the download policy that would allow it is "Night shift".
        string data = Path.Combine(Folder, "platform.json");
        File.WriteAllText(data, @"{ ""timeOffsetSeconds"": 0,
  ""users"": [ { ""username"": ""op"", ""password"": ""pa55"" } ],
  ""rights"": [ { ""username"": ""op"", ""lensId"": ""L1"", ""permissionid"": 1, ""unlimited"": true } ],
  ""policies"": [ { ""ployId"": ""7"", ""ployName"": ""Night shift"", ""username"": ""op"", ""lensId"": ""L1"", ""permissionid"": 2, ""timeTemplateId"": ""3"" } ],
  ""timeTemplates"": [ { ""timeTemplateId"": ""3"", ""timeTemplateName"": ""Nights"", ""remark"": """", ""start_date"": ""2020-01-01"", ""end_date"": ""2035-12-31"", ""dateFlag"": ""1"",
      ""week"": [ { ""weekNo"": ""1"", ""timeList"": [ { ""start_time"": ""22:00:00"", ""end_time"": ""23:59:59"" } ] } ] } ] }", new UTF8Encoding(false));
        platform = PlatformWebService.Server.Start(PlatformPort, data);
        PlatformAddress = "127.0.0.1:" + PlatformPort;

        LocalConfig config = UseLocalFolders(Folder);
        config.DownLoadPath = Path.Combine(Folder, "Download");
        config.isRunLastOperate = false;

        App.isLogin = false;
        Form = new frmMain();
        Form.Show();
        Application.DoEvents();
        Panel login = Find<Panel>(Form, "pnlLoginInput");
        Find<TextBox>(login, "txtUserName").Text = "admin";
        Find<TextBox>(login, "txtPassword").Text = "admin";
        Click(Find<Control>(login, "btnLogin"));
        Router = Field<UC_UITemplateRealTime>(Form, "uC_UITemplateRealTime");
        Toolbar = Field<torroRix.Control.Video.UC_VideoToolBar>(Form, "uC_VideoToolBar");
        Container = Field<UC_VideoContainer>(Form, "uC_VideoContainer");
        UC_DeviceTreeMain treeMain = Field<UC_DeviceTreeMain>(Form, "uC_DeviceTreeMain");
        WaitFor(() => Field<UC_DevTree>(treeMain, "ucDevTree") != null);
        Tree = Field<UC_DevTree>(treeMain, "ucDevTree");
        VideoCtrl = Field<UC_VideoCtrl>(Container, "UcVideoCtrl");
        WaitFor(() => Field<Control>(VideoCtrl, "axGIE_VideoActiveX1").Controls.Count > 0);
        StandIn = Field<Control>(VideoCtrl, "axGIE_VideoActiveX1").Controls[0];
    }

    public void Dispose()
    {
        Form.Dispose();
        platform.Stop();
    }

    /// <summary>
    /// The camera as the device tree holds it (its node's model).
    /// </summary>
    public DvsModelEx Camera(string hostId)
    {
        foreach (DevComponents.AdvTree.Node node in Field<List<DevComponents.AdvTree.Node>>(Tree, "CameraList"))
        {
            if (node.Name == hostId)
                return (DvsModelEx)node.Tag;
        }
        return null;
    }

    /// <summary>
    /// The record request the search dialog builds for a camera and range (time records, from the device).
    /// </summary>
    public static VideoReplayModel Replay(DvsModelEx camera, DateTime start, DateTime end)
    {
        return Util.GetVideoReplayModel(camera, RecordType.PlanRecord, RecordType.PlanRecord, RecordServer.DeviceRecord, start, end);
    }

    public void Send(MsgType type, object parameter)
    {
        Router.SendInstructEx(UC_VideoContainer.ControlId, type, parameter);
        Pump(100);
    }

    /// <summary>
    /// The replay bar of a window on the container's replay tab.
    /// </summary>
    public quaneNex.TrackBar Bar(int window)
    {
        quaneNex.TrackBar found = null;
        foreach (Control c in Field<Control>(Container, "pnlExContentWin").Controls)
        {
            quaneNex.TrackBar bar = c as quaneNex.TrackBar;
            if (bar != null && bar.UserData == window)
                found = bar;
        }
        return found;
    }

    /// <summary>
    /// A window of the video wall as the stand-in holds it.
    /// </summary>
    public T Window<T>(int index, string name)
    {
        return Field<T>(((Array)Field<object>(StandIn, "windows")).GetValue(index), name);
    }

    public VideoPlayModelEx Pool(int window)
    {
        return VideoCtrl.bVideoPlayModelExDataPool.GetVideoPlayModelEx(window);
    }

    public void CloseAll()
    {
        Router.SendInstructEx(UC_VideoContainer.ControlId, MsgType.Req_VideoAllClose, null);
        WaitFor(() => VideoCtrl.bVideoPlayModelExDataPool.GetAllVideoPlayModelExList().Count == 0);
    }

    /// <summary>
    /// The user double-clicks the bar at x (the bar's way to seek).
    /// </summary>
    public static void DoubleClick(Control control, int x)
    {
        typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 2, x, control.Height / 2, 0) });
    }

    /// <summary>
    /// Runs the action; each form of type T it shows modally is handed to inspect and closed.
    /// </summary>
    public static void WhileShown<T>(Action action, Action<T> inspect) where T : Form
    {
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                T found = form as T;
                if (found != null && found.Visible)
                {
                    timer.Stop();
                    try
                    {
                        inspect(found);
                    }
                    finally
                    {
                        found.Close();
                    }
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
    }
}
