/*
 * Drives the login screen of a real frmMain through its controls and checks the result in the
 * static App and Util state, the database and the message boxes shown. The constructor gives each
 * test a new form. Dispose closes it and writes the saved login and lock-screen values back to the
 * local config. Login fills the two text boxes and clicks the button while MessageBoxTexts
 * collects every box the click raises, so a test compares the exact messages, or none on success.
 * Restart replaces the form so it is built with chosen lock settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Control;
using torroRix.DataPools;
using torroRix.Main;
using torroRix.Main.GetPassword;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;
using E = MainTestEnvironment;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// frmMain as Program creates it, shown under Xvfb; the user's actions go through its controls.
/// The remembered login of LocalConfig.xml is put back afterwards.
/// </summary>
public class MainFormTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so these capture the stored config
    /// before E.Init or the form can change it; Dispose writes them back.
    /// </summary>
    private readonly string savedUserName = LocalConfig.RunConfig.UserName;
    private readonly string savedPassword = LocalConfig.RunConfig.Password;
    private readonly bool savedLoadPassword = LocalConfig.RunConfig.isLoadPassword;
    private readonly bool savedLockScreen = LocalConfig.RunConfig.isLockScreen;
    private readonly int savedLockScreenTime = LocalConfig.RunConfig.LockScreenTime;
    /// <summary>
    /// Not readonly because Restart swaps in a new form.
    /// </summary>
    private frmMain form;

    public MainFormTests()
    {
        // Calling the empty Init runs the environment's static constructor once, which points the
        // data directory at a temp folder and loads the language before any form exists.
        E.Init();
        // App.isLogin is static and outlives a test, so it is cleared before the new form is
        // built.
        App.isLogin = false;
        form = new frmMain();
        form.Show();
        // Lets the form's load and show handlers run before a test touches its controls.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Dispose();
        LocalConfig.RunConfig.UserName = savedUserName;
        LocalConfig.RunConfig.Password = savedPassword;
        LocalConfig.RunConfig.isLoadPassword = savedLoadPassword;
        LocalConfig.RunConfig.isLockScreen = savedLockScreen;
        LocalConfig.RunConfig.LockScreenTime = savedLockScreenTime;
        // Persists the restored values, so a test's login is not left remembered for the next run.
        LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
    }

    private Panel LoginInput
    {
        get { return E.Find<Panel>(form, "pnlLoginInput"); }
    }

    /// <summary>
    /// Types user and password into the login panel, clicks Login; returns the messages shown.
    /// </summary>
    private string[] Login(string userName, string password)
    {
        E.Find<TextBox>(LoginInput, "txtUserName").Text = userName;
        E.Find<TextBox>(LoginInput, "txtPassword").Text = password;
        return E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(LoginInput, "btnLogin"))).ToArray();
    }

    [Fact]
    public void AnEmptyUserNameAndAWrongPasswordAreRefusedWithTheirMessages()
    {
        Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_USER_NAME_CANNOT_NULL }, Login("", "admin"));
        Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN_ERRO }, Login("admin", "wrong"));
        Assert.False(App.isLogin);
        Assert.True(E.Find<Panel>(form, "pnlLogin").Visible);
    }

    [Fact]
    public void TheReadmeUserLogsInAndTheDevicePoolHoldsTheDatabaseHosts()
    {
        var hosts = new BLL.Tbl_VideoHost();
        string hostId = "main-host-" + Guid.NewGuid().ToString("N");
        // A random HostId lets the pool lookup find this row alone, whatever other hosts the
        // database holds; GetMaxId supplies the new Id.
        hosts.Add(new Model.Tbl_VideoHost { Id = hosts.GetMaxId(), HostId = hostId, Name = "Cam", IPAddress = "127.0.0.1", Port = 8000, UserName = "admin", Password = "pw", GroupId = 0, DeviceModel = "IPC" });

        Assert.Empty(Login("admin", "admin"));

        Assert.True(App.isLogin);
        Assert.Equal(UserType.SysManager, Util.UserType);
        // The host was added before login, so finding it shows that login filled DeviceDataPool
        // from the database.
        Assert.NotNull(DeviceDataPool.GetDvsModelExByHostId(hostId));
        Assert.False(E.Find<Panel>(form, "pnlLogin").Visible);
    }

    [Fact]
    public void ForgotPasswordWithTheRightAnswerSetsANewPasswordThatThenLogsIn()
    {
        var users = new BLL.Tbl_User();
        string userName = "op" + Guid.NewGuid().ToString("N").Substring(0, 8);
        users.Add(new Model.tbl_User { ID = users.GetMaxId(), UserName = userName, Password = "oldpass1", UserType = 1, Question = "pet?", Answer = "cat" });

        E.Find<TextBox>(LoginInput, "txtUserName").Text = userName;
        var link = E.Find<LinkLabel>(LoginInput, "lnkGetPassword");
        // LinkLabel has no public way to raise LinkClicked, so its protected OnLinkClicked is
        // invoked through reflection with the first link.
        typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        var question = E.Find<UC_Question>(form, "uC_Question");
        Assert.True(question.Visible);

        E.Find<TextBox>(question, "txtUserName").Text = userName;
        E.Find<TextBox>(question, "txtQuery").Text = "pet?";
        E.Find<TextBox>(question, "txtAnswer").Text = "cat";
        // No message box and the set-password control showing mean the answer matched.
        Assert.Empty(E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(question, "btnOk"))));
        var setPassword = E.Find<UC_SetPassword>(form, "uC_SetPassword");
        Assert.True(setPassword.Visible);

        E.Find<TextBox>(setPassword, "txtNewPwd1").Text = "newpass12";
        E.Find<TextBox>(setPassword, "txtNewPwd2").Text = "newpass12";
        Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_CHANGED_PWD_SUCCESS },
            E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(setPassword, "btnOk"))).ToArray());
        Assert.True(LoginInput.Visible);

        // The old password now fails, which shows the new one was written to the user's row.
        Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN_ERRO }, Login(userName, "oldpass1"));
        Assert.Empty(Login(userName, "newpass12"));
        Assert.True(App.isLogin);
    }

    /// <summary>
    /// Starts frmMain again with the lock settings stored, as a restart does.
    /// </summary>
    private void Restart(bool lockScreen, int lockScreenTime)
    {
        // The old form is disposed first, and the lock settings are set before the new frmMain is
        // constructed, so the new one starts from them.
        form.Dispose();
        LocalConfig.RunConfig.isLockScreen = lockScreen;
        LocalConfig.RunConfig.LockScreenTime = lockScreenTime;
        form = new frmMain();
        form.Show();
        Application.DoEvents();
    }

    [Fact]
    public void AfterTheIdleTimeTheLoginPanelLocksTheShellAndOnlyTheRightPasswordUnlocksIt()
    {
        Restart(true, 2);
        Assert.Empty(Login("admin", "admin"));
        var shell = E.Find<torroRix.UITemplate.UC_UITemplateRealTime>(form, "uC_UITemplateRealTime");
        var login = E.Find<Panel>(form, "pnlLogin");
        Assert.True(shell.Visible);

        // With lock on and no input, WaitFor keeps the message loop running until the login panel
        // comes back.
        Assert.True(E.WaitFor(() => login.Visible));
        Assert.False(shell.Visible);
        // Index 0 in Controls is the front of the z-order, so the login panel covers the rest of
        // the form.
        Assert.Equal(0, form.Controls.IndexOf(login));
        // Locking keeps the user name but clears the password.
        Assert.Equal("admin", E.Find<TextBox>(LoginInput, "txtUserName").Text);
        Assert.Equal("", E.Find<TextBox>(LoginInput, "txtPassword").Text);

        Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_LOGIN_ERRO }, Login("admin", "wrong"));
        Assert.True(login.Visible);
        Assert.Empty(Login("admin", "admin"));
        Assert.False(login.Visible);
        Assert.True(shell.Visible);
        // Unlocking must not add a second toolbar to the top panel.
        Assert.Single(E.Find<Panel>(form, "pnlTop").Controls.OfType<torroRix.Control.Video.UC_VideoToolBar>());
    }

    [Fact]
    public void WithTheLockOffTheShellStaysShownWhenIdle()
    {
        Restart(false, 1);
        Assert.Empty(Login("admin", "admin"));
        // Keeps the message loop running so that an idle timer, if one were armed, would get its
        // chance to fire.
        E.Pump(2500);
        Assert.False(E.Find<Panel>(form, "pnlLogin").Visible);
    }
}
