/*
 * Declares this contract's fields: a provider and external identifiers, a reference number and
 * package type, and an address split into street, street number, house number, district, city,
 * postcode and country. It also has a note, parcel id, weight and size, and contact names down to
 * a middle name and company.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataOmnisell : ICourierData
    {
        string Provider { get; set; }
        string ExternalId { get; set; }
        string ExternalId2 { get; set; }
        string ExternalType { get; set; }
        string ReferenceNumber { get; set; }
        string PackageType { get; set; }
        string Street { get; set; }
        string StreetNumber { get; set; }
        string HouseNumber { get; set; }
        string District { get; set; }
        string City { get; set; }
        string ZipCode { get; set; }
        string CountryCode { get; set; }
        string Note { get; set; }
        string ParcelId { get; set; }
        /// <summary>
        /// Weight is a plain double that reads 0 when unset, while Width, Height and Length are
        /// double? and Oversize is bool?.
        /// </summary>
        double Weight { get; set; }
        double? Width { get; set; }
        double? Height { get; set; }
        double? Length { get; set; }
        bool? Oversize { get; set; }
        string Email { get; set; }
        string Phone { get; set; }
        string ContactName { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string MiddleName { get; set; }
        string Company { get; set; }
    }
}
