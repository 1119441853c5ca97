/*
 * Five value kinds numbered 1 to 5; default 0 matches none.
 */
namespace TorvoVel.Shipment.Implementation.CourierParameters
{
    public enum ParameterType
    {
        String = 1,
        Integer = 2,
        Number = 3,
        Boolean = 4,
        Date = 5
    }
}
