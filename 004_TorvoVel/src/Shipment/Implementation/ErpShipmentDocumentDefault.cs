/*
 * Default shipment data for one document: numbers and ids of the document and its order, amounts
 * in several currencies, courier and delivery type, target point, package and weight details, plus
 * attribute and configuration lists, a shipping address and a sender. All members are plain
 * properties with no logic, so lists and references start null and nothing checks that related
 * fields agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorvoVel.Address;
using TorvoVel.Attribute;
using TorvoVel.Main;
using TorvoVel.Main.Implementation;
using TorvoVel.Sender;

namespace TorvoVel.Shipment.Implementation

{
    public class ErpShipmentDocumentDefault : IErpShipmentDocumentDefault
    {
        public List<IAttribute> AttributeList { get; set; }
        public IAddress ShippingAddress { get; set; }
        public List<TorvoVel.Configuration.IConfiguration> Configuration { get; set; }        
        public decimal? DocumentAmount { get; set; }
        /// <summary>
        /// The EUR and target-currency amounts are separate fields; nothing here converts them or
        /// keeps them in line with DocumentAmount.
        /// </summary>
        public decimal? DocumentAmountEUR { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentNumberSalesInvoice { get; set; }
        public string DocumentNumberOrder { get; set; }
        public string PaymentMethod { get; set; }
        public string DeliveryName { get; set; }
        public string Currency { get; set; }
        public string References { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// CourierTypeId is the only non-nullable id here, so an unset value reads 0 and cannot be
        /// told apart from an explicit 0.
        /// </summary>
        public int CourierTypeId { get; set; }
        public int? CourierDeliveryTypeId { get; set; }
        public string CourierDeliveryTypeName { get; set; }
        public int? DocumentId { get; set; }
        public int? DocumentTypeId { get; set; }
        public int? DocumentOrderId { get; set; }        
        public int? DocumentOrderTypeId { get; set; }
        public string Description { get; set; }
        public string OrderDescription { get; set; }
        public string AllegroTransactionId { get; set; }
        public string AllegroUserId { get; set; }
        public string TargetPoint { get; set; }
        public string TargetPointId { get; set; }
        /// <summary>
        /// The package count, weight and delivery values are nullable, so null means not supplied
        /// rather than zero.
        /// </summary>
        public int? NumberOfPackages { get; set; }
        /// <summary>
        /// ItemsNames and ItemsOfferCodes each pack their content into one string, so the separator
        /// depends on the code that fills them.
        /// </summary>
        public string ItemsNames { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? DeliveryValue { get; set; }
        public decimal? DeliveryValueEUR { get; set; }

        public string AllegroOrderId { get; set; }
        public ISender Sender { get; set; }
        public string FGuid { get; set; }
        public string PackerUserName { get; set; }
        public string PackageSize { get; set; }
        public DateTime? InvoiceDate { get; set; }

        public string DocumentOrderForeignNumber { get; set; }
        public string CourierDeliveryTypeForeignKey { get; set; }
        public string CourierDeliveryTypeAdditionalInformation { get; set; }
        public decimal? DocumentAmountInTargetCurrency { get; set; }
        public string TargetCurrency { get; set; }
        public string ItemsOfferCodes { get; set; }

    }
}
