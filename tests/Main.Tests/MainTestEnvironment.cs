using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// A temp folder as |DataDirectory|, the language as Program loads it, and the ways a test acts as the
/// user: click a control, wait while the message loop runs, answer the message boxes (Mono's).
/// </summary>
static class MainTestEnvironment
{
    static MainTestEnvironment()
    {
        string folder = Path.Combine(Path.GetTempPath(), "torroRix-main-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        // As Program.Main does before it creates frmMain.
        torroRix.Main.App.InitLanguageData();
        // A security question is set, so login does not stop at the first-run frmSetSafeQuestion.
        new torroRix.Data.BLL.Tbl_Answer().Add(new torroRix.Data.Model.Tbl_Answer { ID = 1, QuestionId = -1, QuestionDes = "1+1", Answer = torroRix.Comm.Util.Encrypt3DES("2"), UserId = 0 });
    }

    public static void Init()
    {
    }

    public static T Find<T>(Control owner, string name) where T : Control
    {
        return (T)owner.Controls.Find(name, true)[0];
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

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

    /// <summary>
    /// Runs the action, closing each message box it shows; returns their texts.
    /// </summary>
    public static List<string> MessageBoxTexts(Action action)
    {
        Type boxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        List<string> texts = new List<string>();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form.GetType() == boxType)
                {
                    texts.Add((string)boxType.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.Close();
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
        return texts;
    }
}
