/*
 * Sender contact and postal address record, with name parts, street lines, building and flat
 * numbers, city, country and VAT number. Three get-only properties sit among the settable ones and
 * cannot be assigned through this interface.
 */
namespace TorvoVel.Sender {
    public interface ISender {
        int? Id { get; set; }
        string Email { get; set; }
        string Name1 { get; set; }
        string Name2 { get; set; }
        string PhoneNumber { get; set; }
        string ZipCode { get; set; }
        string Street1 { get; set; }
        string Street2 { get; set; }
        string BuildingNo { get; set; }
        string FlatNo { get; set; }
        string GetBuildingNoFlatNo { get; }
        string GetStreet1Street2 { get; }
        string GetStreetNameAndNumber { get; }
        string City { get; set; }
        string Country { get; set; }
        string Contact { get; set; }
        string VATNumber { get; set; }
    }
}
