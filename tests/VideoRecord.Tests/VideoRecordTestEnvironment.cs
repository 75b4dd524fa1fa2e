[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One fresh database per test run (a temp folder as |DataDirectory|, created from the shipped
/// schema at the first BLL call), the default language texts, and a message pump (TestEnvironment).
/// </summary>
abstract class VideoRecordTestEnvironment : TestEnvironment
{
    public static readonly string Folder;

    static VideoRecordTestEnvironment()
    {
        Folder = UseDataDirectory("torroRix-videorecord-");
        UseDefaultLanguage();
    }

    public static void Init()
    {
    }
}
