using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.Monitor;
using torroRix.UITemplate;
using Model = torroRix.Data.Model;

/// <summary>
/// The video wall as the main form builds it: a form holding the router (UC_UITemplateRealTime)
/// with UC_VideoContainer (20002) registered, on its own UI thread, over the video-control
/// stand-in. Messages the router hands to its owner (ids no control holds, such as 10006 and the
/// device tree's 20001) are kept in Received. The database is a temp folder's torroRix.db.
/// </summary>
public sealed class VideoWall : TestEnvironment, IDisposable
{
    public readonly string Folder;
    public Form Form;
    public UC_UITemplateRealTime Router;
    public UC_VideoContainer Container;
    public UC_VideoCtrl VideoCtrl;
    public readonly List<Tuple<string, MsgType, ResponseMsgModel>> Received = new List<Tuple<string, MsgType, ResponseMsgModel>>();
    private readonly Thread uiThread;

    public VideoWall()
    {
        Folder = UseDataDirectory("torroRix-video-");
        CopyLoadingGif();
        // The language is loaded as the program does before it builds its main form.
        LoadLanguageFile();
        LocalConfig config = UseLocalFolders(Folder);
        config.DownLoadPath = Path.Combine(Folder, "Download");

        uiThread = ShowOnUiThread(() =>
        {
            Form = new Form { Width = 1024, Height = 768 };
            Router = new UC_UITemplateRealTime { Dock = DockStyle.Fill };
            Container = new UC_VideoContainer { Dock = DockStyle.Fill };
            Router.Controls.Add(Container);
            Form.Controls.Add(Router);
            Router.Register(Container);
            Router.OnSendInstruct += (id, type, parameter) =>
            {
                lock (Received)
                {
                    Received.Add(Tuple.Create(id, type, parameter as ResponseMsgModel));
                }
            };
            return Form;
        }, "the video wall was not shown", "the video wall failed");
        VideoCtrl = OnUi(() => Find<UC_VideoCtrl>(Container));
    }

    public T OnUi<T>(Func<T> f)
    {
        return (T)Form.Invoke(f);
    }

    /// <summary>
    /// Sends a message to the container through the router, as the toolbar and device tree do.
    /// </summary>
    public void Send(MsgType type, object parameter)
    {
        Router.SendInstructEx(UC_VideoContainer.ControlId, type, parameter);
    }

    /// <summary>
    /// Waits until the condition, read on the UI thread, holds (events of the control arrive after
    /// the call that caused them).
    /// </summary>
    public bool WaitFor(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(60);
        while (DateTime.Now < end)
        {
            if (OnUi(condition))
                return true;
            Thread.Sleep(50);
        }
        return false;
    }

    /// <summary>
    /// The first message of this type the router handed to its owner for this control id.
    /// </summary>
    public ResponseMsgModel ReceivedBy(string controlId, MsgType type)
    {
        lock (Received)
        {
            Tuple<string, MsgType, ResponseMsgModel> found = Received.Find(m => m.Item1 == controlId && m.Item2 == type);
            return found == null ? null : found.Item3;
        }
    }

    public List<ResponseMsgModel> ReceivedOf(MsgType type)
    {
        lock (Received)
        {
            return Received.FindAll(m => m.Item2 == type && m.Item3 != null).ConvertAll(m => m.Item3);
        }
    }

    /// <summary>
    /// A camera of the local database, as the device tree offers it: the Tbl_VideoHost row is
    /// stored, read back, and turned into the live-video request the tree sends with its node.
    /// </summary>
    public VideoModel DatabaseCamera(string hostId, string name, int port, string user, string password)
    {
        var bll = new torroRix.Data.BLL.Tbl_VideoHost();
        var host = new Model.Tbl_VideoHost { HostId = hostId, Name = name, IPAddress = "127.0.0.1", Port = port, UserName = user, Password = password, GroupId = 1 };
        host.Id = bll.GetMaxId();
        bll.Add(host);
        Model.Tbl_VideoHost row = bll.GetModel(hostId);

        DvsModelEx device = new DvsModelEx();
        device.oVideoHost = row;
        device.oDvsModel = new DvsModel();
        device.oDvsModel.ChannelId = row.HostId;
        device.oDvsModel.IpAddress = row.IPAddress;
        device.oDvsModel.Port = row.Port;
        device.oDvsModel.Uid = row.UserName;
        device.oDvsModel.Pwd = row.Password;
        device.oDvsModel.Name = row.Name;
        device.oDvsModel.ConnType = ConnectType.JW_Direct.ToString();
        device.VideoChannelList = new List<DvsVideoChannel> { new DvsVideoChannel { ChannelID = row.HostId, Name = row.Name } };
        VideoModel model = Util.GetVideoModel(device);
        // The tree sends its node along (ObjextEx), to relabel it from the answer.
        DevComponents.AdvTree.Node root = new DevComponents.AdvTree.Node();
        DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
        node.Tag = device;
        root.Nodes.Add(node);
        model.ObjextEx = node;
        return model;
    }

    public void Dispose()
    {
        try
        {
            Form.Invoke(new MethodInvoker(() => Form.Close()));
        }
        catch (Exception)
        {
        }
    }
}
