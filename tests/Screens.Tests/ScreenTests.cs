/*
 * Exercises the video client's screens against the one-per-run database that ScreenTestEnvironment
 * sets up: the device tree, the toolbar's role rules, and the camera, group, user, schedule,
 * rename, scan, alarm and local-resource screens. AddGroup and AddCamera write rows straight
 * through the BLL classes. ShownTree hosts a live UC_DevTree in a form and stops its status thread
 * when disposed. Tests share static state (Util.UserType, LocalConfig.RunConfig and the database),
 * so they run one at a time. Rows from earlier tests stay in the database, which is why each test
 * uses its own host ids and group names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Control.Video;
using torroRix.Control.Video.Config;
using torroRix.Control.Video.DeviceTree;
using torroRix.Comm.Model.Video;
using frmUserEdit = torroRix.Control.Video.User.frmUserEdit;
using frmUserList = torroRix.Control.Video.User.frmUserList;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;
using E = ScreenTestEnvironment;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScreenTests
{
    /// <summary>
    /// Calling the empty E.Init touches ScreenTestEnvironment, so its static constructor runs
    /// before any test. That constructor sets up the temp data directory and the default language.
    /// </summary>
    public ScreenTests()
    {
        E.Init();
    }

    /// <summary>
    /// Takes bll.GetMaxId() as the new row's Id and returns the model, so callers can pass its Id
    /// as a ParentId or a camera's GroupId.
    /// </summary>
    private static Model.Tbl_Group AddGroup(string name, int parentId)
    {
        var bll = new BLL.Tbl_Group();
        var group = new Model.Tbl_Group { Id = bll.GetMaxId(), Name = name, ParentId = parentId };
        bll.Add(group);
        return group;
    }

    /// <summary>
    /// Name is set to hostId, so a camera's tree node can be found either by Name (the host id) or
    /// by Text. Status is stored exactly as given, and the tree's poller later turns it into an
    /// icon.
    /// </summary>
    private static void AddCamera(string hostId, int groupId, int status)
    {
        var bll = new BLL.Tbl_VideoHost();
        bll.Add(new Model.Tbl_VideoHost { Id = bll.GetMaxId(), HostId = hostId, Name = hostId, IPAddress = "127.0.0.1", Port = 8000, UserName = "admin", Password = "pw", GroupId = groupId, VideoFormat = "H264", AudioFormat = "pcm", NetType = 1, Status = status });
    }

    /// <summary>
    /// Searches only the direct children of parent and returns null when none match, so a missing
    /// level makes the next Assert.NotNull fail.
    /// </summary>
    private static Node Child(Node parent, Func<Node, bool> match)
    {
        return parent.Nodes.Cast<Node>().FirstOrDefault(match);
    }

    /// <summary>
    /// Shows a device tree in a form; the status poller is stopped when the form is disposed.
    /// </summary>
    private sealed class ShownTree : IDisposable
    {
        public readonly Form Form = new Form();
        public readonly UC_DevTree DevTree = new UC_DevTree();

        /// <summary>
        /// Shows the form and pumps messages once, so the tree has built its nodes before a test
        /// reads Root.
        /// </summary>
        public ShownTree()
        {
            DevTree.Dock = DockStyle.Fill;
            Form.Controls.Add(DevTree);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Tests treat the first node of advtreeDevList as the root: groups with ParentId 0 and
        /// cameras with GroupId 0 hang directly under it.
        /// </summary>
        public Node Root
        {
            get { return E.Field<AdvTree>(DevTree, "advtreeDevList").Nodes[0]; }
        }

        /// <summary>
        /// Aborts the tree's status thread, if one was started, before closing the form, so no
        /// poller outlives the test that showed the tree.
        /// </summary>
        public void Dispose()
        {
            Thread poller = E.Field<Thread>(DevTree, "GetDeviceStatusThread");
            if (poller != null)
            {
                poller.Abort();
            }
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>
    /// Groups nest by ParentId and cameras by GroupId. Here Upstairs is expected under Lobby, and
    /// tree-cam-root, with GroupId 0, sits beside the groups under the root.
    /// SysStartConnectAllCamera is set before the tree is shown.
    /// </summary>
    [Fact]
    public void DeviceTreeShowsTheGroupsAndCamerasOfTheDatabaseWithTheirStatus()
    {
        Util.UserType = UserType.SUPER_ADMIN;
        LocalConfig.RunConfig.SysStartConnectAllCamera = true;
        Model.Tbl_Group lobby = AddGroup("Lobby", 0);
        Model.Tbl_Group upstairs = AddGroup("Upstairs", lobby.Id);
        AddCamera("tree-cam-on", lobby.Id, (int)DeviceState.OnLine);
        AddCamera("tree-cam-off", lobby.Id, (int)DeviceState.OffLine);
        AddCamera("tree-cam-up", upstairs.Id, (int)DeviceState.OnLine);
        AddCamera("tree-cam-root", 0, (int)DeviceState.OffLine);

        using (ShownTree shown = new ShownTree())
        {
            Node root = shown.Root;
            Node lobbyNode = Child(root, n => n.Text == "Lobby");
            Assert.NotNull(lobbyNode);
            Assert.Equal(lobby.Id, ((Model.Tbl_Group)lobbyNode.Tag).Id);
            Node upstairsNode = Child(lobbyNode, n => n.Text == "Upstairs");
            Assert.NotNull(upstairsNode);
            Assert.NotNull(Child(upstairsNode, n => n.Name == "tree-cam-up"));
            Assert.NotNull(Child(root, n => n.Name == "tree-cam-root"));
            Node on = Child(lobbyNode, n => n.Name == "tree-cam-on");
            Node off = Child(lobbyNode, n => n.Name == "tree-cam-off");
            Assert.NotNull(on);
            Assert.NotNull(off);

            // The poller applies each row's Status: 3 is the online icon, 4 the offline one.
            Assert.True(E.WaitFor(() => on.ImageIndex == 3));
            // The offline node is checked only after the online one has its icon, so the poller
            // has passed over the rows by then.
            Assert.Equal(4, off.ImageIndex);

            // A camera going offline is stored and shown.
            DvsModel changed = new DvsModel { HostId = "tree-cam-on", ChannelId = "tree-cam-on", State = (int)DeviceState.OffLine };
            // The state change is handled at once: the icon and the stored Status are asserted
            // straight after the call, with no wait.
            shown.DevTree.SendInstruct(MsgType.RS_Device_State_Change, new ResponseMsgModel { ObjectEx = changed });
            Assert.Equal(4, on.ImageIndex);
            Assert.Equal((int)DeviceState.OffLine, new BLL.Tbl_VideoHost().GetModel("tree-cam-on").Status);
        }
    }

    /// <summary>
    /// There are three roles. User loses both lists, ViceAdmin loses only adminOnly, and
    /// SUPER_ADMIN keeps everything. A fresh toolbar is built for each role and given Cmd_InitRole,
    /// so no earlier role's state carries over.
    /// </summary>
    [Fact]
    public void ToolbarAndTreeDisableWhatTheRoleMayNotUse()
    {
        string[] adminOnly = { "btnSetConfig", "tsmitmLocalSet", "资源管理ToolStripMenuItem", "tsmitmUserMessage", "testToolStripMenuItem" };
        string[] viceAdmin = { "报警记录ToolStripMenuItem", "toolStripDropDownButton2" };

        Util.UserType = UserType.User;
        UC_VideoToolBar bar = new UC_VideoToolBar();
        bar.SendInstruct(MsgType.Cmd_InitRole, null);
        foreach (string name in adminOnly.Concat(viceAdmin))
        {
            Assert.False(E.Field<ToolStripItem>(bar, name).Enabled, name);
        }

        Util.UserType = UserType.ViceAdmin;
        bar = new UC_VideoToolBar();
        bar.SendInstruct(MsgType.Cmd_InitRole, null);
        foreach (string name in adminOnly)
        {
            Assert.False(E.Field<ToolStripItem>(bar, name).Enabled, name);
        }
        foreach (string name in viceAdmin)
        {
            Assert.True(E.Field<ToolStripItem>(bar, name).Enabled, name);
        }

        Util.UserType = UserType.SUPER_ADMIN;
        bar = new UC_VideoToolBar();
        bar.SendInstruct(MsgType.Cmd_InitRole, null);
        foreach (string name in adminOnly.Concat(viceAdmin))
        {
            Assert.True(E.Field<ToolStripItem>(bar, name).Enabled, name);
        }

        // The tree takes the role again on OP_RefreshRole, as the main form sends it after login.
        LocalConfig.RunConfig.SysStartConnectAllCamera = false;
        using (ShownTree shown = new ShownTree())
        {
            Assert.True(E.Field<Button>(shown.DevTree, "btnAddCamera").Enabled);
            Util.UserType = UserType.User;
            shown.DevTree.SendInstruct(MsgType.OP_RefreshRole, new ResponseMsgModel());
            Assert.False(E.Field<Button>(shown.DevTree, "btnAddCamera").Enabled);
            Assert.False(E.Field<ToolStripMenuItem>(shown.DevTree, "tsmiAddGroup").Enabled);
        }
        // Util.UserType is static and shared, so it is set back to SUPER_ADMIN to keep later tests
        // from running as User.
        Util.UserType = UserType.SUPER_ADMIN;
    }

    /// <summary>
    /// Save must write the row under the dialog's oGroup with Status OffLine and send exactly one
    /// OP_AddCamera message whose parameter is the stored row. A newly shown tree must then list it
    /// under Yard, with the typed name as its text.
    /// </summary>
    [Fact]
    public void CameraAddedByCameraEditIsWrittenToItsGroupAndAppearsInTheTree()
    {
        Model.Tbl_Group yard = AddGroup("Yard", 0);
        frmCameraEdit edit = new frmCameraEdit();
        edit.oGroup = yard;
        List<MsgModel> sent = new List<MsgModel>();
        edit.OnSendInstruct += (id, type, p) => sent.Add(p as MsgModel);
        E.Find<TextBox>(edit, "txtName").Text = "Gate";
        E.Find<TextBox>(edit, "txtDID").Text = "edit-cam-1";
        E.Find<TextBox>(edit, "txtIP").Text = "127.0.0.1";
        E.Find<TextBox>(edit, "txtPort").Text = "8001";
        E.Find<TextBox>(edit, "txtUser").Text = "admin";
        E.Find<TextBox>(edit, "txtPwd").Text = "pw";

        Assert.True(edit.Save());

        Model.Tbl_VideoHost row = new BLL.Tbl_VideoHost().GetModel("edit-cam-1");
        Assert.NotNull(row);
        Assert.Equal(yard.Id, row.GroupId);
        Assert.Equal("Gate", row.Name);
        Assert.Equal(8001, row.Port);
        Assert.Equal((int)DeviceState.OffLine, row.Status);
        Assert.Single(sent);
        Assert.Equal(MsgType.OP_AddCamera, sent[0].MsgType);
        Assert.Equal("edit-cam-1", ((Model.Tbl_VideoHost)sent[0].ParameterObject).HostId);

        LocalConfig.RunConfig.SysStartConnectAllCamera = false;
        using (ShownTree shown = new ShownTree())
        {
            Node yardNode = Child(shown.Root, n => n.Text == "Yard");
            Node cam = Child(yardNode, n => n.Name == "edit-cam-1");
            Assert.NotNull(cam);
            Assert.Equal("Gate", cam.Text);
        }
    }

    /// <summary>
    /// GetModelList takes a raw where clause. Listing by parentid both before and after the rename
    /// checks that the edit changed the same row and did not add a second one.
    /// </summary>
    [Fact]
    public void GroupIsAddedUnderItsParentAndRenamedInPlace()
    {
        Model.Tbl_Group parent = AddGroup("Site", 0);
        var bll = new BLL.Tbl_Group();

        frmAddGroup add = new frmAddGroup();
        add.oGroup = parent;
        add.Show();
        E.Find<TextBox>(add, "txtName").Text = "Floor 1";
        E.Find<Button>(add, "btnOK").PerformClick();
        Assert.True(add.isOK);
        Assert.Equal(parent.Id, add.oGroup.ParentId);
        Assert.Equal(new[] { "Floor 1" }, bll.GetModelList(" parentid=" + parent.Id).Select(g => g.Name).ToArray());

        frmAddGroup rename = new frmAddGroup();
        rename.isEdit = true;
        rename.oGroup = add.oGroup;
        rename.Show();
        Assert.Equal("Floor 1", E.Find<TextBox>(rename, "txtName").Text);
        E.Find<TextBox>(rename, "txtName").Text = "Floor 2";
        E.Find<Button>(rename, "btnOK").PerformClick();
        Assert.Equal(new[] { "Floor 2" }, bll.GetModelList(" parentid=" + parent.Id).Select(g => g.Name).ToArray());
    }

    /// <summary>
    /// Index 1 of cboxUserType is stored as UserType 1, and the password is expected back exactly
    /// as typed. The list form must show the new login name.
    /// </summary>
    [Fact]
    public void UserAddedThroughUserEditIsStoredAndListed()
    {
        frmUserEdit edit = new frmUserEdit();
        edit.Show();
        E.Find<TextBox>(edit, "txtLoginName").Text = "operator1";
        E.Find<TextBox>(edit, "txtPassword").Text = "secret";
        E.Find<ComboBox>(edit, "cboxUserType").SelectedIndex = 1;
        E.Find<Button>(edit, "btnOK").PerformClick();
        Assert.True(edit.isOk);

        List<Model.tbl_User> users = new BLL.Tbl_User().GetModelList(" username='operator1'");
        Assert.Single(users);
        Assert.Equal(1, users[0].UserType);
        Assert.Equal("secret", users[0].Password);

        frmUserList list = new frmUserList();
        list.Show();
        ListView lvw = E.Field<ListView>(list, "lvwUser");
        Assert.Contains(lvw.Items.Cast<ListViewItem>(), i => i.Text == "operator1");
        list.Close();
    }

    /// <summary>
    /// Each weekday is stored as a 24-character string with one character per hour. For example,
    /// Monday hour 8 sets index 8 to '1', giving 000000001000000000000000, and Sunday hour 23 sets
    /// the last character. Days with no hours set stay all '0'. Saving again must update the same
    /// row, since the ID is unchanged.
    /// </summary>
    [Fact]
    public void LocalRecordScheduleIsStoredInTheCamerasStrategyRow()
    {
        Model.Tbl_VideoHost host = new Model.Tbl_VideoHost { HostId = "rec-cam-1" };
        UC_LocalRecord page = new UC_LocalRecord();
        page.oVideoHost = host;
        Form form = new Form();
        form.Controls.Add(page);
        form.Show();
        page.SetHour(DayOfWeek.Monday, 8, true);
        page.SetHour(DayOfWeek.Sunday, 23, true);
        Assert.True(page.Save());

        var bll = new BLL.Tbl_RecordStrategy();
        Model.Tbl_RecordStrategy row = bll.GetModel("rec-cam-1");
        Assert.Equal("000000001000000000000000", row.Monday);
        Assert.Equal("000000000000000000000001", row.Sunday);
        Assert.Equal(new string('0', 24), row.Tuesday);

        page.SetHour(DayOfWeek.Monday, 8, false);
        page.Save();
        Model.Tbl_RecordStrategy again = bll.GetModel("rec-cam-1");
        Assert.Equal(row.ID, again.ID);
        Assert.Equal(new string('0', 24), again.Monday);
        form.Close();
    }

    [Fact]
    public void CameraRenameAnsweredByTheVideoControlRenamesTheTreeNode()
    {
        AddCamera("rename-cam-1", 0, (int)DeviceState.OffLine);
        LocalConfig.RunConfig.SysStartConnectAllCamera = false;
        using (ShownTree shown = new ShownTree())
        {
            Node cam = Child(shown.Root, n => n.Name == "rename-cam-1");
            // Only a connected camera is renamed on the device's answer.
            DvsModel online = new DvsModel { HostId = "rename-cam-1", ChannelId = "rename-cam-1", State = (int)DeviceState.OnLine };
            shown.DevTree.SendInstruct(MsgType.RS_Device_State_Change, new ResponseMsgModel { ObjectEx = online });
            frmUpdateCamerName dlg = new frmUpdateCamerName();
            dlg.oNode = cam;
            VideoModel request = null;
            // The dialog addresses its request to control id 20002 and carries the new name plus
            // the tree node in ObjextEx, so the answer can find the node again.
            dlg.OnSendInstruct += (id, type, p) => { Assert.Equal("20002", id); Assert.Equal(MsgType.SetCameraNameReq, type); request = p as VideoModel; };
            dlg.Show();
            Assert.Equal("rename-cam-1", E.Find<TextBox>(dlg, "txtName").Text);
            E.Find<TextBox>(dlg, "txtName").Text = "Front door";
            E.Find<Button>(dlg, "btnOK").PerformClick();
            Assert.Equal("Front door", request.CameraName);
            Assert.Same(cam, request.ObjextEx);

            // The video control answers the tree (20001) with SetCameraNameResp, as UC_VideoContainer does.
            ResponseMsgModel answer = new ResponseMsgModel { MsgType = MsgType.SetCameraNameResp, ErroCode = ErrorCode.OK, Remark = request.CameraName, ObjectEx = request.ObjextEx };
            // The success answer carries the new name in Remark and the node in ObjectEx, and the
            // tree must apply it to that node's text.
            shown.DevTree.SendInstruct(MsgType.SetCameraNameResp, answer);
            Assert.Equal("Front door", cam.Text);

            // A failed rename leaves the node as it is.
            shown.DevTree.SendInstruct(MsgType.SetCameraNameResp, new ResponseMsgModel { ErroCode = ErrorCode.Fail, Remark = "failed", ObjectEx = cam });
            Assert.Equal("Front door", cam.Text);
        }
    }

    /// <summary>
    /// Two devices arrive in one JSON list, but only the checked one may be stored under the
    /// dialog's group, with the name and port from the list.
    /// </summary>
    [Fact]
    public void ScannedDevicesCheckedAreAddedToTheGroupOnce()
    {
        Model.Tbl_Group hall = AddGroup("Hall", 0);
        frnScan scan = new frnScan();
        scan.oGroup = hall;
        scan.Show();
        string found = "[{\"IP\":\"127.0.0.1\",\"Port\":37777,\"Name\":\"Gate\"},{\"IP\":\"127.0.0.1\",\"Port\":37778,\"Name\":\"Yard\"}]";
        // The search result reaches the dialog through the device tree (SearchProgessEnd, device list in ObjectEx).
        scan.SendInstruct(MsgType.SearchProgessEnd, new ResponseMsgModel { ObjectEx = found });
        ListView lvw = E.Field<ListView>(scan, "lvwDevice");
        Assert.Equal(2, lvw.Items.Count);
        lvw.Items[0].Checked = true;
        E.Find<Button>(scan, "btnAdd").PerformClick();
        Assert.True(scan.isSelect);

        var bll = new BLL.Tbl_VideoHost();
        List<Model.Tbl_VideoHost> rows = bll.GetModelList(" GroupId=" + hall.Id);
        Assert.Single(rows);
        Assert.Equal("Gate", rows[0].Name);
        Assert.Equal(37777, rows[0].Port);

        // Adding again does not duplicate the camera.
        E.Find<Button>(scan, "btnAdd").PerformClick();
        Assert.Single(bll.GetModelList(" GroupId=" + hall.Id));
        scan.Close();
    }

    /// <summary>
    /// Other tests may add alarms, so only the rows of alarm-cam (subitem 1) are compared, with
    /// subitem 5 holding the remark. The 11:00 alarm must come before the 10:00 one.
    /// </summary>
    [Fact]
    public void AlarmListShowsTheStoredAlarmsNewestFirst()
    {
        var bll = new BLL.Tbl_AlarmList();
        bll.Add(new Model.Tbl_AlarmList { ID = bll.GetMaxId(), DeviceID = "alarm-cam", IPAddress = "127.0.0.1", Port = 1, AlarmTime = "2026-01-01 10:00:00", AlarmType = "1", Remark = "first" });
        bll.Add(new Model.Tbl_AlarmList { ID = bll.GetMaxId(), DeviceID = "alarm-cam", IPAddress = "127.0.0.1", Port = 1, AlarmTime = "2026-01-01 11:00:00", AlarmType = "1", Remark = "second" });
        torroRix.Control.Video.Alarm.frmAlarmList list = new torroRix.Control.Video.Alarm.frmAlarmList();
        list.Show();
        ListViewItem[] items = E.Field<ListView>(list, "lvwAlarm").Items.Cast<ListViewItem>().Where(i => i.SubItems[1].Text == "alarm-cam").ToArray();
        Assert.Equal(new[] { "second", "first" }, items.Select(i => i.SubItems[5].Text).ToArray());
        list.Close();
    }

    /// <summary>
    /// File i gets a last-write time i minutes after midnight, so a higher index means newer: a.mp4
    /// is 0, b.mp4 1, c.jpg 2, d.jpg 3 and e.jpg 4. Tiles are expected newest first.
    /// </summary>
    [Fact]
    public void LocalResourcesListRecordingsOrPicturesOfTheLocalFoldersAsTiles()
    {
        string root = System.IO.Path.Combine(E.Folder, "resources");
        string[] dirs = { "video", "alarmvideo", "image", "alarmimage" };
        foreach (string d in dirs)
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(root, d));
        }
        LocalConfig.RunConfig.LoaclVideoPath = System.IO.Path.Combine(root, "video");
        LocalConfig.RunConfig.AlarmLocalVideoPath = System.IO.Path.Combine(root, "alarmvideo");
        LocalConfig.RunConfig.ImagePath = System.IO.Path.Combine(root, "image");
        LocalConfig.RunConfig.AlarmImagePath = System.IO.Path.Combine(root, "alarmimage");
        string[] files = { "video/a.mp4", "alarmvideo/b.mp4", "image/c.jpg", "image/d.jpg", "alarmimage/e.jpg" };
        for (int i = 0; i < files.Length; i++)
        {
            string path = System.IO.Path.Combine(root, files[i]);
            System.IO.File.WriteAllText(path, "x");
            System.IO.File.SetLastWriteTime(path, new DateTime(2026, 1, 1).AddMinutes(i));
        }

        torroRix.Control.Video.LocalResource.UC_RecordList list = new torroRix.Control.Video.LocalResource.UC_RecordList();
        Form form = new Form();
        form.Controls.Add(list);
        form.Show();
        FlowLayoutPanel tiles = E.Field<FlowLayoutPanel>(list, "flpFiles");
        Func<string[]> shown = () => tiles.Controls.Cast<torroRix.Control.Video.LocalResource.UC_Images>().Select(t => t.oFileModel.fileName + ":" + t.oFileModel.FileType).ToArray();

        // The first type lists recordings from both the video and alarm-video folders as FileType
        // 1, so b.mp4 (minute 1) comes before a.mp4 (minute 0).
        Assert.Equal(new[] { "b.mp4:1", "a.mp4:1" }, shown());
        E.Field<ComboBox>(list, "cboType").SelectedIndex = 1;
        // Index 1 switches to pictures (FileType 2) from both image folders: e.jpg at minute 4,
        // then d.jpg at 3, then c.jpg at 2.
        Assert.Equal(new[] { "e.jpg:2", "d.jpg:2", "c.jpg:2" }, shown());
        form.Close();
    }
}
