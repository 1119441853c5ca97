/*
 * Declares the document-derived input a package is built from, as taken by
 * ICourierService.GeneratePackage. It carries the sender, attributes, configuration and shipping
 * address, amounts in several currencies, document and order numbers, courier delivery type
 * fields, and parcel facts such as count, weight and size. Many members share names and types with
 * IPackageHeader, such as DocumentId, References, Content and the four CourierDeliveryType fields.
 */
using TorvoVel.Address;
using TorvoVel.Attribute;
using TorvoVel.Configuration;
using TorvoVel.Sender;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment
{
    public interface IErpShipmentDocumentDefault
    {
        ISender Sender { get; set; }

        List<IAttribute> AttributeList { get; set; }

        List<IConfiguration> Configuration { get; set; }

        IAddress ShippingAddress { get; set; }

        /// <summary>
        /// The amount appears three times: DocumentAmount goes with Currency,
        /// DocumentAmountInTargetCurrency goes with TargetCurrency, and DocumentAmountEUR has no
        /// currency field of its own.
        /// </summary>
        decimal? DocumentAmount { get; set; }

        decimal? DocumentAmountInTargetCurrency { get; set; }

        string TargetCurrency { get; set; }

        decimal? DocumentAmountEUR { get; set; }

        string DocumentNumber { get; set; }

        string DocumentNumberSalesInvoice { get; set; }

        string DocumentNumberOrder { get; set; }

        string PaymentMethod { get; set; }

        string DeliveryName { get; set; }

        string Currency { get; set; }

        string References { get; set; }

        string Content { get; set; }

        /// <summary>
        /// CourierTypeId is a plain int here, while IPackageHeader declares it as int?.
        /// </summary>
        int CourierTypeId { get; set; }

        int? CourierDeliveryTypeId { get; set; }

        string CourierDeliveryTypeForeignKey { get; set; }

        string CourierDeliveryTypeAdditionalInformation { get; set; }

        string CourierDeliveryTypeName { get; set; }

        int? DocumentId { get; set; }

        int? DocumentTypeId { get; set; }

        int? DocumentOrderId { get; set; }

        int? DocumentOrderTypeId { get; set; }

        string OrderDescription { get; set; }

        string AllegroTransactionId { get; set; }

        string AllegroUserId { get; set; }

        string TargetPoint { get; set; }

        string TargetPointId { get; set; }

        int? NumberOfPackages { get; set; }

        string ItemsNames { get; set; }

        decimal? TotalWeight { get; set; }

        decimal? DeliveryValue { get; set; }

        decimal? DeliveryValueEUR { get; set; }

        string AllegroOrderId { get; set; }

        string FGuid { get; set; }

        string PackerUserName { get; set; }

        string PackageSize { get; set; }

        DateTime? InvoiceDate { get; set; }

        string DocumentOrderForeignNumber { get; set; }

        string ItemsOfferCodes { get; set; }
    }
}
