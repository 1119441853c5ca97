using System;
using System.Collections.Generic;

namespace RalroZa
{
    /// <summary>
    /// Contact person of a customer. Nullable fields stay null when no value was given.
    /// </summary>
    public class Person
    {
        /// <summary>
        /// Inkrementacyjny numer indeksu pracownika KH, Liczony od 1
        /// </summary>
        public int? Lp { get; set; }

        /// <summary>
        /// Opis funkcji pełnionej w firmie
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        /// Nazwa pracownika
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Tytuł naukowy
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Nazwa wydziału firmy
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Nazwa stanowiska pracy pracownika
        /// </summary>
        public string Workplace { get; set; }

        /// <summary>
        /// Numer telefonu służbowego
        /// </summary>
        public string Phone1 { get; set; }

        /// <summary>
        /// Numer telefonu osobistego
        /// </summary>
        public string Phone2 { get; set; }

        /// <summary>
        /// Numer fax-u służbowego
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Uwagi na temat kontaktu z pracownikiem
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Adres e-mail
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// 0 – odbiera faktury, 1 – nie odbiera faktur
        /// </summary>
        public bool? ReceiveDocs { get; set; }

        /// <summary>
        ///  0 – składa zamówienia, 1 – nie składa zamówień
        /// </summary>
        public bool? PlaceOrders { get; set; }

        /// <summary>
        /// 0 – uprawniony, 1 – nieuprawniony
        /// </summary>
        public bool? AuthorizedToContacts { get; set; }

        /// <summary>
        /// 0 – pracownik nie zarchiwizowany, 1 – zarchiwizowany
        /// </summary>
        public bool? IsArchive { get; set; }

        /// <summary>
        /// Lista atrybutów pracownika
        /// </summary>
        public List<Attribute> AttriubteList { get; set; }
    }

    /// <summary>
    /// Assigns an employee to a customer for a date range. A null DateTo means the assignment is
    /// still current.
    /// </summary>
    public class CustomerAssistant
    {
        /// <summary>
        /// Numer pracownika Firmy
        /// </summary>
        public string Employee { get; set; }

        /// <summary>
        /// Data od
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Data do/pusta oznacza bieżące
        /// </summary>
        public DateTime? DateTo { get; set; }
    }

    /// <summary>
    /// Customer classification flags kept as nullable codes, so null means not set rather than 0.
    /// </summary>
    public class CustomerType
    {
        /// <summary>
        /// 0–konkurencja,1–klient,2–poddostawca (umożliwiającego identyfikację)
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// 0–VatDominanta, 1–Vat RR
        /// </summary>
        public int? VatPayer { get; set; }

        /// <summary>
        /// 0–brak,1–podatnik niewypłacalny, 2–podatnik w upadłości
        /// </summary>
        public int? Bankruptcy { get; set; }

        /// <summary>
        /// 0–brak, 1–jednostka powiązana
        /// </summary>
        public int? LinkedUnit { get; set; }

        /// <summary>
        /// 0–brak, 1–nabywca-rozliczający: paliwo/złom/eksport
        /// </summary>
        public int? BuyerAsTaxpayer { get; set; }

        /// <summary>
        /// 0–brak, 1–produktor rolny art. 43 ust.7e
        /// </summary>
        public int? Farmer { get; set; }
    }
}
