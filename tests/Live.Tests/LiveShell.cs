using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Control.Video;
using torroRix.Control.Video.DeviceTree;
using torroRix.Control.Video.Monitor;
using torroRix.Main;
using torroRix.UITemplate;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

/// <summary>
/// VideoClient's main window as Program creates it, logged in as the README user, on the test
/// thread (the message loop runs while a test waits). Its database is a temp folder holding the
/// cameras of the video-control stand-in (bin/VideoActiveX.json); the record and picture folders
/// point into that folder. The test reaches the toolbar, device tree and video wall the main
/// window built, and the stand-in control inside the video wall.
/// </summary>
public sealed class LiveShell : TestEnvironment, IDisposable
{
    public static readonly string Folder;
    public readonly frmMain Form;
    public readonly UC_UITemplateRealTime Router;
    public readonly UC_VideoToolBar Toolbar;
    public readonly UC_DeviceTreeMain TreeMain;
    public readonly UC_DevTree Tree;
    public readonly UC_VideoContainer Container;
    public readonly UC_VideoCtrl VideoCtrl;
    public readonly Control StandIn;

    static LiveShell()
    {
        Folder = UseDataDirectory("torroRix-live-");
        CopyLoadingGif();
        App.InitLanguageData();
        // A security question is set, so login does not stop at the first-run question dialog.
        new BLL.Tbl_Answer().Add(new Model.Tbl_Answer { ID = 1, QuestionId = -1, QuestionDes = "1+1", Answer = Util.Encrypt3DES("2"), UserId = 0 });
        // The state CameraStatus last stored: on line, except the camera that is off and the
        // cameras no login has reached yet.
        AddCamera("live-gate", "Gate", 37777, "admin", "admin123", DeviceState.OnLine);
        AddCamera("live-yard", "Yard", 37778, "guest", "guest456", DeviceState.OnLine);
        AddCamera("live-lobby", "Lobby", 37780, "admin", "lobby789", DeviceState.OffLine);
        AddCamera("live-store", "Store", 37779, "admin", "admin", DeviceState.OffLine);
        AddCamera("live-wrongpw", "Gate wrong password", 37777, "admin", "wrong", DeviceState.OffLine);
    }

    private static void AddCamera(string hostId, string name, int port, string user, string password, DeviceState state)
    {
        var hosts = new BLL.Tbl_VideoHost();
        hosts.Add(new Model.Tbl_VideoHost { Id = hosts.GetMaxId(), HostId = hostId, Name = name, IPAddress = "127.0.0.1", Port = port, UserName = user, Password = password, GroupId = 0, DeviceModel = "IPC", Status = (int)state });
    }

    public LiveShell()
    {
        LocalConfig config = UseLocalFolders(Folder);
        config.DownLoadPath = Path.Combine(Folder, "Download");
        config.isRunLastOperate = true;
        config.isAlarmSound = true;
        config.AlarmSoundPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wave", "Alarm.wav");
        config.LastOperateWinCount = 4;

        App.isLogin = false;
        Form = new frmMain();
        Form.Show();
        Application.DoEvents();
        Panel login = Find<Panel>(Form, "pnlLoginInput");
        Find<TextBox>(login, "txtUserName").Text = "admin";
        Find<TextBox>(login, "txtPassword").Text = "admin";
        Click(Find<Control>(login, "btnLogin"));
        Router = Field<UC_UITemplateRealTime>(Form, "uC_UITemplateRealTime");
        Toolbar = Field<UC_VideoToolBar>(Form, "uC_VideoToolBar");
        Container = Field<UC_VideoContainer>(Form, "uC_VideoContainer");
        TreeMain = Field<UC_DeviceTreeMain>(Form, "uC_DeviceTreeMain");
        WaitFor(() => Field<UC_DevTree>(TreeMain, "ucDevTree") != null);
        Tree = Field<UC_DevTree>(TreeMain, "ucDevTree");
        VideoCtrl = Field<UC_VideoCtrl>(Container, "UcVideoCtrl");
        WaitFor(() => Field<Control>(VideoCtrl, "axGIE_VideoActiveX1").Controls.Count > 0);
        StandIn = Field<Control>(VideoCtrl, "axGIE_VideoActiveX1").Controls[0];
    }

    public void Dispose()
    {
        Form.Dispose();
    }

    #region what the user does

    public static void Mouse(Control control, string method, MouseButtons button = MouseButtons.Left)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(button, 1, 2, 2, 0) });
    }

    /// <summary>
    /// The camera's node of the device tree (its Name is the host id).
    /// </summary>
    public DevComponents.AdvTree.Node Node(string hostId)
    {
        foreach (DevComponents.AdvTree.Node node in Field<List<DevComponents.AdvTree.Node>>(Tree, "CameraList"))
        {
            if (node.Name == hostId)
                return node;
        }
        return null;
    }

    public void DoubleClick(string hostId)
    {
        DevComponents.AdvTree.Node node = Node(hostId);
        Tree.GetType().GetMethod("advTreeDevList_NodeDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Tree, new object[] { Field<Control>(Tree, "advtreeDevList"), new DevComponents.AdvTree.TreeNodeMouseEventArgs(node, MouseButtons.Left, 2, 0, 0) });
    }

    /// <summary>
    /// Selects the camera in the tree and clicks an entry of its context menu.
    /// </summary>
    public void TreeMenu(string hostId, string item)
    {
        Field<DevComponents.AdvTree.AdvTree>(Tree, "advtreeDevList").SelectedNode = Node(hostId);
        Field<ToolStripItem>(Tree, item).PerformClick();
    }

    public void ToolbarClick(string item)
    {
        ToolStripItem button = Field<ToolStripItem>(Toolbar, item);
        Assert(button.Visible && button.Enabled, item + " is not offered");
        button.PerformClick();
    }

    /// <summary>
    /// Clicks an entry of a toolbar drop-down menu.
    /// </summary>
    public void ToolbarMenu(string item)
    {
        ToolStripItem entry = Field<ToolStripItem>(Toolbar, item);
        Assert(entry.Enabled, item + " is not offered");
        entry.PerformClick();
    }

    /// <summary>
    /// Clicks a window of the video wall, as the user selects it.
    /// </summary>
    public void SelectWindow(int index)
    {
        SelectWindow(StandIn, index);
    }

    #endregion

    #region what the user sees

    /// <summary>
    /// A window of the video wall as the stand-in paints it.
    /// </summary>
    public object Window(int index)
    {
        return ((Array)Field<object>(StandIn, "windows")).GetValue(index);
    }

    public T WindowState<T>(int index, string name)
    {
        return Field<T>(Window(index), name);
    }

    /// <summary>
    /// The camera's online state as stored for the tree (Tbl_VideoHost.Status).
    /// </summary>
    public int Status(string hostId)
    {
        return new BLL.Tbl_VideoHost().GetModel(hostId).Status;
    }

    /// <summary>
    /// The camera the stand-in shows in a window (its data: name, image and device parameters).
    /// </summary>
    public T Camera<T>(int index, string name)
    {
        return Field<T>(WindowState<object>(index, "Camera"), name);
    }

    /// <summary>
    /// Raises an event of the video control, as the control does on its own (alarm, device status).
    /// </summary>
    public AxBrataLio.AxGARRABEX_VideoActiveXEventMulticaster ControlEvents()
    {
        return new AxBrataLio.AxGARRABEX_VideoActiveXEventMulticaster(Field<AxBrataLio.AxGARRABEX_VideoActiveX>(VideoCtrl, "axGIE_VideoActiveX1"));
    }

    public bool Playing(int index)
    {
        return VideoCtrl.GetWindowUsed((short)index);
    }

    /// <summary>
    /// The lines of the operation-message tab.
    /// </summary>
    public string Messages()
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        foreach (object item in Field<ListBox>(Container, "lstMsg").Items)
            text.Append(item).Append('\n');
        return text.ToString();
    }

    #endregion

    public static void Assert(bool condition, string message)
    {
        if (!condition)
            throw new Xunit.Sdk.XunitException(message);
    }
}
