/*
 * Gathers the data for one UPS shipment request into three plain classes. The header holds
 * shipper, receiver and alternate-address groups, label size, invoice and service fields, and
 * points to sequences of parcels and products. None of the classes has logic, so no field is
 * checked or defaulted here; strings, lists and nullable members stay null until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataUps : ICourierDataUps
    {

        #region Header
        /// <summary>
        /// Typed as IEnumerable, so it can hold any sequence, including a lazy one that is
        /// evaluated again on each pass; materialize it before reading it more than once.
        /// </summary>
        public IEnumerable<CourierDataUPS_Parcel> CourierDataUPS_Parcel { get; set; }
        /// <summary>
        /// Non-nullable, so an unset weight reads as 0, not as missing.
        /// </summary>
        public decimal DefaultWeight { get; set; }
        public string CodFundsCode { get; set; }
        /// <summary>
        /// Int16 caps label height and width at 32767.
        /// </summary>
        public Int16 LabelHeight { get; set; }
        public Int16 LabelWidth { get; set; }

        //sendder 
        public List<string> ShipperAddressLine { get; set; }
        /// <summary>
        /// The shipper address is split between the ShipperAddressLine list above and these
        /// separate city, country, state and postal fields.
        /// </summary>
        public string ShipperCity { get; set; }
        public string ShipperCountryCode { get; set; }
        public string ShipperStateProvinceCode { get; set; }
        public string ShipperPostalCode { get; set; }

        public string ShipperName { get; set; }
        public string ShipperAttentionName { get; set; }
        public string ShipperCompanyDisplayableName { get; set; }
        public string ShipperTaxIdentificationNumber { get; set; }
        public string ShipperEMailAddress { get; set; }
        public string ShipperPhoneNumber { get; set; }
        public string ShipperPhoneExtension { get; set; }
        public string ShipperFaxNumber { get; set; }
        public string ShipperShipperNumber { get; set; }


        //To
        public List<string> ReciverAddressLine { get; set; }
        /// <summary>
        /// The receiver address is split the same way: ReciverAddressLine above plus these fields.
        /// </summary>
        public string ReciverCity { get; set; }
        public string ReciverCountryCode { get; set; }
        public string ReciverStateProvinceCode { get; set; }
        public string ReciverPostalCode { get; set; }

        public string ReciverName { get; set; }
        public string ReciverAttentionName { get; set; }
        public string ReciverCompanyDisplayableName { get; set; }
        public string ReciverTaxIdentificationNumber { get; set; }
        public string ReciverEMailAddress { get; set; }
        public string ReciverPhoneNumber { get; set; }
        public string ReciverPhoneExtension { get; set; }
        public string ReciverFaxNumber { get; set; }

        //Address of received Packege
        public List<string> AlternateAddressAddressLine { get; set; }
        /// <summary>
        /// The alternate address is split between AlternateAddressAddressLine and these fields; its
        /// name fields sit further down, after the invoice fields.
        /// </summary>
        public string AlternateAddressCity { get; set; }
        public string AlternateAddressCountryCode { get; set; }
        public string AlternateAddressStateProvinceCode { get; set; }
        public string AlternateAddressPostalCode { get; set; }
        public string AlternateAddressUPSAccessPointID { get; set; }

        public string InvoiceComments { get; set; }
        /// <summary>
        /// Nullable, so null tells "no freight charge given" apart from an explicit 0.
        /// </summary>
        public decimal? FreightCharges { get; set; }


        public string AlternateAddressName { get; set; }
        public string AlternateAddressAttentionName { get; set; }

        public string ServiceCode { get; set; }
        public string ServiceDescription { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// Request options as a list of strings; null and an empty list are distinct states here.
        /// </summary>
        public List<string> RequestOption { get; set; }
        public string ShipmentChargeTypeCode { get; set; }
        #endregion


        #region new

        public string LabelImageFormat { get; set; }
        /// <summary>
        /// Id and PackageId are non-nullable ints that read 0 when unset.
        /// </summary>
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string FormType { get; set; }
        public string InvoiceNumber { get; set; }

        public string ReasonForExport { get; set; }
        public string UnitCode { get; set; }
        public string InvoiceCurrency { get; set; }
        public string TermsOfShipment { get; set; }
        public string PackerUserName { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// Another IEnumerable sequence; the same caution about reading it more than once applies.
        /// </summary>
        public IEnumerable<CourierDataUPS_Product> CourierDataUPS_Products { get; set; }

        #endregion

    }
    #region New Tables
    /// <summary>
    /// One customs line item; Quantity is text, so it is neither validated nor summed as a number
    /// here, while ProductPrice is a nullable decimal.
    /// </summary>
    public class CourierDataUPS_Product
    {
        public string Description { get; set; }
        public string Quantity { get; set; }
        public decimal? ProductPrice { get; set; }
        public string PartNumber { get; set; }
        public string UnitCode { get; set; }
        public string OriginCountryCode { get; set; }
        public string CommodityCode { get; set; }
    }
    /// <summary>
    /// One parcel with waybill, references, hazardous-material and declared-value fields;
    /// HazMatType is a nullable bool, and nothing links it to the free-text hazardous-material
    /// fields.
    /// </summary>
    public class CourierDataUPS_Parcel
    {
        public int Id { get; set; }
        public string PackagingCode { get; set; }
        public string CommodityFreightClass { get; set; }
        public string Description { get; set; }
        public string ReferenceNumber1 { get; set; }
        public string ReferenceNumber2 { get; set; }
        public bool? HazMatType { get; set; }
        public string HazMatTypeProperShippingName { get; set; }
        public string HazMatTypeRegulationSet { get; set; }
        public string HazMatTypeTransportationMode { get; set; }
        public string HazMatTypePackagingType { get; set; }
        public string HazMatTypeEmergencyContact { get; set; }
        public string HazMatTypeEmergencyPhone { get; set; }
        public string HazMatTypeClassDivisionNumber { get; set; }
        public string HazMatTypeUOM { get; set; }
        public string HazMatTypeQuantity { get; set; }
        public string HazMatTypeCommodityRegulatedLevelCode { get; set; }
        public string Waybill { get; set; }
        public string HazMatTypeaDRPackingGroupLetter { get; set; }
        public string HazMatTypeReferenceNumber { get; set; }
        public string HazMatTypeIDNumber { get; set; }
        public string HazMatTypePackagingGroupType { get; set; }
        public string HazMatTypeChemicalRecordIdentifier { get; set; }
        public string HazMatTypePackageIdentifier { get; set; }
        public string DeclaredValueCurrencyCode { get; set; }
        /// <summary>
        /// The declared monetary value is text, so its number format is whatever the writer
        /// supplied.
        /// </summary>
        public string DeclaredValueMonetaryValue { get; set; }
        public string DeclaredValueCode { get; set; }
    }
    #endregion

}
