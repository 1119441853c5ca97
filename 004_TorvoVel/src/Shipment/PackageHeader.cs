/*
 * Holds the header fields of a shipment package: identifiers, dates, state, insurance,
 * cash-on-delivery, document links and courier delivery type details. It lacks Package's sender,
 * courier data slots, label bytes, currency and a few other fields. Every member is a plain
 * property except PackageSource, which applies the same WorkflowProcess-then-Panel rule as
 * Package.
 */
using System;

namespace TorvoVel.Shipment
{
    public class PackageHeader : IPackageHeader
    {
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

        public PackageStates? PackageState { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// The insurance flag and amount are independent; nothing here keeps them consistent, and
        /// the same holds for Cod and CodAmount.
        /// </summary>
        public bool Insurance { get; set; }

        public decimal? InsuranceAmount { get; set; }

        public bool Cod { get; set; }

        public decimal? CodAmount { get; set; }

        public string Description { get; set; }

        public string References { get; set; }

        public string Content { get; set; }

        public string StackTrace { get; set; }

        public string CourierDeliveryTypeForeignKey { get; set; }

        public int? ReportId { get; set; }

        public int? ArticlesOnLabel { get; set; }

        public int? DocumentOrderId { get; set; }

        public int? DocumentOrderTypeId { get; set; }

        public decimal? DocumentAmount { get; set; }

        public string DeliveryName { get; set; }

        public int? PrintId { get; set; }

        public string OrderDescription { get; set; }

        public string CODCurrency { get; set; }

        public long? ForeignId { get; set; }

        public string Guid { get; set; }

        public string PaymentMethod { get; set; }

        public int? OperatorId { get; set; }

        public string FUserId { get; set; }

        /// <summary>
        /// Backing field read by the setter to decide which source to store.
        /// </summary>
        private PackageSource? _packageSource;
        public PackageSource? PackageSource
        {
            get
            {
                return _packageSource;
            }
            set
            {
                // Order matters: WorkflowProcess then Panel stores WorkflowProcessPanelEdit, while
                // Panel then WorkflowProcess stores WorkflowProcess. Assigning the source more
                // than once while copying fields can therefore change the result.
                if (value == Shipment.PackageSource.Panel
                    && _packageSource == Shipment.PackageSource.WorkflowProcess)
                    _packageSource = Shipment.PackageSource.WorkflowProcessPanelEdit;
                else
                    _packageSource = value;
            }
        }

        public string ReturnWaybill { get; set; }
        public bool? IsReturnShipment { get; set; }
        public string CourierDeliveryTypeAdditionalInformation { get; set; }
    }
}
