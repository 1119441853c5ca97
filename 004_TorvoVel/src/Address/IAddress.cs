using System;

namespace TorvoVel.Address
{
    /// <summary>
    /// Contract for a customer or delivery address shared across modules. It is mutable, and every
    /// member is settable.
    /// </summary>
    public interface IAddress
    {
        DateTime? ArchivingDate { get; set; }
        /// <summary>
        /// Nullable. Null means the address is not linked to an archived record.
        /// </summary>
        int? ArchivedId { get; set; }
        int? Id { get; set; }

        /// <summary>
        /// indeks kontrahenta
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// email kontrahenta
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// Nullable identifiers that link the address to a foreign or integration system.
        /// </summary>
        int? ForeignId { get; set; }
        int? IntegrationId { get; set; }
        /// <summary>
        /// Nullable, so consumers must treat null separately from false.
        /// </summary>
        bool? IsDefault { get; set; }

        /// <summary>
        /// nazwa1 kontrahenta (firma, nazwa komórki organizacyjnej w firmie lub imie i nazwisko)
        /// </summary>
        string Name1 { get; set; }

        /// <summary>
        /// nazwa2 kontrahenta (adnotacja do nazwa1 lub nazwa firmy)
        /// </summary>
        string Name2 { get; set; }

        /// <summary>
        /// nazwa3 kontrahenta (adnotacja do nazwa1 lub nazwa firmy)
        /// </summary>
        string Name3 { get; set; }

        /// <summary>
        /// imie kontaktu (osoby fizycznej)
        /// </summary>
        string ContactFirstName { get; set; }

        /// <summary>
        /// nazwisko kontaktu (osoby fizycznej)
        /// </summary>
        string ContactLastName { get; set; }

        /// <summary>
        /// numer identyfikacyjny eg:1234567890
        /// </summary>
        string VatNumber { get; set; }

        /// <summary>
        /// prefix nr indentyfikacyjnego eg: "PL"
        /// </summary>
        string VatNumberPrefix { get; set; }

        /// <summary>
        /// telefon kontaktowy
        /// </summary>
        string PhoneNumber1 { get; set; }

        /// <summary>
        /// telefon kontaktowy 2
        /// </summary>
        string PhoneNumber2 { get; set; }

        /// <summary>
        /// numer faksu
        /// </summary>
        string FAX { get; set; }

        /// <summary>
        /// telefon kontaktowy, komorkowy
        /// </summary>
        string GSM { get; set; }

        /// <summary>
        /// Kontaktowa dane dotyczący kraju (kod ISO 2 znakowy kraju), eg: "PL"
        /// </summary>
        string Country { get; set; }

        /// <summary>
        /// kod ISO 2 znakowy kraju, eg: "PL"
        /// </summary>
        string CountryISO { get; set; }

        /// <summary>
        /// kod pocztowy (format zalezny od kraju)
        /// </summary>
        string ZipCode { get; set; }

        /// <summary>
        /// adres czesc 1 (nazwa ulicy)
        /// </summary>
        string Street1 { get; set; }

        /// <summary>
        /// adres czesc 2
        /// </summary>
        string Street2 { get; set; }

        /// <summary>
        /// Numer budynku / posesji
        /// </summary>
        string BuildingNo { get; set; }

        /// <summary>
        /// Numer mieszkania / lokalu
        /// </summary>
        string FlatNo { get; set; }
        /// <summary>
        /// Miasto, miejscowosc
        /// </summary>
        string City { get; set; }

        /// <summary>
        /// Wojewodztwo (województwo dla Pl, stan dla USA, landy dla Niemiec)
        /// </summary>
        string Province { get; set; }

        /// <summary>
        /// gmina
        /// </summary>
        string Community { get; set; }

        /// <summary>
        /// powiat
        /// </summary>
        string District { get; set; }

        /// <summary>
        /// GLN
        /// </summary>
        string GLN { get; set; }

        /// <summary>
        /// PointOfDelivery
        /// </summary>
        string PointOfDelivery { get; set; }

        /// <summary>
        /// AlternativePointOfDelivery
        /// </summary>
        string AlternativePointOfDelivery { get; set; }

        /// <summary>
        /// PointOfDeliveryId
        /// </summary>
        string PointOfDeliveryId { get; set; }
    }
}
