using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using torroRix.Comm.Language;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One fresh database per test run (a temp folder as |DataDirectory|, created from the shipped
/// schema at the first BLL call), the default language texts, and a message pump.
/// </summary>
static class VideoRecordTestEnvironment
{
    public static readonly string Folder;

    static VideoRecordTestEnvironment()
    {
        Folder = Path.Combine(Path.GetTempPath(), "torroRix-videorecord-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
        if (LanguageHelper.g_DefaultLanguageDict == null)
        {
            LanguageHelper.g_DefaultLanguageDict = new LanguageDict();
        }
    }

    public static void Init()
    {
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>
    /// Pumps the message loop until the condition holds or the time is up.
    /// </summary>
    public static bool WaitFor(Func<bool> condition, int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            if (condition())
            {
                return true;
            }
            System.Threading.Thread.Sleep(20);
        }
        return condition();
    }
}
