/*
 * Names the four log categories: trace, warning, error and SQL.
 */
namespace torroRix.Comm
{
    public enum LogFile
    {
        Trace,
        Warning,
        Error,
        SQL
    }
}
