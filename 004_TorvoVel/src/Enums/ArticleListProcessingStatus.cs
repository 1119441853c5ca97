/*
 * Processing states for an article list; zero-initialized values read as Completed.
 */
namespace TorvoVel.Enums
{
    public enum ArticleListProcessingStatus
    {
        Completed = 0,
        Error = 1,
        InProgress = 2
    }
}
