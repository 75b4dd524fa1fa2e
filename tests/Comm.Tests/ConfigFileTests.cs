/*
 * Round-trips the settings and language XML files through their save and load methods and checks
 * that the values come back. Keep snapshots a file's bytes before each body runs and restores or
 * deletes that file afterwards, so the real files beside the program survive the test. The
 * language test also swaps LocalConfig.RunConfig to a throwaway language and removes the folders
 * it creates.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using torroRix.Comm;
using torroRix.Comm.Language;
using torroRix.Comm.Model.Video;
using Xunit;

/// <summary>
/// The settings and language files live beside the program (Application.StartupPath); each test
/// puts back what it found there.
/// </summary>
[Collection("StartupPathFiles")]
public class ConfigFileTests
{
    static string Beside(string name)
    {
        return Path.Combine(Application.StartupPath, name);
    }

    /// <summary>
    /// Runs body and then restores path. A null snapshot means the file was absent, so any file the
    /// body wrote is deleted. An empty file reads as an empty array, not null, so it is written
    /// back empty.
    /// </summary>
    static void Keep(string path, Action body)
    {
        byte[] old = File.Exists(path) ? File.ReadAllBytes(path) : null;
        try { body(); }
        finally
        {
            if (old != null) File.WriteAllBytes(path, old);
            else if (File.Exists(path)) File.Delete(path);
        }
    }

    [Fact]
    public void LocalConfigSavedIsReadBack()
    {
        Keep(Beside("LocalConfig.xml"), () =>
        {
            // The password is stored already encrypted, so the round trip compares the encrypted
            // strings rather than plain text.
            var cfg = new LocalConfig { UseLanguage = "zh_cn", LastOperateWinCount = 9, Password = Util.Encrypt3DES("secret", Util.DesKey), LockScreenTime = 42, isAlarmSound = false };
            LocalConfig.UpdateLocalParaObject(cfg);
            var back = LocalConfig.GetLocalParaByXmlFile();
            Assert.Equal(9, back.LastOperateWinCount);
            Assert.Equal(cfg.Password, back.Password);
            Assert.Equal(42, back.LockScreenTime);
            Assert.False(back.isAlarmSound);
        });
    }

    [Fact]
    public void ParamListKeepsTheQueuedDownloadsAcrossASave()
    {
        Keep(Beside("ParamList.xml"), () =>
        {
            var list = new ParamList { SelectCameraHostId = "host-7" };
            var start = new DateTime(2026, 3, 1, 8, 30, 0);
            list.DownloadList.Add(new VideoReplayModel { CameraId = "cam-1", IpAddress = "127.0.0.1", Port = 8000, StartTime = start, EndTime = start.AddHours(1) });
            ParamList.UpdateLocalParaObject(list);
            var back = ParamList.GetLocalParaByXmlFile();
            Assert.Equal("host-7", back.SelectCameraHostId);
            var item = Assert.Single(back.DownloadList);
            Assert.Equal("cam-1", item.CameraId);
            Assert.Equal(8000, item.Port);
            // StartTime and EndTime must come back as equal DateTime values, to the second, after
            // going through the file.
            Assert.Equal(start, item.StartTime);
            Assert.Equal(start.AddHours(1), item.EndTime);
        });
    }

    [Fact]
    public void MissingLanguageFileIsWrittenWithDefaultsAndEditsAreReadBack()
    {
        // A random eight-character hex name gives a language folder that cannot already exist, so
        // the first load has to create the file.
        string lang = "test_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        string languages = Path.Combine(Application.StartupPath, "Language");
        bool hadLanguages = Directory.Exists(languages);
        string folder = Path.Combine(languages, lang);
        // RunConfig is static, so it is saved here and put back in finally; otherwise later tests
        // would read this throwaway language.
        LocalConfig saved = LocalConfig.RunConfig;
        try
        {
            LocalConfig.RunConfig = new LocalConfig { UseLanguage = lang };
            var defaults = new LanguageDict();

            var first = LanguageDict.GetDefaultLanguageDictByXmlFile();
            string file = Path.Combine(folder, "Language.xml");
            Assert.True(File.Exists(file));
            Assert.Equal(defaults.KEY_WEEK_MONDAY, first.KEY_WEEK_MONDAY);

            // A translator edits one text and drops another from the file.
            var doc = new XmlDocument();
            doc.Load(file);
            doc.DocumentElement["KEY_WEEK_MONDAY"].InnerText = "Monday";
            doc.DocumentElement.RemoveChild(doc.DocumentElement["KEY_WEEK_FRIDAY"]);
            doc.Save(file);

            // The second load is expected to keep the edited text and to supply the default for
            // the element that was removed from the file.
            var second = LanguageDict.GetDefaultLanguageDictByXmlFile();
            Assert.Equal("Monday", second.KEY_WEEK_MONDAY);
            Assert.Equal(defaults.KEY_WEEK_FRIDAY, second.KEY_WEEK_FRIDAY);
        }
        finally
        {
            LocalConfig.RunConfig = saved;
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            // The Language folder is deleted only if this test created it, so an existing folder
            // and its languages are left alone.
            if (!hadLanguages && Directory.Exists(languages)) Directory.Delete(languages, true);
        }
    }
}
