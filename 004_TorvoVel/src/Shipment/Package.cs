/*
 * Carries one shipment package: its sender, one slot per courier-specific data interface plus a
 * generic CourierData, and header fields. Those header fields include waybill, dates, state,
 * insurance and cash-on-delivery amounts, document links, label bytes and identifiers. Every
 * member is a plain property except PackageSource, whose setter turns a Panel assignment over a
 * WorkflowProcess source into WorkflowProcessPanelEdit. No other validation or coupling between
 * fields is enforced here. Which courier slot is filled, and whether amounts match their flags, is
 * left to callers.
 */
using TorvoVel.Sender;
using System;

namespace TorvoVel.Shipment
{
    public class Package : IPackage
    {
        public ISender Sender { get; set; }

        /// <summary>
        /// The courier slots are independent properties; nothing here stops several from being set
        /// or ties any of them to CourierTypeId.
        /// </summary>
        public ICourierDataPaczkaWRuchu CourierDataPaczkaWRuchu { get; set; }

        public ICourierDataKex CourierDataKex { get; set; }

        public ICourierDataGoGlobal CourierDataGoGlobal { get; set; }

        public ICourierDataGLS_CZ CourierDataGLS_CZ { get; set; }

        public ICourierDataGLS_HU CourierDataGLS_HU { get; set; }

        public ICourierDataGLS_SK CourierDataGLS_SK { get; set; }

        public ICourierDataGLS_RO CourierDataGLS_RO { get; set; }

        public ICourierDataSwiatPrzesylek CourierDataSwiatPrzesylek { get; set; }

        public ICourierDataGLS_PL CourierDataGLS_PL { get; set; }

        public ICourierDataInpostPaczkomaty CourierDataInpostPaczkomaty { get; set; }

        public ICourierDataAllegroOne CourierDataAllegroOne { get; set; }

        public ICourierDataWysylamZAllegro CourierDataWysylamZAllegro { get; set; }

        public ICourierDataDPD CourierDataDPD { get; set; }

        public ICourierDataPocztaPolska CourierDataPocztaPolska { get; set; }

        public ICourierDataDHL CourierDataDHL { get; set; }

        public ICourierDataOmnisell CourierDataOmnisell { get; set; }

        public ICourierDataOlza CourierDataOlza { get; set; }

        public ICourierDataFedex CourierDataFedex { get; set; }

        public ICourierDataEuropaczka CourierDataEuropaczka { get; set; }

        public ICourierDataMeest CourierDataMeest { get; set; }

        public ICourierDataUps CourierDataUPS { get; set; }

        public ICourierDataDPD_DE CourierDataDPD_DE { get; set; }

        public ICourierDataFedexInternational CourierDataFedexInternational { get; set; }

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
        /// Insurance and InsuranceAmount are separate, so the flag may be false while an amount is
        /// present; neither setter checks the other.
        /// </summary>
        public bool Insurance { get; set; }

        public decimal? InsuranceAmount { get; set; }

        /// <summary>
        /// Cod and CodAmount follow the same rule: no check links the flag to the amount or to
        /// CODCurrency.
        /// </summary>
        public bool Cod { get; set; }

        public decimal? CodAmount { get; set; }

        public string Description { get; set; }

        public string References { get; set; }

        public string Content { get; set; }

        public string PaymentMethod { get; set; }

        public string DeliveryName { get; set; }

        public string Currency { get; set; }

        public string StackTrace { get; set; }

        public int? ReportId { get; set; }

        public int? ArticlesOnLabel { get; set; }

        public int? DocumentOrderId { get; set; }

        public int? DocumentOrderTypeId { get; set; }

        public decimal? DocumentAmount { get; set; }

        public int? PrintId { get; set; }

        /// <summary>
        /// Label bytes are held as given alongside LabelFileExtension; the array reference is
        /// stored without copying.
        /// </summary>
        public byte[] LabelData { get; set; }

        public string LabelFileExtension { get; set; }

        public string OrderDescription { get; set; }

        public string CODCurrency { get; set; }

        public long? ForeignId { get; set; }

        public string Guid { get; set; }

        public string CourierDeliveryTypeForeignKey { get; set; }

        public int? OperatorId { get; set; }

        /// <summary>
        /// Generic courier data, set independently of the typed courier slots above.
        /// </summary>
        public ICourierData CourierData { get; set; }

        /// <summary>
        /// Backing field for PackageSource, needed because its setter reads the previous value.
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
                // Trace: WorkflowProcess followed by Panel stores WorkflowProcessPanelEdit, and a
                // further Panel then stores Panel, since the current value is no longer
                // WorkflowProcess. Panel assigned over null or any other source is stored as
                // given. The result therefore depends on the order of assignments.
                if (value == Shipment.PackageSource.Panel
                    && _packageSource == Shipment.PackageSource.WorkflowProcess)
                    _packageSource = Shipment.PackageSource.WorkflowProcessPanelEdit;
                else
                    _packageSource = value;
            }
        }
        public string FUserId { get; set; }
        public string ReturnWaybill { get; set; }
        public bool? IsReturnShipment { get; set; }
        public string CourierDeliveryTypeAdditionalInformation { get; set; }
    }
}
