using TorvoVel.Attribute;
using TorvoVel.Customer;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Enums;
using TorvoVel.Main;
using TorvoVel.Vats;
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    /// <summary>
    /// Reprezentuje nagłówek dokumentu typu zamówienie
    /// </summary>
    public interface IDocumentOrder : IDocumentOrderHeader
    {
        #region Modyfikacje przenoszone do ERP

        /// <summary>
        /// Kept in the region of fields carried over to the ERP.
        /// </summary>
        bool UseInternationalData { get; set; }

        #endregion

        /// <summary>
        /// Permits the order to be fulfilled in parts.
        /// </summary>
        bool PartialFulFilment { get; set; }
        SalesOrderResources Resources { get; set; }
        DocumentOrderTypes DocumentOrderType { get; set; }

        #region DOC_ORDER
        /// <summary>
        /// Stored as a string; the shop service takes the same value to choose a version.
        /// </summary>
        string DocumentVersion { get; set; }
        DateTime? DateIssue { get; set; }
        DateTime? DateReservation { get; set; }
        DateTime? DateLastModification { get; set; }
        DateTime? DateRealization { get; set; }
        DateTime? ExpiriationDate { get; set; }

        /// <summary>
        /// Numer seryjny generowany w bazie (Kategoria/Id)
        /// </summary>
        string Serial { get; set; }
        
        /// <summary>
        /// The header warehouse; each item also has its own warehouse fields.
        /// </summary>
        string WarehouseCode { get; set; }
        int? WarehouseId { get; set; }
        /// <summary>
        /// Identyfikator adresu dostawy (bufor adresu bez zapisu w bazie)
        /// </summary>
        int? DeliveryAddressId { get; set; }
        /// <summary>
        /// Opis dokumentu
        /// </summary>
        string Description { set;  get; }
        /// <summary>
        /// Ślad stosu (tylko niezapisywane pole pomocnicze)
        /// </summary>
        string DescriptionStackTrace { get;  set; }
        /// <summary>
        /// Wiadomości ustawione w klasach kolizyjnych (tylko niezapisywane pole pomocnicze)
        /// </summary>
        List<string> DescriptionErrorList { get;  set; }        
        /// <summary>
        /// Names the order source; SourceId below is a separate numeric symbol.
        /// </summary>
        string SourceName { get; set; }

        string PaymentFormName { get; set; }
        int? PaymentFormId { get; set; }
        string DeliveryTypeName { get; set; }
        int? DeliveryTypeId { get; set; }
        /// <summary>
        /// Three delivery amounts plus a VAT rate are held separately; nothing here derives one
        /// from another.
        /// </summary>
        decimal? DeliveryValue { get; set; }
        decimal? DeliveryValueNet { get; set; }
        decimal? DeliveryValueGross { get; set; }        
        IVatRate DeliveryVatRate { get; set; }
        int? PaymentDays { get; set; }
        string CurrencyCode { get; set; }

        /// <summary>
        /// Only the id is kept next to the Customer object below; the two are not synchronized
        /// here.
        /// </summary>
        int? CustomerId { get; set; }

        /// <summary>
        /// Identyfikator adresu (podsumowanie)
        /// </summary>
        int? CustomerAddressId { get; set; }
        
        /// <summary>
        /// Identyfikator międzynarodowy kraju kontrahenta do którego przeznaczone jest zamówienie
        /// </summary>
        string DestinationCountryISO { get; set; }
        #endregion

        /// <summary>
        /// May hold loaded customer data alongside CustomerId.
        /// </summary>
        ICustomer Customer { get; set; }
        List<IDocumentOrderItem> DocumentItems { get; set; }

        /// <summary>
        /// Zapewnia dostęp do listy atrybutów własnych z tabeli odwzorowującej tabelę [attribute] w ERP
        /// </summary>
        List<IAttribute> AttributeList { get; set; }

        #region Modyfikacje przenoszone do ERP

        /// <summary>
        /// Pole odwzorowywane standardowo w atrybutach należało nadpisać, żeby za pomocą utworzonego wyliczenia dało się zbudować prawidłowy obiekt DocumentOrder
        /// </summary>
        int? ExpoNormInt { get; set; }
        /// <summary>
        /// VAT flag kept in the ERP-bound region.
        /// </summary>
        VatFlags VatFlag { get; set; }

        /// <summary>
        /// Zapewnia specyfikację rodzaju dokumentu sprzedażowego
        /// </summary>
        SalesDocumentTypes? SalesDocumentType { get; set; }
        /// <summary>
        /// Wynika z zastosowanego sposobu budowania zapytania (do tej pory używane były wskazania fizyczne plików i katalogów)
        /// </summary>
        string SourceFile { get; set; }
        /// <summary>
        /// The module account is stored as both id and name.
        /// </summary>
        int? ModuleAccountId { get; set; }
        string ModuleAccountName { get; set; }

        #endregion

        #region Kolumny specyficzne pomocnicze (do ERP nie wchdzi)
        /// <summary>
        /// Helper columns listed under a region that says they do not reach the ERP.
        /// </summary>
        int? StatusId { get; set; }
        string StatusName { get; set; }
        bool? RemoveStatus { get; set; }

        /// <summary>
        /// Nullable, so "not set" is kept apart from every enum state.
        /// </summary>
        StatusOfReadyForProcessing? StatusOfReadyForProcessing { get; set; }

        #endregion


        /// <summary>
        /// Identyfikator właściciela dokumentu (do ERP nie wchdzi)
        /// </summary>
        int? TypeId { get; set; }

        /// <summary>
        /// Target customer given as a code, with the loaded object in TargetCustomer.
        /// </summary>
        string TargetCustomerCode { get; set; }

        string AccountManagerCode { get; set; }

        ICustomer TargetCustomer { get; set; }

        /// <summary>
        /// Dodatkowy symbol źródła ze skłaonu do tworzenia symbolu numeru dokumentu używanego w parametrze wejściowym o nazwie parameterSourceV2 w funkcjach aktualizacji i tworzeni dokumentu
        /// </summary>
        int? SourceId { get; set; }
        
        /// <summary>
        /// Stosowane przy aktualizacji bądź tworzeniu dokumentu (w celu realizacji zmian wynikających z numerem zmiany
        /// w procedurze polegającej na rozdzieleniu dodatkowego symbolu źródła numeru dokumentu)
        /// </summary>
        bool ParametersSourceV2 { get; set; }

        /// <summary>
        /// The inline comment says this holds the ERP number plus a suffix.
        /// </summary>
        string OrderErpNumber { get; set; } // De facto ERP + sufiks
        DateTime? DatePlannedDispatch { get; set; }
    }
}
