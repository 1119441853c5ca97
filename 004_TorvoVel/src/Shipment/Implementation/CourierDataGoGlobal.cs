/*
 * Flat data holder for one package's GoGlobal shipment: service and shipment type, weight, a
 * single address block, label settings and an accepted flag.
 */
using System;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataGoGlobal : ICourierDataGoGlobal
    {
        public int PackageId { get; set; }
        
        public string Service { get; set; }
        public string Type { get; set; }
        public string ShipmentType { get; set; }
        
        /// <summary>
        /// Weight is a non-nullable single-precision float, so unset reads 0.
        /// </summary>
        public float Weight { get; set; }
        public string AdditionalDescription { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public string NameOrCompany { get; set; }
        public string PickupId { get; set; }
        public string Region { get; set; }
        public string TaxId { get; set; }
        public string ZipCode { get; set; }
        public string Phone { get; set; }
        public string LabelSize { get; set; }
        /// <summary>
        /// CollectiveLabel is an int, not a bool. IsAccepted defaults to false, and
        /// NumberOfPackages is int?, so null means not given.
        /// </summary>
        public int CollectiveLabel { get; set; }
        public bool IsAccepted { get; set; }
        public int Id { get; set; }
        public int? NumberOfPackages { get; set; }

    }
}
