/*
 * Holds a customer: codes and names, main, shipment and payer addresses plus extra ones, contacts,
 * cost limits, attributes and trade managers, VAT and status data, default price and payment
 * terms, group, type and source.
 */
using TorvoVel.Attribute;
using TorvoVel.Enums;
using System.Collections.Generic;

namespace TorvoVel.Customer
{
    public interface ICustomer
    {
        int? Id { get; set; }
        int? ForeignId { get; set; }
        string Code { get; set; }
        string Name1 { get; set; }
        string Name2 { get; set; }
        string Name3 { get; set; }
        string Description { get; set; }
        string BankCode { get; set; }

        /// <summary>
        /// Three addresses are fixed fields; any further ones go in AddressAdditionalList.
        /// </summary>
        ICustomerAddress AddressMain { get; set; }
        ICustomerAddress AddressShipment { get; set; }
        ICustomerAddress AddressPayer { get; set; }
        List<ICustomerAddress> AddressAdditionalList { get; set; }
        List<ICustomerContact> ContactList { get; set; }
        List<ICostLimit> CostLimitList { get; set; }
        List<TorvoVel.Attribute.IAttribute> AttributeList { get; set; }
        List<ITradeManager> TradeManagerList { get; set; }

        string VatNumber { get; set; }
        string VatNumberPrefix { get; set; }

        bool? VatPayer { get; set; }

        /// <summary>
        /// Status, CustomerOrigin and CustomerType each appear both as a nullable enum and as a
        /// nullable int id; nothing here keeps each pair matched.
        /// </summary>
        CustomerStatuses? Status { get; set; }
        int? StatusId { get; set; }

        CustomerOrigins? CustomerOrigin { get; set; }
        int? CustomerOriginId { get; set; }

        string URL { get; set; }

        bool? LockTransaction { get; set; }

        bool? IsFarmer { get; set; }

        /// <summary>
        /// The default price is given by id, name and currency ISO code together.
        /// </summary>
        int? PriceDefaultId { get; set; }
        string PriceDefaultName { get; set; }
        string PriceDefaultCurrencyCodeISO { get; set; }

        int? PaymentMaxTimeoutDays { get; set; }

        int? PaymentDays { get; set; }

        string PaymentFormName { get; set; }

        int? PaymentFormId { get; set; }

        /// <summary>
        /// The group is held three ways: a path string, a single GroupId and a list of GroupIds.
        /// </summary>
        string CustomerGroupPath { get; set; }

        int? GroupId { get; set; }

        string BankAccountNumber { get; set; }

        CustomerTypes? CustomerType { get; set; }

        int? CustomerTypeId { get; set; }

        bool? EInvoice { get; set; }

        string Login { get; set; }

        bool? IsArchive { get; set; }

        List<int> GroupIds { get; set; }

        string SourceId { get; set; }
        string SourceName { get; set; }
    }
}
