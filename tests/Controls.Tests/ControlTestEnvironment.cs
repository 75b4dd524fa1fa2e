/// <summary>
/// A temp folder as |DataDirectory|, the default language texts, and the ways a test acts as the
/// user (TestEnvironment): click a control, wait while the message loop runs, answer the message boxes.
/// </summary>
abstract class ControlTestEnvironment : TestEnvironment
{
    static ControlTestEnvironment()
    {
        UseDataDirectory("torroRix-controls-");
        UseDefaultLanguage();
    }

    public static void Init()
    {
    }
}
