/*
 * Starts the PlatformWebService server on a free loopback port with a data file written for it. It
 * then checks three things: the clock worker adopts the server's clock, a wrong password leaves
 * the client logged out and on local time, and the server's rights become channel rights in
 * UserChannelRightDataPool. PlatformFixture is shared by all tests of WebServiceTests and stopped
 * after them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using torroRix.Comm.Enums;
using torroRix.Comm.GARRABEXWebService;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.Right;
using torroRix.DataPools;
using torroRix.ServerDateTime;
using Xunit;

namespace WebService.Tests
{
    /// <summary>Starts the platform web service stand-in on a free loopback port with a data file of its own.</summary>
    public class PlatformFixture : IDisposable
    {
        /// <summary>
        /// This is -259200 + 1234 = -257966 seconds, about three days behind local time. The offset
        /// is far outside both the 60-second wait threshold and the 5-second tolerance, so server
        /// time cannot be mistaken for local time.
        /// </summary>
        public const double OffsetSeconds = -3 * 86400 + 1234;
        public readonly string Address;
        private readonly PlatformWebService.Server _server;

        public PlatformFixture()
        {
            // Port 0 lets the system pick a free port. The listener is stopped again so that the
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The "N" format gives 32 hex digits without dashes, so each fixture has its own data
            // file.
            string data = Path.Combine(Path.GetTempPath(), "platform_" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(data, @"{ ""timeOffsetSeconds"": " + OffsetSeconds + @",
  ""users"": [ { ""username"": ""op"", ""password"": ""pa55"" } ],
  ""rights"": [
    { ""username"": ""op"", ""lensId"": ""L1"", ""permissionid"": 1, ""unlimited"": true },
    { ""username"": ""op"", ""lensId"": ""L1"", ""permissionid"": 4, ""rows"": [
      { ""dateFlag"": ""1"", ""start_date"": ""2020-01-01"", ""end_date"": ""2035-12-31"", ""week"": ""3"", ""start_time"": ""14:00:00"", ""end_time"": ""16:00:00"", ""recordFlag"": ""1"" },
      { ""dateFlag"": ""1"", ""start_date"": ""2020-01-01"", ""end_date"": ""2035-12-31"", ""week"": ""1"", ""start_time"": ""08:00:00"", ""end_time"": ""10:00:00"", ""recordFlag"": ""1"" },
      { ""dateFlag"": ""1"", ""start_date"": ""2020-01-01"", ""end_date"": ""2035-12-31"", ""week"": ""5"", ""start_time"": ""22:00:00"", ""end_time"": ""06:00:00"", ""recordFlag"": ""1"" },
      { ""dateFlag"": ""1"", ""start_date"": ""2020-01-01"", ""end_date"": ""2035-12-31"", ""week"": ""1,2"", ""start_time"": ""09:00:00"", ""end_time"": ""12:00:00"", ""recordFlag"": ""1"" },
      { ""dateFlag"": ""1"", ""start_date"": ""2020-01-01"", ""end_date"": ""2035-12-31"", ""week"": ""1,2"", ""start_time"": ""07:00:00"", ""end_time"": ""08:30:00"", ""recordFlag"": ""1"" },
      { ""dateFlag"": ""0"", ""start_date"": ""2024-02-01"", ""end_date"": ""2024-02-02"", ""start_time"": ""00:00:00"", ""end_time"": ""23:59:59"", ""recordFlag"": ""1"" } ] } ] }",
                new UTF8Encoding(false));
            _server = PlatformWebService.Server.Start(port, data);
            Address = "127.0.0.1:" + port;
        }

        public UserInfoModel User(string password)
        {
            // Every user built here has the same name, host and server address; only the password
            // differs between tests.
            return new UserInfoModel
            {
                UserName = "op", Password = password, IpAddress = "127.0.0.1", Port = 8000, HostId = "H1",
                UserDeviceType = "ZALTABEX001", WebServerAddress = Address, WebServerPort = 1
            };
        }

        public void Dispose()
        {
            _server.Stop();
        }
    }

    public class WebServiceTests : IClassFixture<PlatformFixture>
    {
        private readonly PlatformFixture _platform;

        public WebServiceTests(PlatformFixture platform)
        {
            _platform = platform;
        }

        private static void AssertNear(DateTime expected, DateTime actual)
        {
            // Five seconds either way covers the time between the two clock readings.
            Assert.InRange((actual - expected).TotalSeconds, -5, 5);
        }

        [Fact]
        public void TimeWorkerLogsInAndKeepsTheServersClock()
        {
            // As App.InitDbData starts one worker per web server address.
            var worker = new GIEServerDateTime { WebServerAddress = _platform.Address, OUserInfoModel = _platform.User("pa55") };
            // The worker is stored before Start, so the pool holds it under its address when
            // GetDateTime asks for that address.
            GIEServerDateTimeDataPool.Store(worker);
            worker.Start();
            // The loop waits at most 50 × 100 ms = 5 s. It stops early once the pool's time is 60
            // s or more away from local time, which shows that the server's offset has been
            // applied.
            for (int i = 0; i < 50 && Math.Abs((GIEServerDateTimeDataPool.GetDateTime(_platform.Address) - DateTime.Now).TotalSeconds) < 60; i++)
            {
                Thread.Sleep(100);
            }

            AssertNear(DateTime.Now.AddSeconds(PlatformFixture.OffsetSeconds), GIEServerDateTimeDataPool.GetDateTime(_platform.Address));
        }

        [Fact]
        public void WrongPasswordLeavesTheClientLoggedOutOnLocalTime()
        {
            var bll = new ZALTABEXWebServiceBll(_platform.User("wrong"));

            Assert.False(bll.isLogin);
            Assert.Equal("", bll.GetSessionKey());
            // After a failed login, server time falls back to local time.
            AssertNear(DateTime.Now, bll.GetServerTime(ZALTABEXWebService.ServerType.GIEServer));
        }

        [Fact]
        public void UnlimitedAndWeeklyRightsBecomeThePoolsChannelRights()
        {
            UserInfoModel user = _platform.User("pa55");
            var dvs = new DvsModelEx { VideoChannelList = new List<DvsVideoChannel> { new DvsVideoChannel { ChannelID = "L1" } } };
            // As the video container does after loading a device tree.
            var bll = new ZALTABEXWebServiceBll(user);
            // Remove comes first, so Add starts with no entry under this user's key.
            UserChannelRightDataPool.Remove(user.GetKey());
            UserChannelRightDataPool.Add(user.GetKey(), bll.GetAllAuthPloyTimeByUserInfoModel(user, dvs));

            List<ChannelRightInfo> rights;
            bool isAdmin;
            DateTime monday = new DateTime(2024, 1, 1), wednesday = new DateTime(2024, 1, 3);
            // View comes from the unlimited right, so it holds at 23:00 and reports isAdmin.
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.View, monday, monday, monday.AddHours(23), out rights, out isAdmin));
            Assert.True(isAdmin);
            // On the Monday, 09:00 lies inside the 08:00 to 10:00 row, while 15:00 lies only in
            // the hours of the 14:00 to 16:00 row, which holds on the Wednesday.
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, monday, monday, monday.AddHours(9), out rights));
            Assert.False(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, monday, monday, monday.AddHours(15), out rights));
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, wednesday, wednesday, wednesday.AddHours(15), out rights));
            Assert.False(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, wednesday, wednesday, wednesday.AddHours(9), out rights));
            // No right row grants LocalRecord, so it is refused even inside Control's hours.
            Assert.False(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.LocalRecord, monday, monday, monday.AddHours(9), out rights));
            // A window over midnight (Friday 22:00 to 06:00) holds in its early hours too.
            DateTime friday = new DateTime(2024, 1, 5);
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, friday, friday, friday.AddHours(1), out rights));
            Assert.False(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, friday, friday, friday.AddHours(12), out rights));
            // Rows of two weekdays hold on both: on Monday they join the 08:00 window into one,
            // which leaves Tuesday's gap between them. A daily row holds through its dates.
            DateTime tuesday = new DateTime(2024, 1, 2), february = new DateTime(2024, 2, 1);
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, monday, monday, monday.AddHours(11), out rights));
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, tuesday, tuesday, tuesday.AddHours(11), out rights));
            // AddHours(8.75) is 08:45, between the 08:30 end of one Tuesday row and the 09:00
            // start of the other.
            Assert.False(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, tuesday, tuesday, tuesday.AddHours(8.75), out rights));
            // This is the first day of the daily row's date range, and noon lies within its
            // 00:00:00 to 23:59:59 hours.
            Assert.True(UserChannelRightDataPool.CheckUserRight(user, "L1", PermissionType.Control, february, february, february.AddHours(12), out rights));
        }
    }
}
