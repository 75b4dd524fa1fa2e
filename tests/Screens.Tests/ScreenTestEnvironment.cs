using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using torroRix.Comm.Language;

/// <summary>
/// One database per test run (a temp folder as |DataDirectory|, created from the shipped schema at
/// the first BLL call) and the default language texts the screens read.
/// </summary>
static class ScreenTestEnvironment
{
    public static readonly string Folder;

    static ScreenTestEnvironment()
    {
        Folder = Path.Combine(Path.GetTempPath(), "torroRix-screens-" + Guid.NewGuid().ToString("N"));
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

    public static T Find<T>(System.Windows.Forms.Control owner, string name) where T : System.Windows.Forms.Control
    {
        return (T)owner.Controls.Find(name, true)[0];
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
