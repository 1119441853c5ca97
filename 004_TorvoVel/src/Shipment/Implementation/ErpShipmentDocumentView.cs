/*
 * A flat view of one shipment document that implements both IErpShipmentDocumentView and
 * IPackageHeader, so code holding either interface reads the same instance. It carries ids,
 * courier and delivery type, state, error text, insurance and cash-on-delivery settings, dates and
 * references as plain properties with no logic.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorvoVel.Address;
using TorvoVel.Main;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Shipment.Implementation

{
    public class ErpShipmentDocumentView : IErpShipmentDocumentView, IPackageHeader
    {
        public string DocumentNumber { get; set; }
        public string PaymentFormName { get; set; }
        public string DeliveryName { get; set; }
        public string CustomerCode { get; set; }
        public string ReciverCode { get; set; }
        public string CourierName { get; set; }
        public int? Id { get; set; }
        public int? CourierTypeId { get; set; }
        public int? CourierDeliveryTypeId { get; set; }
        public string CourierDeliveryTypeName { get; set; }
        public string ExternalCode { get; set; }
        public string Waybill { get; set; }
        public DateTime? DateCreate { get; set; }
        public DateTime? DateDispatch { get; set; }
        public int? DocumentId { get; set; }
        public int? DocumentTypeId { get; set; }
        /// <summary>
        /// PackageState is a nullable enum, so null means no state is set, distinct from any named
        /// state.
        /// </summary>
        public PackageStates? PackageState { get; set; }
        public string ErrorMessage { get; set; }
        public string StackTrace { get; set; }
        public string CourierDeliveryTypeForeignKey { get; set; }
        /// <summary>
        /// Insurance and Cod are plain bools while their amounts are nullable; nothing here
        /// requires an amount when a flag is true or clears it when the flag is false.
        /// </summary>
        public bool Insurance { get; set; }
        public Decimal? InsuranceAmount { get; set; }
        public bool Cod { get; set; }
        public Decimal? CodAmount { get; set; }
        public string Description { get; set; }
        public string References { get; set; }
        public string Content { get; set; }
        public DateTime? DocumentDate { get; set; }
        public int? ReportId { get; set; }

        public int? ArticlesOnLabel { get; set; }
        public int? DocumentOrderId { get; set; }
        public int? DocumentOrderTypeId { get; set; }
        public Decimal? DocumentAmount { get; set; }
        public int? PrintId { get; set; }
        public string OrderDescription { get; set; }
        public string CODCurrency { get; set; }
        /// <summary>
        /// ForeignId is a long, wider than the int ids elsewhere in this class.
        /// </summary>
        public long? ForeignId { get; set; }
        public string Guid { get; set; }
        public string PaymentMethod { get; set; }
        public int? OperatorId { get; set; }
        public PackageSource? PackageSource { get; set; }
        public string FUserId { get; set; }
        public string ReturnWaybill { get; set; }
        /// <summary>
        /// Nullable, so besides true and false, null leaves open whether this is a return shipment.
        /// </summary>
        public bool? IsReturnShipment { get; set; }

        public string CourierDeliveryTypeAdditionalInformation { get; set; }
    }
}
