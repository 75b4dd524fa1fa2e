/*
 * Exercises three password paths of frmMain against the database and the local config: changing
 * the password from the toolbar, setting a security question when none exists at login, and
 * recovering a forgotten password from the login panel. Each test builds its own randomly named
 * user through NewUser. SetAnswers empties the answer table and may put back one row, since
 * whether any answer exists decides if login stops at frmSetSafeQuestion. Modal dialogs are driven
 * through InDialog, whose callback stores its results in locals that are asserted after the dialog
 * has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Language;
using torroRix.Config.Role;
using torroRix.Control;
using torroRix.Control.Video;
using torroRix.Main;
using torroRix.Main.GetPassword;
using Xunit;
using BLL = torroRix.Data.BLL;
using Model = torroRix.Data.Model;
using E = PasswordTestEnvironment;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The password jobs of VideoClient through frmMain as Program creates it, shown under Xvfb: change
/// password from the toolbar, the security question at login, forgotten password from the login panel.
/// The remembered login of LocalConfig.xml is put back afterwards.
/// </summary>
public class PasswordTests : IDisposable
{
    /// <summary>
    /// Captured by field initializers before the constructor clears isLoadPassword, then written
    /// back and persisted in Dispose.
    /// </summary>
    private readonly string savedUserName = LocalConfig.RunConfig.UserName;
    private readonly string savedPassword = LocalConfig.RunConfig.Password;
    private readonly bool savedLoadPassword = LocalConfig.RunConfig.isLoadPassword;
    private frmMain form;

    private static LanguageDict Dict
    {
        get { return LanguageHelper.g_DefaultLanguageDict; }
    }

    public PasswordTests()
    {
        E.Init();
        App.isLogin = false;
        // Set before the form is built, so the form starts from the test's value rather than the
        // stored one.
        LocalConfig.RunConfig.isLoadPassword = false;
        ShowMain();
    }

    public void Dispose()
    {
        form.Dispose();
        LocalConfig.RunConfig.UserName = savedUserName;
        LocalConfig.RunConfig.Password = savedPassword;
        LocalConfig.RunConfig.isLoadPassword = savedLoadPassword;
        LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
    }

    private void ShowMain()
    {
        // Null only on the first call from the constructor; later calls dispose the old form
        // before building its replacement.
        if (form != null)
        {
            form.Dispose();
        }
        form = new frmMain();
        form.Show();
        Application.DoEvents();
    }

    private Panel LoginInput
    {
        get { return E.Find<Panel>(form, "pnlLoginInput"); }
    }

    private void TypeLogin(string userName, string password)
    {
        E.Find<TextBox>(LoginInput, "txtUserName").Text = userName;
        E.Find<TextBox>(LoginInput, "txtPassword").Text = password;
    }

    /// <summary>
    /// Types user and password into the login panel, clicks Login; returns the messages shown.
    /// </summary>
    private string[] Login(string userName, string password)
    {
        TypeLogin(userName, password);
        return E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(LoginInput, "btnLogin"))).ToArray();
    }

    private static string NewUser(string password)
    {
        var users = new BLL.Tbl_User();
        // Eight hex characters of a new Guid keep names apart across tests and runs that share the
        // database.
        string userName = "pw" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The fixed question and answer are what the forgotten-password test later types.
        users.Add(new Model.tbl_User { ID = users.GetMaxId(), UserName = userName, Password = password, UserType = 2, Question = "pet?", Answer = "cat" });
        return userName;
    }

    private static void SetAnswers(bool any)
    {
        var answers = new BLL.Tbl_Answer();
        // Every row is removed first, so afterwards the table holds either none or exactly the one
        // added below.
        foreach (Model.Tbl_Answer answer in answers.GetModelList(""))
        {
            answers.Delete(answer.ID);
        }
        if (any)
        {
            answers.Add(new Model.Tbl_Answer { ID = answers.GetMaxId(), QuestionId = -1, QuestionDes = "1+1", Answer = Util.Encrypt3DES("2"), UserId = 0 });
        }
    }

    [Fact]
    public void ChangePasswordFromTheToolbarChecksOldAndConfirmationSavesTheQuestionAndTheNextLoginTakesIt()
    {
        SetAnswers(true);
        string userName = NewUser("oldpass1");
        Assert.Empty(Login(userName, "oldpass1"));
        // The first toolbar on the form; the DoEvents after it lets the post-login layout finish
        // before its button is clicked.
        UC_VideoToolBar bar = E.Find<UC_VideoToolBar>(form);
        Application.DoEvents();

        string title = null;
        string[] wrongOld = null, mismatch = null, saved = null;
        bool confirmErrorShown = false;
        string passwordAfterRefusals = null;
        // The match picks the dialog hosting UC_UpdatePassword; results go into the locals above
        // and are asserted only after InDialog returns with the dialog closed.
        E.InDialog(f => E.Find<UC_UpdatePassword>(f) != null, dialog =>
        {
            title = dialog.Text;
            UC_UpdatePassword control = E.Find<UC_UpdatePassword>(dialog);
            Action<string, string> type = (name, text) => E.Find<TextBox>(control, name).Text = text;
            Func<string[]> save = () => E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(control, "btnOk"))).ToArray();

            type("txtOldPwd", "wrongpw1");
            type("txtNewPwd", "newpass12");
            type("txtNewPwd2", "newpass12");
            wrongOld = save();

            // Cancel is clicked before each retry and every field is typed again, so one attempt's
            // input does not carry into the next.
            E.Click(E.Find<UC_Button>(control, "btnCancle"));
            type("txtOldPwd", "oldpass1");
            type("txtNewPwd", "newpass12");
            type("txtNewPwd2", "newpass13");
            mismatch = save();
            // A mismatched confirmation raises no message box; this label is the only sign, which
            // is why mismatch is expected to be empty.
            confirmErrorShown = E.Find<Label>(control, "lblNewPwdConfirmError").Visible;
            // Read after both refusals, to show that neither stored a new password.
            passwordAfterRefusals = LocalConfig.RunConfig.Password;

            E.Click(E.Find<UC_Button>(control, "btnCancle"));
            type("txtOldPwd", "oldpass1");
            type("txtNewPwd", "newpass12");
            type("txtNewPwd2", "newpass12");
            // Choosing index 1 and typing the question text give the QuestionDes checked after
            // saving.
            E.Find<ComboBox>(control, "cboQuestion").SelectedIndex = 1;
            type("txtQuestion", "pet?");
            type("txtAnswer", "dog");
            saved = save();
        }, () => E.Field<ToolStripItem>(bar, "btnSetConfig").PerformClick());

        Assert.Equal(Dict.KEY_UPDATE_PWD, title);
        Assert.Equal(new[] { Dict.KEY_OLD_ERROR }, wrongOld);
        Assert.Empty(mismatch);
        Assert.True(confirmErrorShown);
        Assert.Equal(Util.Encrypt3DES("oldpass1", Util.DesKey), passwordAfterRefusals);
        Assert.Equal(new[] { Dict.KEY_SAVE_SUCCESS }, saved);
        // Single holds because SetAnswers left one row, so saving replaced it instead of adding
        // another.
        Model.Tbl_Answer answer = new BLL.Tbl_Answer().GetModelList("").Single();
        Assert.Equal("pet?", answer.QuestionDes);
        Assert.Equal(Util.Encrypt3DES("dog", Util.DesKey), answer.Answer);

        // A new form, as after a restart, so the logins below go against the stored password.
        ShowMain();
        Assert.Equal(new[] { Dict.KEY_LOGIN_ERRO }, Login(userName, "oldpass1"));
        Assert.Empty(Login(userName, "newpass12"));
        Assert.True(App.isLogin);
    }

    [Fact]
    public void LoginWithoutASecurityQuestionAsksForOneAsksBeforeLeavingRefusesAnEmptyAnswerAndSavesIt()
    {
        SetAnswers(false);
        string userName = NewUser("oldpass1");
        // Only types the credentials; the click happens in InDialog's open action, because it
        // shows the modal frmSetSafeQuestion.
        TypeLogin(userName, "oldpass1");

        string[] leaving = null, empty = null, done = null;
        bool stillOpen = false;
        E.InDialog(f => f is frmSetSafeQuestion, dialog =>
        {
            try
            {
                // Cancel raises the close-system prompt; once MessageBoxTexts has answered it, the
                // dialog stays up, as stillOpen records.
                leaving = E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(dialog, "btnCancle"))).ToArray();
                stillOpen = dialog.Visible;
                E.Find<TextBox>(dialog, "txtQuestion").Text = "pet?";
                // Only the question is filled in, so OK is refused for the empty answer before the
                // real save below.
                empty = E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(dialog, "btnOk"))).ToArray();
                E.Find<TextBox>(dialog, "txtAnswer").Text = "dog";
                done = E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(dialog, "btnOk"))).ToArray();
            }
            finally
            {
                // Closing it unsaved would ask and then end the test process.
                dialog.GetType().GetField("isSetQuestion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dialog, true);
            }
        }, () => E.Click(E.Find<UC_Button>(LoginInput, "btnLogin")));

        Assert.Equal(new[] { Dict.KEY_CLOSE_SYSTEM }, leaving);
        Assert.True(stillOpen);
        Assert.Equal(new[] { Dict.KEY_ANSWER_CAN_NOT_NULL }, empty);
        Assert.Empty(done);
        Model.Tbl_Answer answer = new BLL.Tbl_Answer().GetModelList("").Single();
        Assert.Equal("pet?", answer.QuestionDes);
        Assert.Equal(Util.Encrypt3DES("dog", Util.DesKey), answer.Answer);
        // Saving the question lets the interrupted login finish.
        Assert.True(App.isLogin);
    }

    [Fact]
    public void ForgottenPasswordRefusesAWrongAnswerAndANewPasswordItsRulesRefuse()
    {
        string userName = NewUser("oldpass1");
        // Same reflection route as in the login tests to raise LinkClicked.
        E.Find<TextBox>(LoginInput, "txtUserName").Text = userName;
        var link = E.Find<LinkLabel>(LoginInput, "lnkGetPassword");
        typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        var question = E.Find<UC_Question>(form, "uC_Question");
        var setPassword = E.Find<UC_SetPassword>(form, "uC_SetPassword");
        // Appending a character gives a name that no user has.
        E.Find<TextBox>(question, "txtUserName").Text = userName + "x";
        Assert.Equal(new[] { Dict.KEY_USERNAME_ERRO }, E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(question, "btnOk"))).ToArray());
        E.Find<TextBox>(question, "txtUserName").Text = userName;
        E.Find<TextBox>(question, "txtQuery").Text = "pet?";

        E.Find<TextBox>(question, "txtAnswer").Text = "dog";
        // A wrong answer keeps the question control up and the set-password control hidden.
        Assert.Equal(new[] { Dict.KEY_SAFEQUESTION_ERRO }, E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(question, "btnOk"))).ToArray());
        Assert.True(question.Visible);
        Assert.False(setPassword.Visible);

        E.Find<TextBox>(question, "txtAnswer").Text = "cat";
        Assert.Empty(E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(question, "btnOk"))));
        Assert.True(setPassword.Visible);
        // Types both new-password boxes and clicks OK, returning the messages shown.
        Func<string, string, string[]> setNew = (first, second) =>
        {
            E.Find<TextBox>(setPassword, "txtNewPwd1").Text = first;
            E.Find<TextBox>(setPassword, "txtNewPwd2").Text = second;
            return E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(setPassword, "btnOk"))).ToArray();
        };
        // Three refusals in turn: a mismatched pair, a 4-character password that fails the length
        // rule, and 8 digits only, which the pure-digit rule refuses.
        Assert.Equal(new[] { Dict.KEY_TWO_PWD_NOSAME }, setNew("newpass12", "newpass13"));
        Assert.Equal(new[] { Dict.KEY_PWD_LENGTH_ERROR }, setNew("new1", "new1"));
        Assert.Equal(new[] { Dict.KEY_PWD_CANNOT_LESS_9_PURE_DIGITAL }, setNew("12345678", "12345678"));
        Assert.True(setPassword.Visible);
        // The stored row still holds the value NewUser wrote, so none of the refusals changed it.
        Assert.Equal("oldpass1", new BLL.Tbl_User().GetModelList("").Single(u => u.UserName == userName).Password);
    }
}
