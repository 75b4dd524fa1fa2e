using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One fresh database per test run (a temp folder as |DataDirectory|, created from the shipped
/// schema at the first BLL call), and a message pump for the control's posted events.
/// </summary>
static class ActiveXTestEnvironment
{
    public static readonly string Folder;

    static ActiveXTestEnvironment()
    {
        Folder = Path.Combine(Path.GetTempPath(), "torroRix-activex-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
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
