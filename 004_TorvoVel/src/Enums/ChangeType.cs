/*
 * Kind of change recorded; None is 0 and is the default.
 */
namespace TorvoVel.Enums
{
    public enum ChangeType
    {
        None = 0,
        Quantity = 1,
        Price = 2
    }
}
