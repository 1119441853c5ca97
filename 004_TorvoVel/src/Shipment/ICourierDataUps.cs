/*
 * Declares one shipment for this courier contract. It carries sequences of CourierDataUPS_Parcel
 * and CourierDataUPS_Product entries, a default weight, a COD funds code and label size. It also
 * has shipper, receiver and alternate address blocks, service and charge codes, and invoice and
 * export data. Each address block keeps its street lines as a List<string> and everything else as
 * single strings. The receiver block repeats the shipper fields except ShipperShipperNumber, and
 * the alternate block adds an access point id.
 */
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment
{
    public interface ICourierDataUps : ICourierData
    {
        /// <summary>
        /// Both are IEnumerable, so the contract exposes no Add; a caller replaces the whole
        /// sequence. The parcel property shares its name with its element type.
        /// </summary>
        IEnumerable<CourierDataUPS_Parcel> CourierDataUPS_Parcel { get; set; }
        IEnumerable<CourierDataUPS_Product> CourierDataUPS_Products { get; set; }

        /// <summary>
        /// DefaultWeight is a non-nullable decimal that reads 0 when unset; FreightCharges below is
        /// the only nullable number in this contract.
        /// </summary>
        decimal DefaultWeight { get; set; }
        string CodFundsCode { get; set; }
        /// <summary>
        /// Label height and width are short, which caps each at 32767.
        /// </summary>
        short LabelHeight { get; set; }
        short LabelWidth { get; set; }
        /// <summary>
        /// Address lines are a List&lt;string&gt;, so one block can carry several lines. The list
        /// stays null unless an implementation creates it.
        /// </summary>
        List<string> ShipperAddressLine { get; set; }
        string ShipperCity { get; set; }
        string ShipperCountryCode { get; set; }
        string ShipperStateProvinceCode { get; set; }
        string ShipperPostalCode { get; set; }
        string ShipperName { get; set; }
        string ShipperAttentionName { get; set; }
        string ShipperCompanyDisplayableName { get; set; }
        string ShipperTaxIdentificationNumber { get; set; }
        string ShipperEMailAddress { get; set; }
        string ShipperPhoneNumber { get; set; }
        string ShipperPhoneExtension { get; set; }
        string ShipperFaxNumber { get; set; }
        string ShipperShipperNumber { get; set; }
        List<string> ReciverAddressLine { get; set; }
        string ReciverCity { get; set; }
        string ReciverCountryCode { get; set; }
        string ReciverStateProvinceCode { get; set; }
        string ReciverPostalCode { get; set; }
        string ReciverName { get; set; }
        string ReciverAttentionName { get; set; }
        string ReciverCompanyDisplayableName { get; set; }
        string ReciverTaxIdentificationNumber { get; set; }
        string ReciverEMailAddress { get; set; }
        string ReciverPhoneNumber { get; set; }
        string ReciverPhoneExtension { get; set; }
        string ReciverFaxNumber { get; set; }

        /// <summary>
        /// The alternate block is split: its name and attention name come further down, after
        /// FreightCharges and PackerUserName.
        /// </summary>
        List<string> AlternateAddressAddressLine { get; set; }
        string AlternateAddressCity { get; set; }
        string AlternateAddressCountryCode { get; set; }
        string AlternateAddressStateProvinceCode { get; set; }
        string AlternateAddressPostalCode { get; set; }
        string AlternateAddressUPSAccessPointID { get; set; }
        string InvoiceComments { get; set; }
        decimal? FreightCharges { get; set; }
        string PackerUserName { get; set; }
        string AlternateAddressName { get; set; }
        string AlternateAddressAttentionName { get; set; }
        string ServiceCode { get; set; }
        string ServiceDescription { get; set; }
        string Description { get; set; }
        /// <summary>
        /// RequestOption is a list, unlike the single-string codes around it.
        /// </summary>
        List<string> RequestOption { get; set; }
        string ShipmentChargeTypeCode { get; set; }
        string FormType { get; set; }
        string ReasonForExport { get; set; }
        string TermsOfShipment { get; set; }
        string InvoiceCurrency { get; set; }
        string InvoiceNumber { get; set; }
        string UnitCode { get; set; }
        /// <summary>
        /// InvoiceDate is a non-nullable DateTime, so an unset value reads DateTime.MinValue.
        /// </summary>
        DateTime InvoiceDate { get; set; }
        string PurchaseOrderNumber { get; set; }
        string LabelImageFormat { get; set; }
    }
}
