/*
 * Logs into a device through the device-login service and checks the groups and cameras it
 * returns. The static constructor writes an account, one group and two cameras to a temp text file
 * and names it in GIE_CUMW_DATA. Login sends a login instruction through Host.SendInstruct and
 * reads the answer straight from ResponseMsgDataPool.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.DataPools;
using torroRix.Device.Model;
using torroRix.Device.Service;
using Xunit;

namespace Device.Tests
{
    /// <summary>
    /// The device-login service (015 over 013) against the alarm-centre SDK stand-in, which reads
    /// the account and device tree written here.
    /// </summary>
    public class DeviceLoginTests
    {
        static DeviceLoginTests()
        {
            string data = Path.Combine(Path.GetTempPath(), "gie_cumw_" + Guid.NewGuid().ToString("N") + ".txt");
            // Written as UTF-8 without a byte-order mark. The second camera's name is non-ASCII,
            // so the name check below also covers the decoding.
            File.WriteAllText(data,
                "account op s3cret dom.test\n" +
                "group 00000000000000000001 00000000000000000000 Site\n" +
                "camera 00000000000000000011 00000000000000000001 1 Gate\n" +
                "camera 00000000000000000012 00000000000000000001 0 门厅\n", new UTF8Encoding(false));
            Environment.SetEnvironmentVariable("GIE_CUMW_DATA", data);
        }

        private static DvsModelList Login(string ip, string pwd)
        {
            // Uid is the account's user joined to its domain with "@".
            var dvs = new DvsModel { Id = 7, IpAddress = ip, Port = 9000, Uid = "op@dom.test", Pwd = pwd };
            Host.SendInstruct("gie", MsgType.Device_Video_Login, dvs);
            // Read right after SendInstruct returns, so the test relies on the login answering
            // before that call returns.
            ResponseMsgModel response = ResponseMsgDataPool.GetResponseMsgModel();
            Assert.Equal(MsgType.Device_Video_Login_Response, response.MsgType);
            return (DvsModelList)response.ObjectEx;
        }

        [Fact]
        public void DeviceLoginPutsTheAlarmCentresGroupsAndCamerasIntoTheResponsePool()
        {
            DvsModelList list = Login("127.0.0.1", "s3cret");

            GroupModel group = Assert.Single(list.GroupModelList);
            Assert.Equal(new[] { "00000000000000000001", "00000000000000000000", "Site" }, new[] { group.GroupId, group.ParentId, group.Name });
            var cameras = list.DvsModelExList.Select(d => Assert.Single(d.VideoChannelList)).ToList();
            // Each device holds one channel. Host ids, names and states must come back in file
            // order: ids …11 and …12, states 1 and 0.
            Assert.Equal(new[] { "00000000000000000011", "00000000000000000012" }, cameras.Select(c => c.HostID));
            Assert.Equal(new[] { "Gate", "门厅" }, cameras.Select(c => c.Name));
            Assert.Equal(new[] { 1, 0 }, cameras.Select(c => c.State));
        }

        [Fact]
        public void WrongPasswordGivesNoDevices()
        {
            // A wrong password is expected to give an empty list, with no groups and no devices.
            DvsModelList list = Login("127.0.0.2", "wrong");

            Assert.Empty(list.GroupModelList);
            Assert.Empty(list.DvsModelExList);
        }
    }
}
