using System;
using System.IO;

/// <summary>
/// One database per test run: a temp folder as |DataDirectory|, so that the first BLL call
/// creates torroRix.db there from the shipped schema.
/// </summary>
static class DataTestDatabase
{
    public static readonly string Folder;

    static DataTestDatabase()
    {
        Folder = Path.Combine(Path.GetTempPath(), "torroRix-data-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
        AppDomain.CurrentDomain.DomainUnload += delegate
        {
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        };
    }

    /// <summary>
    /// Called before a test's first data call: runs the static constructor above.
    /// </summary>
    public static void Use()
    {
    }

    public static string File
    {
        get { return Path.Combine(Folder, "torroRix.db"); }
    }
}
