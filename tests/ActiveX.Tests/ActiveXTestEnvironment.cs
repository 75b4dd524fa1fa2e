[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One fresh database per test run (a temp folder as |DataDirectory|, created from the shipped
/// schema at the first BLL call), and a message pump for the control's posted events (TestEnvironment).
/// </summary>
abstract class ActiveXTestEnvironment : TestEnvironment
{
    public static readonly string Folder;

    static ActiveXTestEnvironment()
    {
        Folder = UseDataDirectory("torroRix-activex-");
    }

    public static void Init()
    {
    }
}
