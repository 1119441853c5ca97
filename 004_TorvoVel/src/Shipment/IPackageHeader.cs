/*
 * Declares the stored state of one package. This covers ids, courier and delivery type, waybills,
 * dates, and the links to document and order. It also holds the PackageStates value with error
 * text and stack trace, and the insurance and cash-on-delivery settings. IShipmentService reads
 * and updates these headers, and several parameters of its UpdatePackageState line up with these
 * members.
 */
using System;
using TorvoVel.Enums;

namespace TorvoVel.Shipment
{
    public interface IPackageHeader
    {
        int? Id { get; set; }

        int? CourierTypeId { get; set; }

        int? CourierDeliveryTypeId { get; set; }

        string CourierDeliveryTypeForeignKey { get; set; }

        string CourierDeliveryTypeAdditionalInformation { get; set; }

        string CourierDeliveryTypeName { get; set; }

        string ExternalCode { get; set; }

        string Waybill { get; set; }

        DateTime? DateCreate { get; set; }

        DateTime? DateDispatch { get; set; }

        int? DocumentId { get; set; }

        int? DocumentTypeId { get; set; }

        int? DocumentOrderId { get; set; }

        int? DocumentOrderTypeId { get; set; }

        PackageStates? PackageState { get; set; }

        string ErrorMessage { get; set; }

        string StackTrace { get; set; }

        /// <summary>
        /// Insurance and Cod are non-nullable flags, each paired with a separate nullable amount,
        /// so a flag can be set while its amount stays empty.
        /// </summary>
        bool Insurance { get; set; }

        decimal? InsuranceAmount { get; set; }

        bool Cod { get; set; }

        decimal? CodAmount { get; set; }

        decimal? DocumentAmount { get; set; }

        string Description { get; set; }

        string References { get; set; }

        string Content { get; set; }

        int? ReportId { get; set; }

        int? ArticlesOnLabel { get; set; }

        string DeliveryName { get; set; }

        int? PrintId { get; set; }

        string OrderDescription { get; set; }

        string CODCurrency { get; set; }

        long? ForeignId { get; set; }

        string Guid { get; set; }

        string PaymentMethod { get; set; }

        int? OperatorId { get; set; }

        string FUserId { get; set; }

        PackageSource? PackageSource { get; set; }

        string ReturnWaybill { get; set; }

        bool? IsReturnShipment { get; set; }
    }
}
