using System;

namespace TorvoVel.Document.DocumentStorage
{
    /// <summary>
    /// Shipment data for one storage header, one row of DOC_STORAGE_SHIPMENT linked by HeaderId.
    /// </summary>
    public interface IDocumentStorageShipment
    {
        #region DOC_STORAGE_SHIPMENT

        /// <summary>
        /// ID
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Identyfikator Nagłówka dokumentu (DOC_STORAGE_HEADER)
        /// </summary>
        int HeaderId { get; set; }

        /// <summary>
        /// Nazwa wysyłki z ERP
        /// </summary>
        string ErpDeliveryName { get; set; }

        /// <summary>
        /// Kwota z faktury sprzedaży w PLN
        /// </summary>
        decimal? DocumentAmount { get; set; }

        /// <summary>
        /// Kwota z faktury sprzedaży w Euro
        /// </summary>
        decimal? DocumentAmountEur { get; set; }

        /// <summary>
        /// Numer faktury sprzedaży
        /// </summary>
        string DocumentNumberSalesInvoice { get; set; }

        /// <summary>
        /// Numer zamówienia
        /// </summary>
        string DocumentNumberOrder { get; set; }

        /// <summary>
        /// E-mail odbiorcy
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// Nazwa firmy odbiorcy
        /// </summary>
        string Name1 { get; set; }

        /// <summary>
        /// Nazwa2
        /// </summary>
        string Name2 { get; set; }

        /// <summary>
        /// Imię osoby kontaktowej
        /// </summary>
        string ContactFirstName { get; set; }

        /// <summary>
        /// Nazwisko osoby kontaktowej
        /// </summary>
        string ContactLastName { get; set; }

        /// <summary>
        /// Numer NIP odbiorcy
        /// </summary>
        string VatNumber { get; set; }

        /// <summary>
        /// Nr telefonu 1 odbiorcy
        /// </summary>
        string PhoneNumber1 { get; set; }

        /// <summary>
        /// NR telefonu 2 odbiorcy
        /// </summary>
        string PhoneNumber2 { get; set; }

        /// <summary>
        /// Nazwa państwa
        /// </summary>
        string Country { get; set; }

        /// <summary>
        /// Dwuliterowy ISO państwa
        /// </summary>
        string CountryIso { get; set; }

        /// <summary>
        /// Kod pocztowy odbiorcy
        /// </summary>
        string ZipCode { get; set; }

        /// <summary>
        /// Ulica 1 odbiorcy
        /// </summary>
        string Street1 { get; set; }

        /// <summary>
        /// Ulica 2 odbiorcy
        /// </summary>
        string Street2 { get; set; }

        /// <summary>
        /// Numer budynku odbiorcy
        /// </summary>
        string BuildingNumber { get; set; }

        /// <summary>
        /// Numer mieszkania odbiorcy
        /// </summary>
        string FlatNumber { get; set; }

        /// <summary>
        /// Nazwa miejscowości odbiorcy
        /// </summary>
        string City { get; set; }

        /// <summary>
        /// Forma płatności
        /// </summary>
        string PaymentMethod { get; set; }

        /// <summary>
        /// Waluta
        /// </summary>
        string Currency { get; set; }

        /// <summary>
        /// Opis zamówienia
        /// </summary>
        string OrderDescription { get; set; }

        /// <summary>
        /// Łączna waga paczek
        /// </summary>
        decimal? TotalWeight { get; set; }

        /// <summary>
        /// Delivery value kept in two currencies like DocumentAmount and DocumentAmountEur; both
        /// are nullable and set independently.
        /// </summary>
        decimal? DeliveryValue { get; set; }
        decimal? DeliveryValueEur { get; set; }
        string Province { get; set; }
        DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// Free-text address next to the structured fields above; nothing here keeps the two in
        /// step.
        /// </summary>
        string DeliveryAddress { get; set; }

        #endregion
    }
}
