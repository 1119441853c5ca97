/*
 * Declares this courier contract's service, label and address fields as one flat set of mostly
 * string members.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataGoGlobal : ICourierData
    {
        string Service { get; set; }
        string Type { get; set; }
        string ShipmentType { get; set; }
        /// <summary>
        /// Weight, CollectiveLabel and IsAccepted are non-nullable, so unset values read 0 or
        /// false; NumberOfPackages is the only member here that can be null.
        /// </summary>
        float Weight { get; set; }
        string LabelSize { get; set; }
        int CollectiveLabel { get; set; }
        bool IsAccepted { get; set; }
        string AdditionalDescription { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string Country { get; set; }
        string Email { get; set; }
        string NameOrCompany { get; set; }
        string PickupId { get; set; }
        string Region { get; set; }
        string TaxId { get; set; }
        string ZipCode { get; set; }
        string Phone { get; set; }
        int? NumberOfPackages { get; set; }
    }
}
