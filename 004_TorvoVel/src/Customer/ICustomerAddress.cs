/*
 * Extends an address with Pesel and Regon strings, a shipment flag, and a customer id and code.
 */
namespace TorvoVel.Customer
{
    public interface ICustomerAddress : TorvoVel.Address.IAddress
    {
        string Pesel { get; set; }
        string Regon { get; set; }
        bool IsShipmentAddress { get; set; }
        int? CustomerId { get; set; }
        string CustomerCode { get; set; }
    }
}
