using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;
using torroRix.Control.Video.Monitor;
using torroRix.DataPools;
using torroRix.UITemplate;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

/// <summary>
/// The download side of the main window as frmMain joins it: the router with the video container
/// (20002, holding the download list) on its own UI thread over the video-control stand-in, the
/// relay (016) that hands queued requests to 20002 and the download runtime (018). One camera host
/// (the stand-in's Gate, 127.0.0.1:37777) is stored and put in the device pool as App.InitDbData
/// does. Message boxes the list asks with are answered OK. The database is a temp folder's.
/// </summary>
public sealed class DownloadDesk : TestEnvironment, IDisposable
{
    public const string HostId = "host-gate";
    public readonly string Folder;
    public readonly BLL.Tbl_DownloadTask Tasks = new BLL.Tbl_DownloadTask();
    public Form Form;
    public UC_UITemplateRealTime Router;
    public UC_VideoContainer Container;
    public UC_DownloadListEx List;
    public DataGridView Grid;
    public DvsModelEx Host;
    private readonly System.Windows.Forms.Timer confirm = new System.Windows.Forms.Timer();

    public DownloadDesk()
    {
        Folder = UseDataDirectory("torroRix-download-");
        CopyLoadingGif();
        LoadLanguageFile();
        UseLocalFolders(Folder);

        var hosts = new BLL.Tbl_VideoHost();
        hosts.Add(new Model.Tbl_VideoHost { Id = hosts.GetMaxId(), HostId = HostId, DeviceModel = "IPC", Name = "Gate", IPAddress = "127.0.0.1", Port = 37777, UserName = "admin", Password = "admin123", GroupId = 1 });
        Model.Tbl_VideoHost row = hosts.GetModel(HostId);
        Host = new DvsModelEx { oDvsModel = new DvsModel { HostId = row.HostId, IpAddress = row.IPAddress, Port = row.Port, Uid = row.UserName, Pwd = row.Password, Name = row.Name, UserDeviceType = row.DeviceModel } };
        DeviceDataPool.Update(Host);

        ShowOnUiThread(() =>
        {
            Form = new Form { Width = 1024, Height = 768 };
            Router = new UC_UITemplateRealTime { Dock = DockStyle.Fill };
            Container = new UC_VideoContainer { Dock = DockStyle.Fill };
            Router.Controls.Add(Container);
            Form.Controls.Add(Router);
            Router.Register(Container);
            confirm.Interval = 100;
            confirm.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(GetOpenForms()))
                    if (f.GetType().Name.Contains("MessageBox"))
                        f.DialogResult = DialogResult.OK;
            };
            confirm.Start();
            return Form;
        }, "the main window's video container was not shown", "the video container failed");
        // The user opens the bottom panel and its download list's tab, which loads the list.
        OnUi(() =>
        {
            Find<DevComponents.DotNetBar.ExpandableSplitter>(Container).Expanded = true;
            DevComponents.DotNetBar.TabControl tabs = Find<DevComponents.DotNetBar.TabControl>(Container);
            foreach (DevComponents.DotNetBar.TabItem tab in tabs.Tabs)
                if (tab.Name == "tabiDownloadList")
                    tabs.SelectedTab = tab;
            return 0;
        });
        List = OnUi(() => Find<UC_DownloadListEx>(Container));
        if (!WaitFor(() => OnUi(() => ((ToolStripComboBox)Find<ToolStrip>(List).Items["tsmbDownloadState"]).Items.Count > 0)))
            throw new TimeoutException("the download list did not load");
        Grid = OnUi(() => Find<DataGridView>(List));
        torroRix.InstructAnalyse.Service.Start(Router);
        torroRix.RecordDownloadService.Runtime.Start();
    }

    private static IEnumerable<Form> GetOpenForms()
    {
        foreach (Form f in Application.OpenForms)
            yield return f;
    }

    public T OnUi<T>(Func<T> f)
    {
        return (T)Form.Invoke(f);
    }

    /// <summary>
    /// Clicks a button of the download list's toolbar; the click runs on the UI thread and may
    /// wait in a message box, so this does not wait for it.
    /// </summary>
    public void Click(string button)
    {
        Form.BeginInvoke(new MethodInvoker(() => Find<ToolStrip>(List).Items[button].PerformClick()));
    }

    /// <summary>Shows the list again from the table, as changing its state filter does.</summary>
    public void Reload()
    {
        OnUi(() =>
        {
            ToolStripComboBox state = (ToolStripComboBox)Find<ToolStrip>(List).Items["tsmbDownloadState"];
            state.SelectedIndex = 1;
            state.SelectedIndex = 0;
            return 0;
        });
    }

    /// <summary>The list's rows as task id and state text.</summary>
    public Dictionary<string, string> Rows()
    {
        return OnUi(() =>
        {
            var rows = new Dictionary<string, string>();
            foreach (DataGridViewRow r in Grid.Rows)
                rows[((torroRix.Comm.Model.Video.DownLoadTask.DownloadTaskModel)r.Tag).TaskID] = (string)r.Cells["colState"].Value;
            return rows;
        });
    }

    public Model.Tbl_DownloadTask Row(string taskId)
    {
        return Tasks.GetModel(taskId);
    }

    public static new bool WaitFor(Func<bool> condition, int seconds = 60)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (DateTime.Now < end)
        {
            if (condition())
                return true;
            Thread.Sleep(100);
        }
        return condition();
    }

    public void Dispose()
    {
        torroRix.RecordDownloadService.Runtime.Stop();
        torroRix.InstructAnalyse.Service.Stop();
        try
        {
            Form.Invoke(new MethodInvoker(() => Form.Close()));
        }
        catch (Exception)
        {
        }
    }
}
