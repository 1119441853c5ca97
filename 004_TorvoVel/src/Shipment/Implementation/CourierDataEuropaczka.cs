/*
 * Flat data holder for one package's Europaczka shipment: a recipient name over three lines,
 * address and contact strings, and the weight.
 */
namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataEuropaczka : ICourierDataEuropaczka
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string City { get; set; }
        public string CountryISO2 { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string HomeNumber { get; set; }
        public string LocalNumber { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string PostCode { get; set; }
        public string Street { get; set; }
        public string Telephone { get; set; }
        /// <summary>
        /// WeightInGram is a plain int, so an unset weight reads as 0 rather than null.
        /// </summary>
        public int WeightInGram { get; set; }
    }
}
