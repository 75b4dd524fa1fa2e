/*
 * Checks the data tier against the database that DataTestDatabase prepares: which class the DAL
 * factory returns, the seeded system user, and the BLL add, list, lookup, update and delete calls
 * for several tables. Each test reads back through new BLL objects what it wrote, so the
 * assertions check database round trips.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataTierTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so Use runs before every test method.
    /// </summary>
    public DataTierTests()
    {
        DataTestDatabase.Use();
    }

    [Fact]
    public void DalSettingNamesTheSQLiteAssemblyAndFirstUseCreatesTheDatabase()
    {
        var dal = torroRix.Data.DALFactory.DataAccess.CreateTbl_VideoHost();
        Assert.NotNull(dal);
        // Checking both the full type name and the assembly name means a class of the same name
        // from another assembly would not pass.
        Assert.Equal("torroRix.Data.SQLiteDAL.Tbl_VideoHost", dal.GetType().FullName);
        Assert.Equal("torroRix.Data.SQLiteDAL", dal.GetType().Assembly.GetName().Name);

        // The schema's system user is there for the first login and password recovery.
        List<Model.tbl_User> users = new BLL.Tbl_User().GetModelList(" username='admin'");
        Assert.True(File.Exists(DataTestDatabase.File));
        Assert.Single(users);
        Assert.Equal(2, users[0].UserType);
        Assert.Equal("admin", users[0].Password);
    }

    [Fact]
    public void VideoHostAddedIsListedFoundByHostIdAndItsStatusUpdated()
    {
        var bll = new BLL.Tbl_VideoHost();
        var host = new Model.Tbl_VideoHost { HostId = "cam-vh-1", Name = "Cam 1", IPAddress = "127.0.0.1", Port = 8000, UserName = "admin", Password = "pw", GroupId = 7, DeviceModel = "ZALTABEX001" };
        // GetMaxId is read before Add because the row keeps the Id it is given; the lookup below
        // compares against that same value.
        host.Id = bll.GetMaxId();
        bll.Add(host);

        Assert.Contains(bll.GetModelList(""), h => h.HostId == "cam-vh-1");
        Assert.Equal(new[] { "cam-vh-1" }, bll.GetModelList(" GroupId=" + 7).Select(h => h.HostId).ToArray());

        Model.Tbl_VideoHost found = bll.GetModel("cam-vh-1");
        Assert.Equal(host.Id, found.Id);
        Assert.Equal(8000, found.Port);
        // Status was never set on the model, yet the stored row is expected to read 1.
        Assert.Equal(1, found.Status);

        bll.UpdateStatus("cam-vh-1", 2);
        Assert.Equal(2, bll.GetModel("cam-vh-1").Status);
    }

    [Fact]
    public void GetMaxIdIsOneOnAnEmptyTableAndMaxPlusOneAfterwards()
    {
        var bll = new BLL.Tbl_AlarmList();
        // An empty table gives 1, not 0; after rows with ids 1 and 2 the next id is 3.
        Assert.Equal(1, bll.GetMaxId());
        bll.Add(new Model.Tbl_AlarmList { ID = bll.GetMaxId(), DeviceID = "dev", AlarmTime = "2026-01-01 10:00:00" });
        bll.Add(new Model.Tbl_AlarmList { ID = bll.GetMaxId(), DeviceID = "dev", AlarmTime = "2026-01-01 10:00:01" });
        Assert.Equal(3, bll.GetMaxId());
    }

    [Fact]
    public void GetModelOfAMissingKeyIsNull()
    {
        Assert.Null(new BLL.Tbl_VideoHost().GetModel("no-such-host"));
        Assert.Null(new BLL.Tbl_DownloadTask().GetModel("no-such-task"));
        Assert.Null(new BLL.Tbl_GieServerInfo().GetModel(999));
        Assert.Null(new BLL.PTZControl().GetModel("no-such-host"));
        Assert.Null(torroRix.Data.DALFactory.DataAccess.CreateVideoReplayModel().GetModel(999));
        Assert.Empty(new BLL.Tbl_Group().GetModelList(" parentid=" + 999));
    }

    [Fact]
    public void DownloadTasksAreUpdatedByPercentAndDeletedByHost()
    {
        var bll = new BLL.Tbl_DownloadTask();
        foreach (var t in new[] { new[] { "task-a1", "host-a" }, new[] { "task-a2", "host-a" }, new[] { "task-b1", "host-b" } })
        {
            // Each Add takes its id from GetMaxId just before it, which gives the three rows
            // consecutive keys.
            bll.Add(new Model.Tbl_DownloadTask { Id = bll.GetMaxId(), TaskID = t[0], HostId = t[1], DownLoadId = "-1", State = 4, RunStartTime = "2026-01-01 10:00:00" });
        }

        bll.UpdatePercent("task-a1", 50);
        Assert.Equal(50, bll.GetModel("task-a1").Percent);
        Assert.Equal(0, bll.GetModel("task-a2").Percent);

        bll.DeleteByHostID("host-a");
        // " 1=1 " matches every row, and the prefix filter drops rows this test did not add.
        var left = bll.GetModelList("  1=1 ").Where(t => t.TaskID.StartsWith("task-")).Select(t => t.TaskID).ToArray();
        Assert.Equal(new[] { "task-b1" }, left);
    }

    [Fact]
    public void PtzRowsAddedWithIdZeroGetTheirKeyFromTheDatabase()
    {
        var bll = new BLL.PTZControl();
        // ID stays 0 on both rows; the assertions below expect distinct non-zero keys that the
        // database assigns.
        bll.Add(new Model.PTZControl { ID = 0, VideoHostId = "ptz-1", IR = 1 });
        bll.Add(new Model.PTZControl { ID = 0, VideoHostId = "ptz-2" });
        Model.PTZControl first = bll.GetModel("ptz-1");
        Model.PTZControl second = bll.GetModel("ptz-2");
        Assert.NotEqual(0, first.ID);
        Assert.NotEqual(first.ID, second.ID);

        first.IR = 0;
        bll.Update(first);
        Assert.Equal(0, bll.GetModel("ptz-1").IR);
        // The second row was added without IR and must still read 0 after the first row's update.
        Assert.Equal(0, bll.GetModel("ptz-2").IR);
    }
}
