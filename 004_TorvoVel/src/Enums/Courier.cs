
/*
 * Holds only Olza, numbered 15 to match CourierNames.Olza.
 */
namespace TorvoVel.Enums
{
    public enum Courier
    {
        Olza = 15
    }
}
