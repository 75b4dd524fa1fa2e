/*
 * Drives VideoRecord's frmMain through its private controls. A search picks a camera in the combo
 * box, sets the start and end pickers and clicks the search button. The tests then poll the record
 * grid, the message label, the playback slider and the VideoReplayModel table. The constructor
 * stores the two cameras once per run and shows the form without its closing handler. It also
 * starts a WinForms timer that closes each modal form it finds, keeping its caption and text in
 * dialogs, so message boxes never block a test. xUnit builds a new instance for each test, so
 * every test gets its own form, and Dispose stops the timer and disposes that form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torroRix.Comm.Language;
using torroRix.Data.DBUtility;
using Xunit;

/// <summary>
/// VideoRecord's frmMain with the video-control stand-in: its data file records camera
/// "Gate" (127.0.0.1:37777) in 30-minute files and "Lobby" (127.0.0.1:37780) in 1-minute
/// files, both since 2020-01-01 00:00:00.
/// </summary>
public class RecordSearchTests : IDisposable
{
    private readonly VideoRecord.frmMain form;
    /// <summary>
    /// One entry per modal form the timer closed, as caption|text, in the order they were closed.
    /// </summary>
    private readonly List<string> dialogs = new List<string>();
    /// <summary>
    /// A System.Windows.Forms.Timer, so its Tick runs on the UI thread and only while the message
    /// loop is pumped.
    /// </summary>
    private readonly Timer dialogCloser = new Timer();

    public RecordSearchTests()
    {
        // Init is empty; calling it runs the static constructor, which sets the data folder and
        // the default language before the first BLL call below.
        VideoRecordTestEnvironment.Init();
        torroRix.Data.BLL.Tbl_VideoHost hosts = new torroRix.Data.BLL.Tbl_VideoHost();
        // The database lasts for the whole run, so both cameras are added only when VR-GATE is not
        // yet stored.
        if (hosts.GetModel("VR-GATE") == null)
        {
            // GetMaxId is called again before the second Add, after the first row is stored, to
            // give that row its id.
            hosts.Add(Camera(hosts.GetMaxId(), "VR-GATE", "Gate", 37777, "admin123"));
            hosts.Add(Camera(hosts.GetMaxId(), "VR-LOBBY", "Lobby", 37780, "lobby789"));
        }
        form = new VideoRecord.frmMain();
        // Closing the form kills its process; the test host must live on.
        form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "frmMain_FormClosing");
        form.TopMost = false;
        form.Show();
        // Pumps pending window messages once so the shown form has handled them before the tests
        // touch its controls.
        Application.DoEvents();
        // Message boxes are answered as a user would, and their captions and texts kept.
        dialogCloser.Interval = 100;
        dialogCloser.Tick += delegate
        {
            // Works on a copy because closing a form changes Application.OpenForms while it is
            // enumerated.
            foreach (Form open in new List<Form>(Application.OpenForms.Count > 0 ? Open() : new List<Form>()))
            {
                if (open != form && open.Modal)
                {
                    // Forms with no non-public instance field named msgbox_text are kept with an
                    // empty text part.
                    System.Reflection.FieldInfo text = open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    dialogs.Add(open.Text + "|" + (text != null ? text.GetValue(open) : ""));
                    open.Close();
                }
            }
        };
        dialogCloser.Start();
    }

    private static List<Form> Open()
    {
        List<Form> forms = new List<Form>();
        foreach (Form f in Application.OpenForms) forms.Add(f);
        return forms;
    }

    private static torroRix.Data.Model.Tbl_VideoHost Camera(int id, string hostId, string name, int port, string password)
    {
        torroRix.Data.Model.Tbl_VideoHost model = new torroRix.Data.Model.Tbl_VideoHost();
        model.Id = id;
        model.HostId = hostId;
        model.Name = name;
        model.IPAddress = "127.0.0.1";
        model.Port = port;
        model.UserName = "admin";
        model.Password = password;
        model.Status = 1;
        return model;
    }

    public void Dispose()
    {
        dialogCloser.Stop();
        form.Hide();
        form.Dispose();
    }

    /// <summary>
    /// Returns the first column of the first row of a query on the test database; it throws if the
    /// query gives no rows.
    /// </summary>
    private static object Scalar(string sql)
    {
        return DbHelperSQLite.Query(sql).Tables[0].Rows[0][0];
    }

    private T Field<T>(string name)
    {
        return VideoRecordTestEnvironment.Field<T>(form, name);
    }

    private DataGridView Search(string camera, DateTime from, DateTime to)
    {
        ComboBox cameras = Field<ComboBox>("cboxVideoChannel");
        for (int i = 0; i < cameras.Items.Count; i++)
        {
            // The cast runs only when ToString does not match, and it throws if that item is not a
            // Tbl_VideoHost; if several items match, the last one stays selected.
            if (cameras.Items[i].ToString() == camera || ((torroRix.Data.Model.Tbl_VideoHost)cameras.Items[i]).Name == camera)
            {
                cameras.SelectedIndex = i;
            }
        }
        Field<DateTimePicker>("dtpStartTime").Value = from;
        Field<DateTimePicker>("dtpEndTime").Value = to;
        // Rows may arrive after the click returns, so callers poll the returned grid instead of
        // reading it at once.
        Field<Button>("btnSearch1").PerformClick();
        return Field<DataGridView>("dgvRecordList");
    }

    [Fact]
    public void Search_ListsTheFilesOfTheRange()
    {
        // From 10:00 to 12:00 Gate's 30-minute files give four rows, starting at 10:00, 10:30,
        // 11:00 and 11:30.
        DataGridView grid = Search("Gate", new DateTime(2025, 3, 1, 10, 0, 0), new DateTime(2025, 3, 1, 12, 0, 0));

        Assert.True(VideoRecordTestEnvironment.WaitFor(() => grid.Rows.Count >= 4), "no files listed");
        // WaitFor on a condition that never holds serves as a 300 ms pause with messages pumped,
        // so any late extra row shows up before the exact count.
        VideoRecordTestEnvironment.WaitFor(() => false, 300);
        Assert.Equal(4, grid.Rows.Count);
        string[] starts = { "20250301100000", "20250301103000", "20250301110000", "20250301113000" };
        for (int i = 0; i < 4; i++)
        {
            Assert.StartsWith(starts[i], (string)grid.Rows[i].Cells[1].Value);
            // Cell 2 holds each start as a DateTime, 30 minutes apart; the size below is 1800 ×
            // 65536 = 117,964,800 bytes divided by 1,048,576, which gives 112.50M.
            Assert.Equal(new DateTime(2025, 3, 1, 10, 0, 0).AddMinutes(30 * i), (DateTime)grid.Rows[i].Cells[2].Value);
            // 1800 s at 65536 bytes/s.
            Assert.Equal("112.50M", grid.Rows[i].Cells[3].Value);
            Assert.NotNull(grid.Rows[i].Cells[0].Value);
        }
        // The message label is hidden once results are listed.
        Assert.False(Field<Label>("lblMsg").Visible);

        // The next search, of another camera whose files are named alike, lists its own files alone.
        grid = Search("Lobby", new DateTime(2025, 3, 1, 10, 0, 0), new DateTime(2025, 3, 1, 10, 2, 0));
        // From 10:00 to 10:02 Lobby's 1-minute files give two rows, 10:00 and 10:01; exactly two
        // shows Gate's earlier rows were cleared.
        Assert.True(VideoRecordTestEnvironment.WaitFor(() => grid.Rows.Count == 2), grid.Rows.Count + " rows");
        Assert.StartsWith("20250301100000", (string)grid.Rows[0].Cells[1].Value);
    }

    [Fact]
    public void Search_WithNoRecordsInTheRange_SaysSoAfterTheTimeout()
    {
        // June 2019 is before both cameras' recordings start, so nothing matches.
        DataGridView grid = Search("Gate", new DateTime(2019, 6, 1, 0, 0, 0), new DateTime(2019, 6, 2, 0, 0, 0));

        // lblMsg shows while the search is pending, right after the click.
        Assert.True(Field<Label>("lblMsg").Visible);
        Assert.True(VideoRecordTestEnvironment.WaitFor(() => dialogs.Count > 0), "no message after the search");
        Assert.Equal(0, grid.Rows.Count);
        Assert.False(Field<Label>("lblMsg").Visible);
        // Each captured entry is caption|text, as the timer builds it.
        Assert.Equal(LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT + "|" + LanguageHelper.g_DefaultLanguageDict.KEY_RECORD_QUERY_FAIL, dialogs[0]);
    }

    [Fact]
    public void PlayingAFile_MovesTheSliderUntilPaused_AndDownloadStoresTheRecord()
    {
        DateTime from = new DateTime(2025, 3, 1, 10, 0, 0);
        // Three Lobby files match, starting at 10:00, 10:01 and 10:02; row 1 is the 10:01 file
        // that is played and then downloaded.
        DataGridView grid = Search("Lobby", from, from.AddMinutes(3));
        Assert.True(VideoRecordTestEnvironment.WaitFor(() => grid.Rows.Count == 3), "no files listed");
        grid.ClearSelection();
        grid.Rows[1].Selected = true;
        DevComponents.DotNetBar.Controls.Slider slider = Field<DevComponents.DotNetBar.Controls.Slider>("slider_pos");

        Field<ToolStripMenuItem>("playToolStripMenuItem").PerformClick();

        // A 60-second file: about 1.7 points a second.
        Assert.True(VideoRecordTestEnvironment.WaitFor(() => slider.Value >= 2), "the slider did not follow playback");
        Field<Button>("btnPause").PerformClick();
        // Waits 400 ms after pausing before sampling the slider, then checks that 1.5 seconds
        // later it has not moved.
        VideoRecordTestEnvironment.WaitFor(() => false, 400);
        int paused = slider.Value;
        VideoRecordTestEnvironment.WaitFor(() => false, 1500);
        Assert.Equal(paused, slider.Value);
        // After pausing, the button offers play again, shown by its KEY_PLAY text.
        Assert.Equal(LanguageHelper.g_DefaultLanguageDict.KEY_PLAY, Field<Button>("btnPause").Text);

        object before = Scalar("select count(*) from VideoReplayModel");
        Field<ToolStripMenuItem>("downloadToolStripMenuItem").PerformClick();
        // The timer closes the confirmation box, and the test expects that to add one
        // VideoReplayModel row.
        Assert.True(VideoRecordTestEnvironment.WaitFor(() => dialogs.Count > 0), "no confirmation");
        Assert.Equal(LanguageHelper.g_DefaultLanguageDict.KEY_SYS_HINT + "|" + LanguageHelper.g_DefaultLanguageDict.KEY_IS_ADD_DOWNLOAD_LIST, dialogs[0]);
        Assert.Equal(Convert.ToInt32(before) + 1, Convert.ToInt32(Scalar("select count(*) from VideoReplayModel")));
        // The newest row by ID holds the selected file's name as listed in the grid and the
        // camera's name.
        Assert.Equal("20250301100100_100_0.h264", Convert.ToString(Scalar("select SourceFilePath from VideoReplayModel order by ID desc limit 1")));
        Assert.Equal("Lobby", Convert.ToString(Scalar("select CameraName from VideoReplayModel order by ID desc limit 1")));
    }
}
