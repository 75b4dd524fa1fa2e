using System;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// A temp folder as |DataDirectory|, the language as Program loads it, and the ways a test acts as the
/// user (TestEnvironment): find and click controls, answer the message boxes (Mono's) and work inside a modal dialog.
/// </summary>
abstract class PasswordTestEnvironment : TestEnvironment
{
    static PasswordTestEnvironment()
    {
        UseDataDirectory("torroRix-password-");
        // As Program.Main does before it creates frmMain.
        torroRix.Main.App.InitLanguageData();
    }

    public static void Init()
    {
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
