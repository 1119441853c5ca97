/*
 * A customer contact is an address with a description.
 */
namespace TorvoVel.Customer
{
    public interface ICustomerContact : TorvoVel.Address.IAddress
    {
        string Description { get; set; }
    }
}
