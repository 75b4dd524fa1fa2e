/*
 * Drives the camera settings dialog and the device tree through Client. It opens a camera's
 * settings from its tree menu, switches pages, edits controls on the UI thread, saves, then opens
 * the dialog again to check that the values come back from the camera. Other tests check the
 * refusal messages for bad input, editing and deleting cameras and groups from the tree, and the
 * device search. Client.Start is used where a click opens a dialog that Client.Dialog then
 * fetches. Client.Run is used where the click shows messages that AssertSaid checks. Control
 * values are read and written inside OnUi.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Control.Video.Config;
using torroRix.Control.Video.Config.CameraParam;
using torroRix.Control.Video.DeviceTree;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

/// <summary>
/// Camera settings (frmCameraMain opened from the device tree) and the tree's camera and group
/// jobs, through the router, the video container and the video-control stand-in.
/// </summary>
public class CameraSettingsTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so Init runs before every test method.
    /// </summary>
    public CameraSettingsTests()
    {
        Client.Init();
    }

    private static LanguageDict Texts
    {
        // Expected messages come from the default dictionary, so each assertion compares against
        // whatever text that dictionary holds for the key.
        get { return LanguageHelper.g_DefaultLanguageDict; }
    }

    /// <summary>Opens the settings of a camera as its tree menu item does and shows one page.</summary>
    private static frmCameraMain OpenSettings(Client client, string hostId, string page)
    {
        client.Select(hostId);
        // The handler is named by a string, so the compiler does not catch a rename in the device
        // tree; the test only fails when it runs.
        client.Start(() => Client.Click(client.DevTree, "tsmiVideoRemoteConfig_Click"));
        frmCameraMain settings = client.Dialog<frmCameraMain>();
        ShowPage(client, settings, page);
        return settings;
    }

    /// <summary>Shows a page of the settings, as a click on its row of the left list does.</summary>
    private static void ShowPage(Client client, frmCameraMain settings, string page)
    {
        client.OnUi(() =>
        {
            ListView menu = Client.Field<ListView>(settings, "lvwExTemplateData");
            // First throws when no row's Tag equals the page key, so a wrong key such as a
            // misspelt "ddns" fails here. Selecting the row is what switches the page.
            menu.Items.Cast<ListViewItem>().First(i => (string)i.Tag == page).Selected = true;
        });
    }

    [Fact]
    public void DdnsSavedOnTheSettingsPageIsKeptByTheCameraAndReadBack()
    {
        Model.Tbl_Group group = Client.AddGroup("Settings", 0);
        Client.AddGate("ddns-cam", group.Id);
        using (Client client = Client.Open())
        {
            frmCameraMain settings = OpenSettings(client, "ddns-cam", "ddns");
            UC_ddns page = client.OnUi(() => Client.Field<UC_ddns>(settings, "ucDdns"));
            // The page reads the camera's DDNS parameters when it is shown.
            Assert.True(client.WaitFor(() => Client.Find<Button>(page, "btnGet").Tag != null));
            client.OnUi(() =>
            {
                Client.Find<TextBox>(page, "txtDDNSDomain").Text = "gate.example.org";
                Client.Find<TextBox>(page, "txtDDNSUsername").Text = "gate";
                Client.Find<TextBox>(page, "txtAgentPort").Text = "8080";
                Client.Find<TextBox>(page, "txtDDNSModel").Text = "1";
                Client.Find<TextBox>(page, "txtDNSSStatus").Text = "1";
            });
            // The save click runs through Run, so the success message can be checked right after
            // it.
            client.Run(() => Client.Find<Button>(page, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_SET_VIDEO_PARAM_SUCCESS);
            client.OnUi(() => settings.Close());

            // Opened again, the page shows what the camera now holds.
            settings = OpenSettings(client, "ddns-cam", "ddns");
            page = client.OnUi(() => Client.Field<UC_ddns>(settings, "ucDdns"));
            Assert.True(client.WaitFor(() => Client.Find<TextBox>(page, "txtDDNSDomain").Text == "gate.example.org"));
            Assert.Equal("8080", client.OnUi(() => Client.Find<TextBox>(page, "txtAgentPort").Text));
            Assert.Equal("gate", client.OnUi(() => Client.Find<TextBox>(page, "txtDDNSUsername").Text));
            // The device page shows what the camera reports of itself.
            ShowPage(client, settings, "deviceinfo");
            UC_DeviceInfo info = client.OnUi(() => Client.Field<UC_DeviceInfo>(settings, "ucDeviceInfo"));
            Assert.True(client.WaitFor(() => Client.Find<TextBox>(info, "txtNum").Text == "GATE-37777"));
            Assert.Equal("2.1.0", client.OnUi(() => Client.Find<TextBox>(info, "txtVersion").Text));

            // Both requests are in the camera's operation log.
            string[] logged = new BLL.Tbl_Log().GetModelList("").Where(l => l.VideoHostId == "ddns-cam").Select(l => l.Event).ToArray();
            Assert.Contains("设置摄像机参数", logged);
            Assert.Contains("获取摄像机参数", logged);
            client.OnUi(() => settings.Close());
        }
    }

    [Fact]
    public void AlarmSettingsSavedOnTheAlarmPageAreReadBack()
    {
        Model.Tbl_Group group = Client.AddGroup("Alarms", 0);
        Client.AddGate("alarm-cam", group.Id);
        // A cell painted in this colour has to come back painted after saving and reopening, while
        // its neighbour must not.
        Color armed = Color.FromArgb(0, 128, 0);
        using (Client client = Client.Open())
        {
            frmCameraMain settings = OpenSettings(client, "alarm-cam", "alarm");
            UC_AlarmConfig page = client.OnUi(() => Client.Field<UC_AlarmConfig>(settings, "ucAlarmConfig"));
            DataGridView grid = client.OnUi(() => Client.Find<DataGridView>(page, "dataGridView_TimeSeg"));
            // As on the DDNS page, a non-null grid Tag marks that the alarm settings have been
            // read.
            Assert.True(client.WaitFor(() => grid.Tag != null));
            client.OnUi(() =>
            {
                Client.Find<CheckBox>(page, "cboxAlarmStart").Checked = true;
                Client.Find<ComboBox>(page, "cboxMove").Text = "7";
                Client.Find<TextBox>(page, "txtUPloadTime").Text = "30";
                grid[9, 1].Style.BackColor = armed; // Monday, 8 o'clock
            });
            client.Run(() => Client.Find<Button>(page, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_SET_VIDEO_PARAM_SUCCESS);
            client.OnUi(() => settings.Close());

            settings = OpenSettings(client, "alarm-cam", "alarm");
            page = client.OnUi(() => Client.Field<UC_AlarmConfig>(settings, "ucAlarmConfig"));
            grid = client.OnUi(() => Client.Find<DataGridView>(page, "dataGridView_TimeSeg"));
            Assert.True(client.WaitFor(() => Client.Find<TextBox>(page, "txtUPloadTime").Text == "30"));
            Assert.Equal("7", client.OnUi(() => Client.Find<ComboBox>(page, "cboxMove").Text));
            Assert.True(client.OnUi(() => Client.Find<CheckBox>(page, "cboxAlarmStart").Checked));
            Assert.Equal(armed, client.OnUi(() => grid[9, 1].Style.BackColor));
            // The next column, one hour later, was not painted, so only the chosen hour may come
            // back armed.
            Assert.NotEqual(armed, client.OnUi(() => grid[10, 1].Style.BackColor));
            client.OnUi(() => settings.Close());
        }
    }

    [Fact]
    public void TimeZoneChosenOnTheTimePageIsSetOnTheCamera()
    {
        Model.Tbl_Group group = Client.AddGroup("Clock", 0);
        Client.AddGate("time-cam", group.Id);
        using (Client client = Client.Open())
        {
            frmCameraMain settings = OpenSettings(client, "time-cam", "datetime");
            UC_DateTime page = client.OnUi(() => Client.Field<UC_DateTime>(settings, "ucDateTime"));
            Assert.True(client.WaitFor(() => Client.Find<Button>(page, "btnGet").Tag != null));
            ComboBox zones = client.OnUi(() => Client.Find<ComboBox>(page, "cboxTimeZone"));
            // A zone east of GMT is listed under its own offset: -43200 seconds as GMT +12:00.
            foreach (object zone in client.OnUi(() => zones.Items.Cast<object>().ToArray()))
            {
                // GetField without binding flags finds public fields only, so an item type without
                // a public int field named value makes this line throw.
                int value = (int)zone.GetType().GetField("value").GetValue(zone);
                // Only zones with a negative value are checked; zones with zero or positive values
                // pass without any check of their text.
                if (value < 0) Assert.StartsWith("(GMT +" + TimeSpan.FromSeconds(-value).ToString(@"hh\:mm") + ")", zone.ToString());
            }
            // The last item is chosen, and the reopened page is expected to show GMT +12:00, so
            // the list has to end with that zone.
            client.OnUi(() => zones.SelectedIndex = zones.Items.Count - 1);
            client.Run(() => Client.Find<Button>(page, "btnOK").PerformClick());
            client.OnUi(() => settings.Close());

            settings = OpenSettings(client, "time-cam", "datetime");
            page = client.OnUi(() => Client.Field<UC_DateTime>(settings, "ucDateTime"));
            zones = client.OnUi(() => Client.Find<ComboBox>(page, "cboxTimeZone"));
            // zones.Text is passed as the failure message, so a failed run shows which zone the
            // page showed instead.
            Assert.True(client.WaitFor(() => zones.Text.StartsWith("(GMT +12:00)")), zones.Text);
            client.OnUi(() => settings.Close());
        }
    }

    [Fact]
    public void SettingsPagesRefuseInvalidInputWithTheirMessages()
    {
        Model.Tbl_Group group = Client.AddGroup("Checks", 0);
        Client.AddGate("check-cam", group.Id);
        Client.AddGate("check-other", group.Id);
        // Port 37779 is not among the ports the device search finds (37777, 37778, 37780), and the
        // alarm part of this test treats this camera as one that does not answer.
        Model.Tbl_VideoHost off = Client.AddGate("check-off", group.Id);
        off.Port = 37779;
        new BLL.Tbl_VideoHost().Update(off);
        using (Client client = Client.Open())
        {
            frmCameraMain settings = OpenSettings(client, "check-cam", "network");
            UC_NetWork network = client.OnUi(() => Client.Field<UC_NetWork>(settings, "ucNetWork"));
            Assert.True(client.WaitFor(() => Client.Find<Button>(network, "btnGet").Tag != null));
            // A port containing a letter has to be refused before anything is sent, so the success
            // text must not appear.
            client.OnUi(() => Client.Find<TextBox>(network, "txtPort").Text = "80a");
            client.Run(() => Client.Find<Button>(network, "btnOK").PerformClick());
            client.AssertSaid(Texts.KEY_PORT_FORMAT_ERROR);
            Assert.False(client.Said(Texts.KEY_SET_VIDEO_PARAM_SUCCESS));

            // The connection page: an empty name, a port out of range, a device id in use.
            ShowPage(client, settings, "con");
            UC_CameraHost host = client.OnUi(() => Client.Field<UC_CameraHost>(settings, "ucCameraHost"));
            client.OnUi(() => Client.Find<TextBox>(host, "txtName").Text = "");
            client.Run(() => Client.Find<Button>(host, "btnSave").PerformClick());
            client.AssertSaid(Texts.KEY_NAME_CANNOT_NULL);
            // 70000 is above 65535, the largest TCP port, and is expected to give the same format
            // message as a port that is not a number.
            client.OnUi(() => { Client.Find<TextBox>(host, "txtName").Text = "Gate"; Client.Find<TextBox>(host, "txtPort").Text = "70000"; });
            client.Run(() => Client.Find<Button>(host, "btnSave").PerformClick());
            client.AssertSaid(Texts.KEY_PORT_FORMAT_ERROR);
            // Neither refused save may change the stored row, so the name is still the one AddGate
            // gave it.
            Assert.Equal("check-cam", new BLL.Tbl_VideoHost().GetModel("check-cam").Name);
            client.OnUi(() => settings.Close());

            // The alarm page of a camera that does not answer saves nothing, as it has read no
            // alarm settings; hours of its weekly grid are chosen with the left button only.
            settings = OpenSettings(client, "check-off", "alarm");
            UC_AlarmConfig alarm = client.OnUi(() => Client.Field<UC_AlarmConfig>(settings, "ucAlarmConfig"));
            // The handler is called by name instead of through PerformClick. The page has read no
            // alarm settings, and the expected message is KEY_SET_PARAM_ERRO.
            client.Run(() => Client.Click(alarm, "btnOK_Click"));
            client.AssertSaid(Texts.KEY_SET_PARAM_ERRO);
            client.Run(() =>
            {
                DataGridView grid = Client.Find<DataGridView>(alarm, "dataGridView_TimeSeg");
                grid.CurrentCell = grid[1, 0];
                // GetMethod with Instance and NonPublic finds the private handler; if it is
                // renamed, GetMethod returns null and Invoke throws.
                alarm.GetType().GetMethod("dataGridView_TimeSeg_MouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(alarm, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 0, 10, 10, 0) });
            });
            client.AssertSaid(Texts.KEY_MOUSE_LEFT_SELECT_TIME);
            client.OnUi(() => settings.Close());

            frmCameraEdit add = null;
            client.Select("Checks");
            client.Start(() => Client.Click(client.DevTree, "btnAddCamera_Click"));
            add = client.Dialog<frmCameraEdit>();
            client.OnUi(() =>
            {
                Client.Find<TextBox>(add, "txtName").Text = "Twin";
                // The device id of a camera already in the database has to be refused with
                // KEY_DID_EXIST.
                Client.Find<TextBox>(add, "txtDID").Text = "check-other";
            });
            client.Run(() => Client.Find<Button>(add, "btnSave").PerformClick());
            client.AssertSaid(Texts.KEY_DID_EXIST);
            client.OnUi(() => add.Close());
        }
    }

    [Fact]
    public void CameraEditedInItsSettingsAndCameraAndGroupDeletedFromTheTree()
    {
        Model.Tbl_Group group = Client.AddGroup("Edited", 0);
        Model.Tbl_Group doomed = Client.AddGroup("Doomed", 0);
        Client.AddGate("edit-cam", group.Id);
        Client.AddGate("doomed-cam", doomed.Id);
        var hosts = new BLL.Tbl_VideoHost();
        using (Client client = Client.Open())
        {
            frmCameraMain settings = OpenSettings(client, "edit-cam", "con");
            UC_CameraHost host = client.OnUi(() => Client.Field<UC_CameraHost>(settings, "ucCameraHost"));
            Assert.Equal("edit-cam", client.OnUi(() => Client.Find<TextBox>(host, "txtDID").Text));
            client.OnUi(() => { Client.Find<TextBox>(host, "txtName").Text = "Front gate"; Client.Find<TextBox>(host, "txtPwd").Text = "newpw"; });
            client.Run(() => Client.Find<Button>(host, "btnSave").PerformClick());
            client.AssertSaid(Texts.KEY_SAVE_SUCCESS);
            Assert.Equal("Front gate", hosts.GetModel("edit-cam").Name);
            Assert.Equal("newpw", hosts.GetModel("edit-cam").Password);
            // The tree node text follows the saved name without the tree being reloaded by the
            // test.
            Assert.Equal("Front gate", client.OnUi(() => client.Node("edit-cam").Text));
            client.OnUi(() => settings.Close());

            // Delete a camera, then a group with its cameras; each asks first.
            client.Select("edit-cam");
            // The camera row and its node are expected to be gone after the question, so the
            // question counts as answered yes here.
            client.Run(() => Client.Click(client.DevTree, "删除ToolStripMenuItem_Click"));
            client.AssertSaid(Texts.KEY_CONFIRM_DELETE_SELECT_CAMERA);
            Assert.Null(hosts.GetModel("edit-cam"));
            Assert.Null(client.Node("edit-cam"));

            client.Select("Doomed");
            client.Run(() => Client.Click(client.DevTree, "删除组ToolStripMenuItem_Click"));
            client.AssertSaid(Texts.KEY_CONFIRM_DELETE_GROUP);
            Assert.Null(hosts.GetModel("doomed-cam"));
            // Deleting the group also removes its cameras and its own row, checked through a raw
            // Id condition.
            Assert.Empty(new BLL.Tbl_Group().GetModelList(" Id=" + doomed.Id));
            Assert.Null(client.Node("Doomed"));
        }
    }

    [Fact]
    public void DeviceSearchListsTheCamerasTheVideoControlFinds()
    {
        Model.Tbl_Group group = Client.AddGroup("Scanned", 0);
        using (Client client = Client.Open())
        {
            client.Select("Scanned");
            client.Start(() => Client.Click(client.DevTree, "btnScran_Click"));
            frnScan scan = client.Dialog<frnScan>();
            ListView found = Client.Field<ListView>(scan, "lvwDevice");
            // The stand-in's data file has three cameras on line.
            Assert.True(client.WaitFor(() => found.Items.Count == 3));
            // Column 2 holds the port. Sorting makes the check independent of the order in which
            // the cameras are found.
            string[] ports = client.OnUi(() => found.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).OrderBy(p => p).ToArray());
            Assert.Equal(new[] { "37777", "37778", "37780" }, ports);
            client.OnUi(() => scan.Close());
        }
    }
}
