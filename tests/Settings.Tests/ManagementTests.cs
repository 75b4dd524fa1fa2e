/*
 * Each test drives one toolbar menu job through the shared Client. A menu handler is started with
 * Start so its modal dialog can open without blocking the test thread, and the dialog is then
 * found with Dialog. Fields are filled inside OnUi, and buttons that may show message boxes are
 * pressed through Run, which answers each box and records its text in Messages. Results are
 * checked against the database, the local config xml and the texts of live controls. The tests
 * change static state shared by the whole run (RunConfig, the language dictionary, Util.UserType)
 * and set it back at their end.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Control.Video;
using torroRix.Control.Video.Config.Local;
using torroRix.Control.Video.Config.Log;
using frmUserEdit = torroRix.Control.Video.User.frmUserEdit;
using frmUserList = torroRix.Control.Video.User.frmUserList;
using UserType = torroRix.Comm.Enums.UserType;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

/// <summary>
/// The toolbar's menu jobs as a user runs them: local settings, language, users, system log and
/// About.
/// </summary>
public class ManagementTests
{
    /// <summary>
    /// Calling a static member of Client runs its static constructor first, which points
    /// DataDirectory at the temp folder before any BLL call here touches the database.
    /// </summary>
    public ManagementTests()
    {
        Client.Init();
    }

    /// <summary>
    /// Expected messages are read from the dictionary loaded now, so the assertions follow whatever
    /// language is active.
    /// </summary>
    private static LanguageDict Texts
    {
        get { return LanguageHelper.g_DefaultLanguageDict; }
    }

    /// <summary>
    /// Start, not Run: the click opens a modal dialog and would not return until the dialog closed.
    /// Dialog then waits up to 60 seconds for the form to be visible.
    /// </summary>
    private static localConfig OpenLocalSettings(Client client)
    {
        client.Start(() => Client.Click(client.ToolBar, "tsmitmLocalSet_Click"));
        return client.Dialog<localConfig>();
    }

    [Fact]
    public void LocalSettingsAreSavedToLocalConfigXmlAndTheVideoControlTakesThePaths()
    {
        string images = Path.Combine(Client.Folder, "local-images");
        string records = Path.Combine(Client.Folder, "local-records");
        string sound = Path.Combine(Client.Folder, "alarm.wav");
        using (Client client = Client.Open())
        {
            // A folder that cannot be made is refused and nothing is written.
            string blocker = Path.Combine(Client.Folder, "a-file");
            // A plain file named a-file sits where a folder would need to be, so no folder can be
            // created under it.
            File.WriteAllText(blocker, "x");
            localConfig dialog = OpenLocalSettings(client);
            StoreConfig store = Client.Field<StoreConfig>(dialog, "ucStoreConfig");
            client.OnUi(() => Client.Find<TextBox>(store, "txtImagePath").Text = Path.Combine(blocker, "images"));
            client.Run(() => Client.Find<Button>(dialog, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_SET_PARAM_ERRO);
            Assert.True(client.OnUi(() => dialog.Visible));
            // After the refusal the dialog stays open and the xml file keeps its earlier image
            // path.
            Assert.NotEqual(Path.Combine(blocker, "images"), LocalConfig.GetLocalParaByXmlFile().ImagePath);

            client.OnUi(() =>
            {
                Client.Find<TextBox>(store, "txtImagePath").Text = images;
                Client.Find<TextBox>(store, "txtRecordPath").Text = records;
                Client.Find<CheckBox>(Client.Field<RunConfig>(dialog, "ucRunConfig"), "cboxConnectAllCamera").Checked = true;
                VideoShowConfig show = Client.Field<VideoShowConfig>(dialog, "ucVideoShowConfig");
                Client.Find<CheckBox>(show, "cboxAlarmSound").Checked = true;
                Client.Find<TextBox>(show, "txtSoundPath").Text = sound;
                // With this box unchecked, the saved isLockScreen is false.
                Client.Field<CheckBox>(show, "chkNoAction").Checked = false;
                // The value is in minutes and is stored in seconds: 15 is saved as LockScreenTime
                // 900.
                Client.Field<DevComponents.Editors.IntegerInput>(show, "iiMinute").Value = 15;
            });
            client.Run(() => Client.Find<Button>(dialog, "btnOK").PerformClick());
            Assert.False(client.OnUi(() => dialog.Visible));

            LocalConfig saved = LocalConfig.GetLocalParaByXmlFile();
            Assert.Equal(images, saved.ImagePath);
            Assert.Equal(records, saved.LoaclVideoPath);
            Assert.True(saved.SysStartConnectAllCamera);
            Assert.Equal(sound, saved.AlarmSoundPath);
            Assert.False(saved.isLockScreen);
            Assert.Equal(900, saved.LockScreenTime);
            Assert.True(Directory.Exists(images));
            // The video control now records and captures into the new folders.
            var ctrl = client.OnUi(() => Client.Field<torroRix.Control.Video.Monitor.UC_VideoCtrl>(client.Container, "UcVideoCtrl"));
            var ax = client.OnUi(() => Client.Field<AxBrataLio.AxGARRABEX_VideoActiveX>(ctrl, "axGIE_VideoActiveX1"));
            // StartsWith only requires the capture path to begin with the chosen folder; the
            // control may add to it.
            Assert.StartsWith(images, client.OnUi(() => ax.GetSaveImagePath()));
            Assert.StartsWith(records, client.OnUi(() => ax.GetSaveFilePath()));

            // Opened again, the pages show what was saved.
            dialog = OpenLocalSettings(client);
            // A second open builds new pages, which must read back the values just saved.
            Assert.Equal(images, client.OnUi(() => Client.Find<TextBox>(Client.Field<StoreConfig>(dialog, "ucStoreConfig"), "txtImagePath").Text));
            Assert.Equal(15, client.OnUi(() => Client.Field<DevComponents.Editors.IntegerInput>(Client.Field<VideoShowConfig>(dialog, "ucVideoShowConfig"), "iiMinute").Value));
            client.OnUi(() => dialog.Close());
        }
        // The in-memory run config is reset so that later tests on the shared client do not
        // inherit these choices.
        LocalConfig.RunConfig.SysStartConnectAllCamera = false;
        LocalConfig.RunConfig.isLockScreen = true;
        LocalConfig.RunConfig.LockScreenTime = 600;
    }

    [Fact]
    public void SwitchingTheLanguageReloadsTheTextsOfTheOpenScreens()
    {
        // Kept so the finally block can restore the language the run started with.
        string before = LocalConfig.RunConfig.UseLanguage;
        // An English dictionary in the language folder, with two texts of its own.
        LanguageDict english = new LanguageDict();
        english.KEY_SYS_LOG = "System log";
        english.KEY_OPEN_VIDEO = "Open video";
        // The folder is written before the settings dialog opens, so the language combo can offer
        // en_us.
        string folder = Path.Combine(Application.StartupPath, "Language", "en_us");
        Directory.CreateDirectory(folder);
        using (StreamWriter writer = new StreamWriter(Path.Combine(folder, "Language.xml")))
        {
            // Only two texts are set; every other key keeps the value the LanguageDict constructor
            // gives it.
            new XmlSerializer(typeof(LanguageDict)).Serialize(writer, english);
        }
        using (Client client = Client.Open())
        {
            try
            {
                localConfig dialog = OpenLocalSettings(client);
                VideoShowConfig show = Client.Field<VideoShowConfig>(dialog, "ucVideoShowConfig");
                client.OnUi(() =>
                {
                    ComboBox languages = Client.Find<ComboBox>(show, "cboLanguageType");
                    languages.SelectedItem = languages.Items.Cast<LanguageTypeData>().First(l => l.SimpleName == "en_us");
                });
                client.Run(() => Client.Find<Button>(dialog, "btnOK").PerformClick());

                Assert.Equal("en_us", LocalConfig.GetLocalParaByXmlFile().UseLanguage);
                Assert.Equal("System log", client.OnUi(() => Client.Field<ToolStripMenuItem>(client.ToolBar, "系统日志ToolStripMenuItem").Text));
                Assert.Equal("Open video", client.OnUi(() => Client.Field<ToolStripMenuItem>(client.DevTree, "tsmiOpenVideo").Text));
            }
            finally
            {
                // The language is set back in the run config and the xml. The default dictionary
                // is reloaded and reapplied to the toolbar and tree, so later tests compare
                // against the usual texts.
                LocalConfig.RunConfig.UseLanguage = before;
                LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
                LanguageHelper.g_DefaultLanguageDict = LanguageDict.GetDefaultLanguageDictByXmlFile();
                client.OnUi(() => { client.ToolBar.SetLanguageType(); client.DeviceTreeMain.SetLanguageType(); });
            }
        }
    }

    [Fact]
    public void UsersAreAddedAndEditedAndTheRoleTakesEffectAtTheNextLogin()
    {
        var users = new BLL.Tbl_User();
        // A user named "taken" exists beforehand, so the duplicate-name check has something to
        // hit. GetMaxId supplies the new row's ID.
        users.Add(new Model.tbl_User { ID = users.GetMaxId(), UserName = "taken", Password = "pw", UserType = 0 });
        using (Client client = Client.Open())
        {
            client.Start(() => Client.Click(client.ToolBar, "tsmitmUserMessage_Click"));
            frmUserList list = client.Dialog<frmUserList>();

            // btnAdd opens frmUserEdit modally, so the click is started rather than awaited.
            client.Start(() => Client.Find<Button>(list, "btnAdd").PerformClick());
            frmUserEdit edit = client.Dialog<frmUserEdit>();
            client.OnUi(() => Client.Find<TextBox>(edit, "txtPassword").Text = "secret");
            // With only a password filled in, OK must refuse an empty login name.
            client.Run(() => Client.Find<Button>(edit, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_USER_NAME_CANNOT_NULL);
            client.OnUi(() => { Client.Find<TextBox>(edit, "txtLoginName").Text = "taken"; });
            client.Run(() => Client.Find<Button>(edit, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_USER_ALREADY_EXIST);
            client.OnUi(() =>
            {
                Client.Find<TextBox>(edit, "txtLoginName").Text = "keeper";
                Client.Find<TextBox>(edit, "txtPassword").Text = "";
            });
            client.Run(() => Client.Find<Button>(edit, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_PWD_CANNOT_NULL);
            // None of the three refused attempts may have written a row.
            Assert.Empty(users.GetModelList(" username='keeper'"));

            // A valid save is pressed directly inside OnUi, since no message box is expected to
            // hold the call open.
            client.OnUi(() =>
            {
                Client.Find<TextBox>(edit, "txtPassword").Text = "secret";
                // Index 0 of the type combo is stored as SUPER_ADMIN; index 2 further down is
                // stored as User.
                Client.Find<ComboBox>(edit, "cboxUserType").SelectedIndex = 0;
                Client.Find<Button>(edit, "btnOK").PerformClick();
            });
            Model.tbl_User keeper = users.GetModelList(" username='keeper'").Single();
            Assert.Equal((int)UserType.SUPER_ADMIN, keeper.UserType);
            ListView rows = Client.Field<ListView>(list, "lvwUser");
            // The list refresh is polled on the UI thread, since the new row may show up after the
            // edit dialog closes.
            Assert.True(client.WaitFor(() => rows.Items.Cast<ListViewItem>().Any(i => i.Text == "keeper")));

            // Edit: the same user becomes a viewer.
            client.OnUi(() => rows.Items.Cast<ListViewItem>().First(i => i.Text == "keeper").Selected = true);
            client.Start(() => Client.Find<Button>(list, "btnEdit").PerformClick());
            edit = client.Dialog<frmUserEdit>();
            // When editing, the login name cannot be changed.
            Assert.False(client.OnUi(() => Client.Find<TextBox>(edit, "txtLoginName").Enabled));
            client.OnUi(() =>
            {
                Client.Find<ComboBox>(edit, "cboxUserType").SelectedIndex = 2;
                Client.Find<Button>(edit, "btnOK").PerformClick();
            });
            keeper = users.GetModelList(" username='keeper'").Single();
            Assert.Equal((int)UserType.User, keeper.UserType);
            client.OnUi(() => list.Close());

            // At login the main form takes the stored type and sends the toolbar its role.
            Util.UserType = (UserType)keeper.UserType;
            // Resending Cmd_InitRole to the toolbar (20000) repeats what the main form does after
            // login, now with the viewer's type. The user menu must then be disabled.
            client.OnUi(() => client.Router.SendInstructEx("20000", MsgType.Cmd_InitRole, null));
            Assert.False(client.OnUi(() => Client.Field<ToolStripItem>(client.ToolBar, "tsmitmUserMessage").Enabled));
            Util.UserType = UserType.SUPER_ADMIN;
            // The super-admin role is restored and resent, so later tests find every menu enabled.
            client.OnUi(() => client.Router.SendInstructEx("20000", MsgType.Cmd_InitRole, null));
        }
    }

    [Fact]
    public void TheSystemLogListsTheOperationsOfEachCamera()
    {
        Model.Tbl_Group group = Client.AddGroup("Logged", 0);
        Client.AddGate("log-cam", group.Id);
        using (Client client = Client.Open())
        {
            // Open the camera's video from the tree, then turn its sound on from the toolbar.
            client.Select("log-cam");
            // Run is used because opening the video may show message boxes, which are answered
            // along the way.
            client.Run(() => Client.Click(client.DevTree, "打开视频ToolStripMenuItem_Click"));
            var ctrl = client.OnUi(() => Client.Field<torroRix.Control.Video.Monitor.UC_VideoCtrl>(client.Container, "UcVideoCtrl"));
            // Window 0 must be playing before sound can be switched on for it.
            Assert.True(client.WaitFor(() => ctrl.CheckVideoPlayModelExExist(0)));
            // Sending Req_VideoStartListen to the container (20002) does what the toolbar's sound
            // button does; this is the operation the log should record.
            client.OnUi(() => client.Router.SendInstructEx("20002", MsgType.Req_VideoStartListen, null));

            client.Start(() => Client.Click(client.ToolBar, "系统日志ToolStripMenuItem_Click"));
            frmLogMain log = client.Dialog<frmLogMain>();
            ListView hosts = Client.Field<ListView>(log, "lvwExTemplateData");
            client.OnUi(() => hosts.Items.Cast<ListViewItem>().First(i => i.Text == "log-cam").Selected = true);
            // Selecting the camera puts its log list into pnlContent. Single fails unless exactly
            // one such list is shown.
            UC_LogList shown = client.OnUi(() => Client.Field<Panel>(log, "pnlContent").Controls.OfType<UC_LogList>().Single());
            ListView lines = client.OnUi(() => Client.Find<ListView>(shown, "lvwLog"));
            Assert.True(client.WaitFor(() => lines.Items.Count > 0));
            string[] events = client.OnUi(() => lines.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
            // Column 1 holds the operation and column 3 the user. The first row is expected to be
            // switching sound on, done as admin, the user name set in the client's config.
            Assert.Equal(Texts.KEY_OPEN_SOUND, events[0]);
            Assert.Equal("admin", client.OnUi(() => lines.Items[0].SubItems[3].Text));
            client.OnUi(() => log.Close());
        }
    }

    [Fact]
    public void AboutShowsTheVersionAndChecksTheVersionServer()
    {
        // Binding to port 0 makes the system choose a free port, which the version server then
        // takes once the probe is stopped.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string data = Path.Combine(Client.Folder, "platform.json");
        // The server's data serves version v1.0.0 at the same path the VersionUrl below asks for.
        File.WriteAllText(data, "{ \"users\": [], \"version\": { \"path\": \"/pc/index.html\", \"version\": \"v1.0.0\", \"ContentLength\": 0, \"fileInfoList\": [] } }");
        PlatformWebService.Server server = PlatformWebService.Server.Start(port, data);
        string before = LocalConfig.RunConfig.VersionUrl;
        try
        {
            // The About dialog's check goes to the local server instead of the configured one.
            LocalConfig.RunConfig.VersionUrl = "http://127.0.0.1:" + port + "/pc/index.html";
            using (Client client = Client.Open())
            {
                client.Start(() => Client.Click(client.ToolBar, "关于我们ToolStripMenuItem_Click"));
                frmAbout about = client.Dialog<frmAbout>();
                Assert.StartsWith("V1.0.", client.OnUi(() => Client.Field<Label>(about, "labVersionValue").Text));
                client.Run(() => Client.Find<Button>(about, "btnCheckVersion").PerformClick());
                // The server's v1.0.0 is not taken as an upgrade, so the download label shows the
                // no-upgrade text.
                Assert.Equal(Texts.KEY_NO_UPGRADE_VERSION, client.OnUi(() => Client.Field<Label>(about, "lblDownLoad").Text));
                client.OnUi(() => about.Close());
            }
        }
        finally
        {
            // The URL is restored and the server stopped even when an assertion failed.
            LocalConfig.RunConfig.VersionUrl = before;
            server.Stop();
        }
    }
}
