using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// A temp folder as |DataDirectory|, the language as Program loads it, and the ways a test acts as the
/// user: find and click controls, answer the message boxes (Mono's) and work inside a modal dialog.
/// </summary>
static class PasswordTestEnvironment
{
    static PasswordTestEnvironment()
    {
        string folder = Path.Combine(Path.GetTempPath(), "torroRix-password-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        // As Program.Main does before it creates frmMain.
        torroRix.Main.App.InitLanguageData();
    }

    public static void Init()
    {
    }

    public static T Find<T>(Control owner, string name) where T : Control
    {
        return (T)owner.Controls.Find(name, true)[0];
    }

    public static T FindByType<T>(Control owner) where T : Control
    {
        foreach (Control child in owner.Controls)
        {
            T found = child as T ?? FindByType<T>(child);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Runs the action, closing each message box it shows (as Cancel); returns their texts.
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
                if (form.GetType() == boxType && form.Visible)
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

    /// <summary>
    /// Runs open, which shows a modal dialog matching the test; once it is up, runs inside on it,
    /// then closes it if it is still open. Rethrows what inside threw.
    /// </summary>
    public static void InDialog(Func<Form, bool> match, Action<Form> inside, Action open)
    {
        Exception error = null;
        bool seen = false;
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form.Visible && match(form))
                {
                    timer.Stop();
                    seen = true;
                    try
                    {
                        inside(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    if (!form.IsDisposed && form.Visible)
                    {
                        form.Close();
                    }
                    return;
                }
            }
        };
        timer.Start();
        try
        {
            open();
        }
        finally
        {
            timer.Dispose();
        }
        if (error != null)
        {
            throw new Exception("in the dialog", error);
        }
        if (!seen)
        {
            throw new Exception("the dialog was not shown");
        }
    }
}
