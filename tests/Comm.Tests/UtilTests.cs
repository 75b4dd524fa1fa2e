/*
 * Checks the Util helpers that turn device, login and download-task models into one another, and
 * the 3DES password encoding. Device builds a single device with one channel, cam-9 numbered 3.
 * The tests compare the keys derived from it along different conversion paths, because rights and
 * download counts are looked up by those keys.
 */
using System;
using System.Collections.Generic;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Model;
using torroRix.Comm.Model.Video;
using torroRix.Comm.Model.Video.DownLoadTask;
using Xunit;

public class UtilTests
{
    static DvsModelEx Device()
    {
        var d = new DvsModelEx
        {
            oDvsModel = new DvsModel { IpAddress = "127.0.0.1", Port = 8000, Uid = "operator", Pwd = "pw", UserDeviceType = "ZALTABEX001", HostId = "H1", ChannelId = "cam-9", Name = "Gate" },
            VideoHostId = "VH1",
            WebServerAddress = "127.0.0.1:8080",
            WebServerPort = 8080,
            VideoChannelList = new List<DvsVideoChannel> { new DvsVideoChannel { ChannelID = "cam-9", Number = 3 } },
        };
        return d;
    }

    [Fact]
    public void PasswordEncryptedWithTheDefaultKeyComparesEqualOnlyForTheSamePassword()
    {
        // The input mixes ASCII and CJK characters, so the encoding must handle characters outside
        // ASCII.
        string stored = Util.Encrypt3DES("s3cret-密码", Util.DesKey);
        Assert.NotEqual("s3cret-密码", stored);
        // Encrypting the same text with the same key twice must give the same string, because
        // stored passwords are checked by encrypting the typed one and comparing the results.
        Assert.Equal(stored, Util.Encrypt3DES("s3cret-密码", Util.DesKey));
        // The overload without a key is expected to use Util.DesKey.
        Assert.Equal(stored, Util.Encrypt3DES("s3cret-密码"));
        // A single changed character, or a different key, must give a different result.
        Assert.NotEqual(stored, Util.Encrypt3DES("s3cret-密马", Util.DesKey));
        Assert.NotEqual(stored, Util.Encrypt3DES("s3cret-密码", "another key"));
    }

    [Fact]
    public void RightsKeyOfADeviceIsTheKeyItsLoginStoredRightsUnder()
    {
        // UC_VideoContainer stores a login's rights under the login's key and fills each device
        // of its tree with the login's address, port, user and device type.
        var login = new UserInfoModel { IpAddress = "127.0.0.1", Port = 8000, UserName = "operator", UserDeviceType = "ZALTABEX001" };
        var d = Device();
        Assert.Equal(login.GetKey(), Util.DvsModelEx2UserInfoModel(d, null).GetKey());
        // The second argument, whether null or an object, is expected to leave the key unchanged.
        Assert.Equal(login.GetKey(), Util.DvsModelEx2UserInfoModel(Device(), new object()).GetKey());

        // A download of that device's records checks its rights under the same key.
        var replay = Util.GetVideoReplayModel(d, RecordType.AllRecord, RecordType.AllRecord, RecordServer.DeviceRecord, DateTime.Today, DateTime.Today.AddHours(1));
        var task = new DownloadTaskModel { VideoModel = replay, HostId = "VH1", ChannelId = "cam-9" };
        Assert.Equal(login.GetKey(), Util.DownloadTaskModel2UserInfoModel(task, null).GetKey());
    }

    [Fact]
    public void DeviceDownloadKeyIsTheSameEachTimeATaskIsConverted()
    {
        var d = Device();
        var replay = Util.GetVideoReplayModel(d, RecordType.AllRecord, RecordType.AllRecord, RecordServer.DeviceRecord, DateTime.Today, DateTime.Today.AddHours(1));
        var task = new DownloadTaskModel { VideoModel = replay, HostId = "VH1", ChannelId = "cam-9" };
        string added = Util.DownloadTaskModel2DeviceDownloadTaskModel(task).ToString();
        string removed = Util.DownloadTaskModel2DeviceDownloadTaskModel(task).ToString();
        Assert.Equal(added, removed);
        // The key starts with the device's address, port and user, joined by underscores. It ends
        // with the channel id and that channel's Number, here "_cam-9_3".
        Assert.Contains("127.0.0.1_8000_operator_", added);
        Assert.EndsWith("_cam-9_3", added);
    }
}
