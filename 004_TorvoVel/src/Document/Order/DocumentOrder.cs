/*
 * Serializable sales order built on the shared Document base. It holds dates, warehouse, payment,
 * delivery, customer and foreign-system identifiers, its item list and error details. The
 * constructor starts DocumentItems as an empty list. CustomerId and CustomerCode fall back to the
 * attached Customer object when no explicit value was set, so setting either one overrides the
 * customer's own value. DescriptionErrorList and DescriptionStackTrace are written by
 * AddDescriptionError and read together with Description by DescriptionFinal.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Customer;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Document.Implementation;
using TorvoVel.Enums;
using TorvoVel.Vats;

namespace TorvoVel.Document.Order
{
    [Serializable]
    public class DocumentOrder : TorvoVel.Document.Implementation.Document, IDocumentOrder
    {
        public DocumentOrder()
        {
            // Items start as an empty list, so callers can add lines without a null check; the
            // public setter can still replace the list or set it to null.
            DocumentItems = new List<IDocumentOrderItem>();
        }

        /// <summary>
        /// Most backing fields below serve plain pass-through properties. Only CustomerId and
        /// CustomerCode add logic in their getters.
        /// </summary>
        private DateTime? _dateIssue;
        private DateTime? _dateReservation;
        private DateTime? _dateRealization;
        private string _documentVersion;
        private string _warehouseCode;
        private int? _warehouseId;
        private string _description;
        private string _sourceName;
        private string _paymentFormName;
        private int? _paymentDays;
        private DateTime? _dateLastModification;
        private int? _customerId;
        private string _customerCode;
        private string _customerPayerCode;
        private string _targetCustomerCode;

        public DateTime? DateIssue
        {
            get => _dateIssue;
            set => _dateIssue = value;
        }

        public DateTime? DateReservation
        {
            get => _dateReservation;
            set => _dateReservation = value;
        }

        public DateTime? DateRealization
        {
            get => _dateRealization;
            set => _dateRealization = value;
        }

        public string DocumentVersion
        {
            get => _documentVersion;
            set => _documentVersion = value;
        }

        public string WarehouseCode
        {
            get => _warehouseCode;
            set => _warehouseCode = value;
        }

        public int? WarehouseId
        {
            get => _warehouseId;
            set => _warehouseId = value;
        }

        public string Description
        {
            get => _description;
            set => _description = value;
        }

        public string SourceName
        {
            get => _sourceName;
            set => _sourceName = value;
        }

        public string PaymentFormName
        {
            get => _paymentFormName;
            set => _paymentFormName = value;
        }

        public bool? RemoveStatus { get; set; }

        public int? PaymentDays
        {
            get => _paymentDays;
            set => _paymentDays = value;
        }

        public List<IDocumentOrderItem> DocumentItems { get; set; }

        public DateTime? DateLastModification
        {
            get => _dateLastModification;
            set => _dateLastModification = value;
        }

        public string CurrencyCode { get; set; }

        public int? CustomerId
        {
            // An explicit value wins, then the customer's Id, then null. For example, with no
            // stored id and Customer.Id 7 the result is 7; after setting 3 the result is 3
            // whatever Customer holds. Setting null brings the fallback back.
            get => _customerId.HasValue ? _customerId : Customer != null ? Customer.Id : (int?) null;
            set => _customerId = value;
        }

        /// <summary>
        /// Full text of the last exception passed to AddDescriptionError; each new error overwrites
        /// it.
        /// </summary>
        public string DescriptionStackTrace { get; set; }
        public string DeliveryTypeName { get; set; }
        public int? DeliveryTypeId { get; set; }
        /// <summary>
        /// DeliveryValue, DeliveryValueNet and DeliveryValueGross are stored independently; nothing
        /// here derives one from another or from DeliveryVatRate.
        /// </summary>
        public decimal? DeliveryValue { get; set; }
        public decimal? DeliveryValueNet { get; set; }
        public decimal? DeliveryValueGross { get; set; }
        public IVatRate DeliveryVatRate { get; set; }
        public string Serial { get; set; }
        public int? ExpoNormInt { get; set; }
        public int? DeliveryAddressId { get; set; }

        public string CustomerCode
        {
            // Same fallback as CustomerId: the explicit code, then Customer.Code, then null. Only
            // null counts as unset, so an empty string set explicitly hides the customer's code.
            get => _customerCode != null ? _customerCode : Customer != null ? Customer.Code : null;
            set => _customerCode = value;
        }

        public string CustomerPayerCode
        {
            // Unlike CustomerCode, the payer and target codes have no fallback to Customer or
            // TargetCustomer.
            get => _customerPayerCode;
            set => _customerPayerCode = value;
        }

        public string TargetCustomerCode
        {
            get => _targetCustomerCode;
            set => _targetCustomerCode = value;
        }

        public StatusOfReadyForProcessing? StatusOfReadyForProcessing { get; set; }

        public ICustomer Customer { get; set; }

        public DocumentOrderTypes DocumentOrderType { get; set; }

        public bool UseInternationalData { get; set; }

        public SalesOrderResources Resources { get; set; }

        public string ForeignNumber { get; set; }

        public int? ForeignId { get; set; }

        public int? PaymentFormId { get; set; }

        public int? CustomerAddressId { get; set; }

        public VatFlags VatFlag { get; set; }

        public List<Attribute.IAttribute> AttributeList { get; set; }

        public string DestinationCountryISO { get; set; }
        public SalesDocumentTypes? SalesDocumentType { get; set; }
        /// <summary>
        /// Starts null. AddDescriptionError creates the list on first use, and DescriptionFinal
        /// treats null and empty alike.
        /// </summary>
        public List<string> DescriptionErrorList { get; set; }
        public string SourceFile { get; set; }
        public int? ModuleAccountId { get; set; }
        public int? StatusId { get; set; }
        public int? TypeId { get; set; }
        public string ModuleAccountName { get; set; }
        public string StatusName { get; set; }
        public string AccountManagerCode { get; set; }
        public ICustomer TargetCustomer { get; set; }

        public DateTime? ExpiriationDate { get; set; }

        public bool PartialFulFilment { get; set; }

        public int? SourceId { get; set; }

        public bool ParametersSourceV2 { get; set; }

        public string OrderErpNumber { get; set; }

        public DateTime? DatePlannedDispatch { get; set; }
    }
}
