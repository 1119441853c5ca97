/*
 * DPD Germany shipment data on ICourierData: receiver address and contact fields, product and
 * sending depot, and a list of parcel entries. It also carries optional service flags and label
 * paper format and printer language.
 */
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment {
    public interface ICourierDataDPD_DE : ICourierData {
        String ReciverName1 { get; set; }
        String ReciverName2 { get; set; }
        String ReciverStreet { get; set; }
        String ReciverHouseNo { get; set; }
        String ReciverState { get; set; }
        String ReciverCountry { get; set; }
        String ReciverZipCode { get; set; }
        String ReciverCity { get; set; }
        /// <summary>
        /// The receiver GLN is a nullable long, unlike the string fields around it.
        /// </summary>
        long? ReciverGln { get; set; }
        String ReciverCustomerNumber { get; set; }
        String ReciverContact { get; set; }
        String ReciverPhone { get; set; }
        String ReciverFax { get; set; }
        String ReciverEmail { get; set; }
        String ReciverComment { get; set; }
        String ReciverIAccount { get; set; }
        String Product { get; set; }
        String SendingDepot { get; set; }
        /// <summary>
        /// Each parcel is an ICourierDataDPD_DE_Parcel, itself an ICourierData with its own id and
        /// package id.
        /// </summary>
        List<ICourierDataDPD_DE_Parcel> Parcels { get; set; }
        String CountrySpecificService { get; set; }
        bool? ExWorksDelivery { get; set; }
        bool? Guarantee { get; set; }
        String OrderType { get; set; }
        bool? SaturdayDelivery { get; set; }
        bool? Tyres { get; set; }
        String PaperFormat { get; set; }
        String PrinterLanguage { get; set; }
        /// <summary>
        /// ThirdPartyFID_PL is a nullable long.
        /// </summary>
        long? ThirdPartyFID_PL { get; set; }

    }
}
