/// <summary>
/// One database per test run (a temp folder as |DataDirectory|, created from the shipped schema at
/// the first BLL call) and the default language texts the screens read.
/// </summary>
abstract class ScreenTestEnvironment : TestEnvironment
{
    public static readonly string Folder;

    static ScreenTestEnvironment()
    {
        Folder = UseDataDirectory("torroRix-screens-");
        UseDefaultLanguage();
    }

    public static void Init()
    {
    }
}
