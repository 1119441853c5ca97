/*
 * Ways to close a document: negative values discard it, Confirm is 0, and KeepOpen is 102.
 */
namespace TorvoVel.Enums
{
    public enum DocumentCloseMode
    {
        Cancel = -2,
        Delete = -1,
        Confirm = 0,
        Buffer = 1,
        KeepOpen = 102
    }
}
