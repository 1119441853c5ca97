/*
 * Reads addresses and their country codes by id, creates new main, shipment or payer addresses,
 * saves one returning a nullable id, and sets street parts.
 */
namespace TorvoVel.Customer
{
    public interface ICustomerAddressService
    {
        string GetCountryCode(int customerAddresId);
        ICustomerAddress GetAddressById(int customerAddresId);
        ICustomerAddress GetNewAddressMain();
        ICustomerAddress GetNewAddressShipment();
        ICustomerAddress GetNewAddressPayer();
        int? Save(ICustomerAddress customerAddress);
        void SetStreetAddress(ICustomerAddress customerAddres, string street, string houseNb, string apartmentNb, string street2);
    }
}
