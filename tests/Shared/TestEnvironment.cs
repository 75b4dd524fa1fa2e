using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Language;

/// <summary>
/// The setup the test projects share: a temp folder as |DataDirectory| (the database is created there
/// from the shipped schema at the first BLL call), the default language texts, the wait form's
/// loading.gif beside the test host, a form on its own UI thread, and the ways a test acts as the user:
/// find and click controls, wait while the message loop runs, answer the message boxes (Mono's).
/// A project's environment or shell derives from it and does its own setup in its static constructor.
/// </summary>
public abstract class TestEnvironment
{
    /// <summary>
    /// Creates a fresh temp folder named after prefix and makes it |DataDirectory|.
    /// </summary>
    public static string UseDataDirectory(string prefix)
    {
        string folder = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        return folder;
    }

    public static void UseDefaultLanguage()
    {
        if (LanguageHelper.g_DefaultLanguageDict == null)
        {
            LanguageHelper.g_DefaultLanguageDict = new LanguageDict();
        }
    }

    /// <summary>
    /// The language as the program loads it (from its xml file) before it builds its main form.
    /// </summary>
    public static void LoadLanguageFile()
    {
        LanguageHelper.g_LanguageType = torroRix.Comm.Language.LanguageType.RunLanguageType;
        LanguageHelper.g_DefaultLanguageDict = LanguageDict.GetDefaultLanguageDictByXmlFile();
    }

    /// <summary>
    /// Points the record and picture folders of the run config into folder.
    /// </summary>
    public static LocalConfig UseLocalFolders(string folder)
    {
        LocalConfig config = LocalConfig.RunConfig;
        config.LoaclVideoPath = Path.Combine(folder, "Video");
        config.AlarmLocalVideoPath = Path.Combine(folder, "AlarmVideo");
        config.ImagePath = Path.Combine(folder, "Image");
        config.AlarmImagePath = Path.Combine(folder, "AlarmImage");
        return config;
    }

    /// <summary>
    /// The wait form loads images\loading.gif beside the program: under the test host that is the
    /// host's folder.
    /// </summary>
    public static void CopyLoadingGif()
    {
        string gif = Path.Combine(Application.StartupPath, "images", "loading.gif");
        if (!File.Exists(gif))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(gif));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "loading.gif"), gif, true);
        }
    }

    /// <summary>
    /// Builds a form on a new STA thread and runs its message loop there; returns the thread once
    /// the form is shown, or throws what building it threw.
    /// </summary>
    public static Thread ShowOnUiThread(Func<Form> build, string notShown, string failed)
    {
        ManualResetEvent shown = new ManualResetEvent(false);
        Exception failure = null;
        Thread ui = new Thread(() =>
        {
            try
            {
                Form form = build();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            }
            catch (Exception ex)
            {
                failure = ex;
                shown.Set();
            }
        });
        ui.IsBackground = true;
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        if (!shown.WaitOne(60000))
            throw new TimeoutException(notShown);
        if (failure != null)
            throw new Exception(failed, failure);
        return ui;
    }

    public static T Field<T>(object owner, string name)
    {
        for (Type t = owner.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null)
                return (T)f.GetValue(owner);
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }

    public static T Find<T>(Control owner, string name) where T : Control
    {
        return (T)owner.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// The first control of type T inside owner, depth first.
    /// </summary>
    public static T Find<T>(Control owner) where T : Control
    {
        foreach (Control child in owner.Controls)
        {
            T found = child as T ?? Find<T>(child);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Clicks a window of the video-control stand-in's wall, as the user selects it.
    /// </summary>
    public static void SelectWindow(Control standIn, int index)
    {
        int count = Field<int>(standIn, "windowNum");
        int cols = (int)Math.Ceiling(Math.Sqrt(count));
        int rows = (count + cols - 1) / cols;
        int w = standIn.ClientSize.Width / cols, h = standIn.ClientSize.Height / rows;
        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, index % cols * w + w / 2, index / cols * h + h / 2, 0);
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(standIn, new object[] { e });
        typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(standIn, new object[] { e });
        Pump(200);
    }

    public static void Pump(int milliseconds)
    {
        WaitFor(() => false, milliseconds);
    }

    /// <summary>
    /// Runs the message loop until the condition holds or the time is up (a minute by default, for
    /// background work on a busy machine; it returns as soon as the condition holds).
    /// </summary>
    public static bool WaitFor(Func<bool> condition, int milliseconds = 60000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        do
        {
            Application.DoEvents();
            if (condition())
            {
                return true;
            }
            System.Threading.Thread.Sleep(20);
        }
        while (DateTime.Now < end);
        return condition();
    }

    /// <summary>
    /// Runs the action, closing each message box it shows (as Cancel); returns their texts.
    /// </summary>
    public static List<string> MessageBoxTexts(Action action)
    {
        Type boxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        List<string> texts = new List<string>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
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
}
