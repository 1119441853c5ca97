/*
 * Sort direction. ASC is 0, so it is the default.
 */
namespace TorvoVel.Enums
{
    public enum SortDirections
    {
        ASC = 0,
        DESC = 1
    }
}
