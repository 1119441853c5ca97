using TorvoVel.Address.Implementation;

namespace TorvoVel.Customer.Implementation
{
    /// <summary>
    /// PESEL
    /// REGON 14 digit number
    /// </summary>
    [System.Serializable]
    public class CustomerAddress : Address.Implementation.Address, ICustomerAddress
    {
        /// <summary>
        /// PESEL
        /// </summary>
        public string Pesel { get; set; }

        /// <summary>
        /// REGON 14 digit number
        /// </summary>
        public string Regon { get; set; }

        /// <summary>
        /// Marks this address as usable for shipment, apart from Customer.AddressShipment.
        /// </summary>
        public bool IsShipmentAddress { get; set; }

        /// <summary>
        /// Id and Code of the owning customer, both optional.
        /// </summary>
        public int? CustomerId { get; set; }

        public string CustomerCode { get; set; }
    }
}
