/// <summary>
/// A temp folder as |DataDirectory|, the language as Program loads it, and the ways a test acts as the
/// user (TestEnvironment): click a control, wait while the message loop runs, answer the message boxes.
/// </summary>
abstract class MainTestEnvironment : TestEnvironment
{
    static MainTestEnvironment()
    {
        UseDataDirectory("torroRix-main-");
        // As Program.Main does before it creates frmMain.
        torroRix.Main.App.InitLanguageData();
        // A security question is set, so login does not stop at the first-run frmSetSafeQuestion.
        new torroRix.Data.BLL.Tbl_Answer().Add(new torroRix.Data.Model.Tbl_Answer { ID = 1, QuestionId = -1, QuestionDes = "1+1", Answer = torroRix.Comm.Util.Encrypt3DES("2"), UserId = 0 });
    }

    public static void Init()
    {
    }
}
