using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Control.Video;
using torroRix.Control.Video.DeviceTree;
using torroRix.Control.Video.Monitor;
using torroRix.UITemplate;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The client as the main form builds it after login: the router with the video container
/// (20002), the device tree (20001) and the toolbar (20000) registered, on a UI thread of its own,
/// over the video-control stand-in. The test thread drives the screens through Invoke and answers
/// the message boxes they show. One database (a temp folder's torroRix.db) serves the whole run.
/// </summary>
public sealed class Client : TestEnvironment, IDisposable
{
    public static readonly string Folder;
    public Form Form;
    public UC_UITemplateRealTime Router;
    public UC_VideoContainer Container;
    public UC_DeviceTreeMain DeviceTreeMain;
    public UC_VideoToolBar ToolBar;
    /// <summary>Texts of the message boxes the screens showed, in order.</summary>
    public readonly List<string> Messages = new List<string>();
    private readonly Thread uiThread;

    static Client()
    {
        Folder = UseDataDirectory("torroRix-settings-");
        LoadLanguageFile();
    }

    private static Client shared;

    /// <summary>
    /// Called first by every test class, so the test database is the temp folder's before any
    /// data call.
    /// </summary>
    public static void Init()
    {
    }

    /// <summary>
    /// The one client of the test run (Mono posts every synchronization-context callback to the
    /// first UI thread, so there is only one), with the tree reloaded from the database and the
    /// message list emptied.
    /// </summary>
    public static Client Open()
    {
        if (shared == null)
        {
            shared = new Client();
        }
        lock (shared.Messages)
        {
            shared.Messages.Clear();
        }
        Util.UserType = UserType.SUPER_ADMIN;
        UC_DevTree tree = shared.DevTree;
        shared.OnUi(() => tree.GetType().GetMethod("LoadDeviceListToTree", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(tree, null));
        return shared;
    }

    private Client()
    {
        Util.UserType = UserType.SUPER_ADMIN;
        LocalConfig config = UseLocalFolders(Folder);
        config.SysStartConnectAllCamera = false;
        config.UserName = "admin";

        uiThread = ShowOnUiThread(() =>
        {
            Form = new Form { Width = 1200, Height = 800 };
            Router = new UC_UITemplateRealTime { Dock = DockStyle.Fill };
            Container = new UC_VideoContainer { Dock = DockStyle.Fill };
            DeviceTreeMain = new UC_DeviceTreeMain { Dock = DockStyle.Left, Width = 220 };
            ToolBar = new UC_VideoToolBar { Dock = DockStyle.Top };
            Router.Controls.Add(Container);
            Router.Controls.Add(DeviceTreeMain);
            Router.Controls.Add(ToolBar);
            Form.Controls.Add(Router);
            Router.Register(Container);
            Router.Register(DeviceTreeMain);
            Router.Register(ToolBar);
            Form.Shown += (s, e) => Router.SendInstructEx("20000", MsgType.Cmd_InitRole, null);
            return Form;
        }, "the client was not shown", "the client failed");
    }

    public UC_DevTree DevTree
    {
        get { return OnUi(() => Field<UC_DevTree>(DeviceTreeMain, "ucDevTree")); }
    }

    public T OnUi<T>(Func<T> f)
    {
        return (T)Form.Invoke(f);
    }

    public void OnUi(Action a)
    {
        Form.Invoke(a);
    }

    /// <summary>
    /// Runs a user action on the UI thread (a click, which may open a modal dialog) without
    /// waiting for it.
    /// </summary>
    public IAsyncResult Start(Action a)
    {
        return Form.BeginInvoke(a);
    }

    /// <summary>Calls a private handler of a screen, as its button or menu item does.</summary>
    public static void Click(object screen, string handler)
    {
        screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Invoke(screen, new object[] { null, EventArgs.Empty });
    }

    /// <summary>The open form of type T (a dialog a screen opened), once it is shown.</summary>
    public T Dialog<T>() where T : Form
    {
        T found = null;
        Assert.True(WaitFor(() =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && f.Visible)
                {
                    found = (T)f;
                    return true;
                }
            }
            return false;
        }), typeof(T).Name + " was not opened");
        return found;
    }

    /// <summary>
    /// Answers message boxes (OK) until the action started with Start has returned; their texts go
    /// to Messages.
    /// </summary>
    public void Finish(IAsyncResult action)
    {
        DateTime end = DateTime.Now.AddSeconds(60);
        while (!action.IsCompleted && DateTime.Now < end)
        {
            AnswerMessageBoxes();
            Thread.Sleep(50);
        }
        Assert.True(action.IsCompleted, "the action did not return");
        Form.EndInvoke(action);
    }

    /// <summary>Answers the message boxes shown now (OK); returns how many.</summary>
    public int AnswerMessageBoxes()
    {
        return OnUi(() =>
        {
            int n = 0;
            foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (f.GetType().FullName.Contains("MessageBox") && f.Visible)
                {
                    lock (Messages)
                    {
                        Messages.Add(MessageText(f));
                    }
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                    n++;
                }
            }
            return n;
        });
    }

    private static IEnumerable<Form> EnumerateForms()
    {
        foreach (Form f in Application.OpenForms)
        {
            yield return f;
        }
    }

    private static string MessageText(Form box)
    {
        string text = "";
        for (Type t = box.GetType(); t != null && t != typeof(Form); t = t.BaseType)
        {
            foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType == typeof(string))
                {
                    text += field.GetValue(box) + "\n";
                }
            }
        }
        return text;
    }

    /// <summary>Runs a click that shows message boxes and waits until it has returned.</summary>
    public void Run(Action a)
    {
        Finish(Start(a));
    }

    /// <summary>Waits until the condition, read on the UI thread, holds (answering message boxes).</summary>
    public bool WaitFor(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(60);
        while (DateTime.Now < end)
        {
            if (OnUi(condition))
                return true;
            AnswerMessageBoxes();
            Thread.Sleep(50);
        }
        return false;
    }

    /// <summary>Asserts that a message box showed the text (waiting for it a while).</summary>
    public void AssertSaid(string text)
    {
        WaitFor(() => Said(text));
        lock (Messages)
        {
            Assert.True(Said(text), "no message \"" + text + "\" among: " + string.Join(" / ", Messages));
        }
    }

    public bool Said(string text)
    {
        lock (Messages)
        {
            return Messages.Exists(m => m.Contains(text));
        }
    }

    public static Model.Tbl_Group AddGroup(string name, int parentId)
    {
        var bll = new BLL.Tbl_Group();
        var group = new Model.Tbl_Group { Id = bll.GetMaxId(), Name = name, ParentId = parentId };
        bll.Add(group);
        return group;
    }

    /// <summary>A camera row for the stand-in's camera "Gate" (127.0.0.1:37777).</summary>
    public static Model.Tbl_VideoHost AddGate(string hostId, int groupId)
    {
        var bll = new BLL.Tbl_VideoHost();
        var host = new Model.Tbl_VideoHost { Id = bll.GetMaxId(), HostId = hostId, Name = hostId, IPAddress = "127.0.0.1", Port = 37777, UserName = "admin", Password = "admin123", GroupId = groupId, VideoFormat = "H264", AudioFormat = "pcm", NetType = 1, Status = (int)DeviceState.OnLine };
        bll.Add(host);
        return host;
    }

    public DevComponents.AdvTree.Node Node(string name)
    {
        return OnUi(() => FindNode(Field<DevComponents.AdvTree.AdvTree>(DevTree, "advtreeDevList").Nodes, name));
    }

    private static DevComponents.AdvTree.Node FindNode(DevComponents.AdvTree.NodeCollection nodes, string name)
    {
        foreach (DevComponents.AdvTree.Node n in nodes)
        {
            if (n.Name == name || n.Text == name)
                return n;
            DevComponents.AdvTree.Node found = FindNode(n.Nodes, name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>Selects a tree node, as a click on it does.</summary>
    public void Select(string name)
    {
        DevComponents.AdvTree.Node node = Node(name);
        Assert.NotNull(node);
        OnUi(() => { Field<DevComponents.AdvTree.AdvTree>(DevTree, "advtreeDevList").SelectedNode = node; });
    }

    /// <summary>Closes the dialogs a test left open; the client itself stays for the next test.</summary>
    public void Dispose()
    {
        AnswerMessageBoxes();
        OnUi(() =>
        {
            foreach (Form f in new List<Form>(EnumerateForms()))
            {
                if (f != Form)
                    f.Close();
            }
        });
    }
}
