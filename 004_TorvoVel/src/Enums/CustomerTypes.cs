/*
 * Customer roles as bit values: SupplierReciver is 24, which is Supplier 8 plus Receiver 16.
 */
namespace TorvoVel.Enums
{
    public enum CustomerTypes
    {
        Unset=0,
        Supplier=8,
        Receiver=16,
        SupplierReciver=24

    }
}
