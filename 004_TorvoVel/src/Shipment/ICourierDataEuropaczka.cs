/*
 * Europaczka shipment data on ICourierData: receiver name in three parts, and street with home and
 * local numbers. It also holds post code, city, ISO2 country code, contact channels and weight.
 */
namespace TorvoVel.Shipment {
    public interface ICourierDataEuropaczka : ICourierData {
        string City { get; set; }
        string CountryISO2 { get; set; }
        string Email { get; set; }
        string Fax { get; set; }
        string HomeNumber { get; set; }
        string LocalNumber { get; set; }
        string Name1 { get; set; }
        string Name2 { get; set; }
        string Name3 { get; set; }
        string PostCode { get; set; }
        string Street { get; set; }
        string Telephone { get; set; }
        /// <summary>
        /// Non-nullable int, so weight reads as 0 grams when never set.
        /// </summary>
        int WeightInGram { get; set; }
    }
}
