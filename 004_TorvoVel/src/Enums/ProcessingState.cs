/*
 * Processing state: 0 means not processed, and negative values mark a system error or a resync.
 */
namespace TorvoVel.Enums
{
    public enum ProcessingState
    {
        NotProcessed = 0,
        SystemError = -3,
        Resync = -4
    }
}
