/*
 * Data holder for one DPD_DE shipment, keyed by Id and PackageId. It holds a receiver block of
 * Reciver-prefixed properties, product and service options, label output settings and a list of
 * parcels.
 */
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataDPD_DE : ICourierDataDPD_DE
    {
        public string ReciverName1 { get; set; }
        public string ReciverName2 { get; set; }
        public string ReciverStreet { get; set; }
        public string ReciverHouseNo { get; set; }
        public string ReciverState { get; set; }
        public string ReciverCountry { get; set; }
        public string ReciverZipCode { get; set; }
        public string ReciverCity { get; set; }
        /// <summary>
        /// ReciverGln and ThirdPartyFID_PL are long? rather than strings, so only numeric values
        /// fit and null means absent.
        /// </summary>
        public long? ReciverGln { get; set; }
        public string ReciverCustomerNumber { get; set; }
        public string ReciverContact { get; set; }
        public string ReciverPhone { get; set; }
        public string ReciverFax { get; set; }
        public string ReciverEmail { get; set; }
        public string ReciverComment { get; set; }
        public string ReciverIAccount { get; set; }
        public string Product { get; set; }
        public string SendingDepot { get; set; }
        /// <summary>
        /// Typed by the interface ICourierDataDPD_DE_Parcel, so any implementation of it can be
        /// held; the list is null until assigned.
        /// </summary>
        public List<ICourierDataDPD_DE_Parcel> Parcels { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string CountrySpecificService { get; set; }
        public bool? ExWorksDelivery { get; set; }
        public bool? Guarantee { get; set; }
        public string OrderType { get; set; }
        public bool? SaturdayDelivery { get; set; }
        public bool? Tyres { get; set; }
        /// <summary>
        /// PaperFormat and PrinterLanguage are free strings, and this class checks neither.
        /// </summary>
        public string PaperFormat { get; set; }
        public string PrinterLanguage { get; set; }
        public long? ThirdPartyFID_PL { get; set; }
    }
    


}
