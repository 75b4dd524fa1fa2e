using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using AxBrataLio;
using torroRix.Comm;
using torroRix.Comm.Model;
using Xunit;

public class VideoControlTests
{
    public VideoControlTests()
    {
        // Init has an empty body. Calling it forces ActiveXTestEnvironment's static constructor to
        // run, which points |DataDirectory| at a fresh temp folder.
        ActiveXTestEnvironment.Init();
    }

    /// <summary>
    /// Name is set equal to HostId, and HostId is the key the test later passes to GetModel. Status
    /// starts at 0, which the first test treats as "no status stored yet".
    /// </summary>
    private static torroRix.Data.Model.Tbl_VideoHost Camera(int id, string hostId, int port, string user, string password)
    {
        torroRix.Data.Model.Tbl_VideoHost model = new torroRix.Data.Model.Tbl_VideoHost();
        model.Id = id;
        model.HostId = hostId;
        model.Name = hostId;
        model.IPAddress = "127.0.0.1";
        model.Port = port;
        model.UserName = user;
        model.Password = password;
        model.Status = 0;
        return model;
    }

    [Fact]
    public void CameraStatus_StoresOnlineForTheRightAccountAndOfflineForAWrongPassword()
    {
        torroRix.Data.BLL.Tbl_VideoHost hosts = new torroRix.Data.BLL.Tbl_VideoHost();
        hosts.Add(Camera(hosts.GetMaxId(), "CS-GATE", 37777, "admin", "admin123"));
        hosts.Add(Camera(hosts.GetMaxId(), "CS-YARD", 37778, "guest", "not-the-password"));

        test.frmMain form = new test.frmMain();
        try
        {
            form.Show();
            // The test waits until both rows have moved off 0, and only then checks the values: 1
            // for the right account and 2 for the wrong password.
            bool stored = ActiveXTestEnvironment.WaitFor(() => hosts.GetModel("CS-GATE").Status != 0 && hosts.GetModel("CS-YARD").Status != 0);

            Assert.True(stored, "CameraStatus stored no status for its cameras");
            Assert.Equal(1, hosts.GetModel("CS-GATE").Status);
            Assert.Equal(2, hosts.GetModel("CS-YARD").Status);
        }
        finally
        {
            // The form's private field named thread is read through Field. That thread is aborted,
            // if the field is set, before the form is disposed.
            Thread loop = ActiveXTestEnvironment.Field<Thread>(form, "thread");
            if (loop != null) loop.Abort();
            form.Dispose();
        }
    }

    [Fact]
    public void LoginServer_EventReachesTheHandlerThroughTheMulticasterAfterTheCall()
    {
        Form host = new Form();
        AxGARRABEX_VideoActiveX ax = new AxGARRABEX_VideoActiveX();
        ((System.ComponentModel.ISupportInitialize)ax).BeginInit();
        ax.Dock = DockStyle.Fill;
        host.Controls.Add(ax);
        ((System.ComponentModel.ISupportInitialize)ax).EndInit();
        List<_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent> seen = new List<_DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent>();
        List<object> senders = new List<object>();
        // The handler compares its own thread id with this one to check that events are raised on
        // the thread that created the control.
        int uiThread = Thread.CurrentThread.ManagedThreadId;
        bool onUiThread = true;
        ax.OnGARRABEXCommandOperateDevOffLine += delegate(object sender, _DGIE_VideoActiveXEvents_OnGARRABEXCommandOperateDevOffLineEvent e)
        {
            senders.Add(sender);
            seen.Add(e);
            onUiThread &= Thread.CurrentThread.ManagedThreadId == uiThread;
        };
        try
        {
            host.Show();
            Assert.Equal(1, ax.InitOcx());

            // 37777 fits in a short, so unchecked changes nothing here. A positive login id is
            // expected, and no event may have arrived by the time the call returns.
            int loginId = ax.LoginServer("127.0.0.1", unchecked((short)37777), "admin", "admin123", "DEV-1", 1);
            Assert.True(loginId > 0);
            Assert.Empty(seen);
            int wrong = ax.LoginServer("127.0.0.1", unchecked((short)37777), "admin", "wrong", "DEV-2", 1);
            Assert.True(wrong <= 0);

            // Both events arrive only after the calls return, which is why the test waits for
            // them. The first event (DEV-1) must carry status 100 and port 37777, and the second
            // (DEV-2, wrong password) status 5.
            Assert.True(ActiveXTestEnvironment.WaitFor(() => seen.Count == 2));
            Assert.True(onUiThread);
            Assert.Same(ax, senders[0]);
            DevStatusModel online = (DevStatusModel)Util.StrJson2Model(seen[0].strDeviceInfo, typeof(DevStatusModel));
            DevStatusModel offline = (DevStatusModel)Util.StrJson2Model(seen[1].strDeviceInfo, typeof(DevStatusModel));
            Assert.Equal(100, online.DeviceStatus);
            Assert.Equal("DEV-1", online.DeviceID);
            Assert.Equal(37777, online.Port);
            Assert.Equal(5, offline.DeviceStatus);
            Assert.Equal("DEV-2", offline.DeviceID);
        }
        finally
        {
            host.Dispose();
        }
    }
}
