using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorvoVel.Attribute;
using TorvoVel.Enums;

namespace TorvoVel.Customer
{
    /// <summary>
    /// Serializable with the Attribute implementation registered as a known type, so AttributeList
    /// entries of that class can be serialized through the IAttribute interface.
    /// </summary>
    [Serializable]
    [KnownType(typeof(Attribute.Implementation.Attribute))]
    public class Customer : ICustomer
    {

        /// <summary>
        /// Identyfikator rekordu w bazie danych sztandardowej.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Identyfikator rekordu w bazie danych obcej.
        /// </summary>
        public int? ForeignId { get; set; }


        /// <summary>
        ///  Kod- unikalny kod podmiotu.
        /// </summary>
        public string Code { get; set; }

        /// <summary>  
        /// Nazwa (nazwisko) 1.	
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Nazwa (nazwisko) 2.	
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// Nazwa (nazwisko) 3.	
        /// </summary>
        public string Name3 { get; set; }


        /// <summary>
        /// Informacja o głównym adresie.
        /// </summary>
        public ICustomerAddress AddressMain { get; set; }

        /// <summary>
        /// Informacja o adresie wysyłki.
        /// </summary>
        public ICustomerAddress AddressShipment { get; set; }

        /// <summary>
        /// Informacja o adresach dodatkowych.
        /// </summary>
        public List<ICustomerAddress> AddressAdditionaList { get; set; }


        /// <summary>
        /// Unikalny numer identyfikacji podatkowej
        /// TaxID
        /// Numer NIP wraz z prefiksem
        /// </summary>
        public string VatNumber { get; set; }

        /// <summary>
        /// Correct VAT or TaxID Prefix characters = 2
        /// </summary>
        public string VatNumberPrefix { get; set; }

        /// <summary>
        /// 1-Płatnik
        /// 0-Nie jest płatnikiem
        /// </summary>
        public bool? VatPayer { get; set; }

        /// <summary>
        /// Status podmiotu gospodarczego.
        /// </summary>
        public CustomerStatuses? Status { get; set; }

        /// <summary>
        /// Pochodzenie podmiotu	
        /// </summary>
        public CustomerOrigins? CustomerOrigin { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Lista adresów dodatkowych.
        /// </summary>
        public List<ICustomerAddress> AddressAdditionalList { get; set; }

        /// <summary>
        /// Lista kontaktów.
        /// </summary>
        public List<ICustomerContact> ContactList { get; set; }

        /// <summary>
        /// Lista atrybutów podmiotu.
        /// </summary>
        public List<IAttribute> AttributeList { get; set; }        

        #region Nowe propertiesy

        /// <summary>
        /// URL
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Blokada transakcji.
        /// </summary>
        public bool? LockTransaction { get; set; }

        /// <summary>
        /// IsFarmer
        /// </summary>
        public bool? IsFarmer { get; set; }

        /// <summary>
        /// PriceDefaultName
        /// </summary>
        public string PriceDefaultName { get; set; }

        /// <summary>
        /// PriceDefaultId
        /// </summary>
        public int? PriceDefaultId { get; set; }

        /// <summary>
        /// BankCode
        /// </summary>
        public string BankCode { get; set; }


        /// <summary>
        /// PaymentMaxTimeoutDays
        /// </summary>
        public int? PaymentMaxTimeoutDays { get; set; }

        /// <summary>
        /// PaymentDays
        /// </summary>
        public int? PaymentDays { get; set; }

        /// <summary>
        /// PaymentForm
        /// </summary>
        public string PaymentFormName { get; set; }

        /// <summary>
        /// PaymentFormId
        /// </summary>
        public int? PaymentFormId { get; set; }

        /// <summary>
        /// StatusId
        /// </summary>
        public int? StatusId { get; set; }

        /// <summary>
        /// Pochodzenie podmiotu	
        /// </summary>
        public int? CustomerOriginId { get; set; }

        /// <summary>
        /// GroupPath
        /// </summary>
        public string CustomerGroupPath { get; set; }


        /// <summary>
        /// GroupId
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// BankAccountNumber
        /// </summary>
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Typ podmiotu.
        /// </summary>
        public CustomerTypes? CustomerType { get; set; }

        /// <summary>
        /// Typ podmiotu.
        /// </summary>
        public int? CustomerTypeId { get; set; }

        /// <summary>
        /// Wystawianie e-faktury.
        /// </summary>
        public bool? EInvoice { get; set; }

        /// <summary>
        /// Adres płatnika
        /// </summary>
        public ICustomerAddress AddressPayer { get; set; }

        /// <summary>
        /// Login
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// 0 - NIE zarchiwizowany, 1 - zarchiwizowany
        /// </summary>
        public bool? IsArchive { get; set; }

        /// <summary>
        /// Info o limitach z systemu.
        /// </summary>
        public List<ICostLimit> CostLimitList { get; set; }

        /// <summary>
        /// Nazwa Waluty[opcjonalnie]= PL, EUR, inne.
        /// </summary>
        public string PriceDefaultCurrencyCodeISO { get; set; }
        #endregion


        /// <summary>
        /// Traders handling this customer; null and empty lists are both allowed by the shown code.
        /// </summary>
        public List<ITradeManager> TradeManagerList { get; set; }


        /// <summary>
        /// Group identifiers, kept alongside the single GroupId.
        /// </summary>
        public List<int> GroupIds { get; set; }

        /// <summary>
        /// OptionalField lets data serialized without this field still deserialize, leaving it
        /// null.
        /// </summary>
        [OptionalField]
        private string _sourceId;

        /// <summary>
        /// Also OptionalField, so older serialized data without a source name still loads.
        /// </summary>
        [OptionalField]
        private string _sourceName;

        /// <summary>
        /// Backed by an explicit field so that OptionalField can be placed on the storage.
        /// </summary>
        public string SourceId
        {
            get
            {
                return _sourceId;
            }

            set
            {
                _sourceId = value;
            }
        }

        /// <summary>
        /// Same pattern as SourceId, using expression-bodied accessors over the optional field.
        /// </summary>
        public string SourceName { get => _sourceName; set => _sourceName = value; }   
    }
}
