/*
 * Record status: New is 0 and the default, then Confirmed or Deleted.
 */
namespace TorvoVel.Enums
{
    public enum Status
    {
        New = 0,
        Confirmed = 1,
        Deleted = 2
    }
}
