using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Trade document; the parameterless constructor only creates the item list, while the typed
    /// one also sets GID, VAT flag, related list and both declarations.
    /// </summary>
    public class AxcDocumentTrade : AxcDocument
    {
        private string _register;

        public VATFlag VatFlag { get; set; }

        /// <summary>
        /// Kolekcja pozycji
        /// </summary>
        public List<AxcDocumentItemTrade> DocumentItems { get; set; }

        /// <summary>
        /// Data VAT wystawionej faktury do właściwej PPDF
        /// </summary>
        public DateTime? VATDate { get; set; }

        /// <summary>
        /// Przyczyna korekty
        /// </summary>
        public string CorrectionDescription { get; set; }

        /// <summary>
        /// Wywołuje rozbicie należności na raty (enum AxcGeneratePaymentsModes)
        /// </summary>
        public int? GenaratePayments { get; set; }

        /// <summary>
        /// Flaga korekty
        /// </summary>
        public bool Correction { get; set; }

        /// <summary>
        /// Flaga widoczności dokumentu w Clip - defaultowo Clip = true. Jeżeli clip ma być wyłączony to należy przekazać false.
        /// </summary>
        public bool ClipDocument { get; set; }

        /// <summary>
        /// Płatnik / odbiorca zobowiązania związanego z fakturą
        /// </summary>
        public string CustomerCodeRecipient { get; set; }

        /// <summary>
        /// Do dokumentu będzie wydrukowana dopuszczalna data kupna/obniżki
        /// </summary>
        public int? PaymentTermDays { get; set; }

        /// <summary>
        /// Status płatności dokumentu ( 0 - Nie zapłacony / 1 - Zapłacony). 
        /// </summary>
        public byte? PaymentType { get; set; }

        /// <summary>
        /// Forma płatności - termin płatności przypisany do dokumentu. Formę płatności można przekazać na dwa sposoby.
        /// Pierwszy - dostarczyć Nazwę Formę płatności a system odnajdzie i wstawi poprawny FormKod.
        /// Drugi - użyć XLDokumentyNagInfo.FormaKod i przekazać kod formy płatności.
        /// </summary>
        public string PaymentFormName { get; set; }

        /// <summary>
        ///  Sposób dostawy - słownik rodzaju dostaw. Towar może zostać przekazany na inny adres
        ///  niż przypisany do faktury i zostanie zapisany jako alternatywny adres przekazany na dokumencie.
        /// </summary>
        public string DeliveryType { get; set; }

        /// <summary>
        /// A flag only; the related document GIDs themselves go in RelatedDocumentsList.
        /// </summary>
        public bool RelatedDocuments { get; set; }


        /// <summary>
        /// GID Wiersza ZK źródłowego dla PPZ
        /// </summary>
        public AxcGID SourceSalesOrderGID { get; set; }

        /// <summary>
        /// Lista GIDów Dokumentów podrzędnych związanych z dokumentem PZ/PK
        /// </summary>
        public List<AxcGID> RelatedDocumentsList { get; set; }

        /// <summary>
        /// waluta
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        ///  normalizacja wartości dokumentu
        /// </summary>
        public byte? ExpoNorm { get; set; }

        public string DestinationCountry { get; set; }

        /// <summary>
        /// GID adresu wysyłkowego
        /// </summary>
        public AxcGID DeliveryAddress { get; set; }

        /// <summary>
        /// docelowa wartość adresu wysyłkowego dla dekretu
        /// </summary>
        public AxcGID MainAddress { get; set; }


        /// <summary>
        /// Numer indeksu dodatkowego adresu płatnika - domyślnie 0
        /// </summary>
        public int? PayerAddressGidNumber { get; set; }

        /// <summary>
        /// GID Opiekuna
        /// </summary>
        public AxcGID AccountManager { get; set; }

        /// <summary>
        /// Leaves the GID and RelatedDocumentsList null and VatFlag and both declarations at enum
        /// defaults, unlike the typed constructor.
        /// </summary>
        public AxcDocumentTrade()
        {
            DocumentItems = new List<AxcDocumentItemTrade>();
        }

        /// <summary>
        /// Numer kursu waluty
        /// </summary>
        public int? ExchangeRateNo { get; set; }

        /// <summary>
        /// Licznik kursu waluty
        /// </summary>
        public decimal? ExchangeRateNominator { get; set; }

        /// <summary>
        /// Mianownik kursu waluty
        /// </summary>
        public decimal? ExchangeRateDenominator { get; set; }




        /// <summary>
        /// Use this constructor when the document needs a typed GID and a ready related documents
        /// list.
        /// </summary>
        public AxcDocumentTrade(GIDTypes documentType)
        {
            this.Gid = new AxcGID(documentType);
            // New typed documents start as net priced unless the caller changes the flag.
            this.VatFlag = VATFlag.Net;
            DocumentItems = new List<AxcDocumentItemTrade>();
            RelatedDocumentsList = new List<AxcGID>();

            // Both declarations default to Config for documents built with a type.
            VAT7Declaration = VAT7Declaration.Config;
            VATUeDeclaration = VATUeDeclaration.Config;
        }

        /// <summary>
        /// Limit wartościowy(dla zaliczek) zamówienia powiązanego z zaliczką. Jego wartość jest pobierana
        /// z karty zamawiającego - pole kontrahenta "Przekroczono(z zaliczką)"
        /// </summary>
        public int? CustomerLimit { get; set; }

        /// <summary>
        /// Czy dokument posiada informację o 
        /// wysłaniu do SENT (0 oznacza nie wysłano, 1 oznacza wysłano) 
        /// to konieczne do sprawdzania w przepływie operacyjnym,
        /// czy dokument jest już na SENT
        /// </summary>
        public bool Fiscalization { get; set; }

        public VAT7Declaration VAT7Declaration { get; set; }

        public VATUeDeclaration VATUeDeclaration { get; set; }

        /// <summary>
        /// Blokuje rozliczanie ostatecznej faktury VAT wszystkimi uprzednio wystawionymi fakturami zaliczkowymi.
        /// Przyjmuje wartość 28 
        /// Lub gdy chcemy rozliczyć tylko wybrane faktury zaliczkowe to przyjmuje wartość 1
        /// </summary>
        public int? IgnoreDownPaymentInvoices { get; set; }

        /// <summary>
        /// Rodzaj rejestru do uzupełnienia na dokumentach sprzedaży/zakupu
        /// 0 - 'S' - Sprzedaż, 'Z' - zakup, 'P' - PT, 'M' - MPT, 'A' - VAT marża
        /// Oryginalnie wartość brana jest z pola xlPodmInfo.RejVat - pole RejVat kartotek CRM
        /// </summary>
        public string Register
        {
            get { return _register; }
            set { _register = value; }
        }

        /// <summary>
        /// Centrum rozliczeniowe dokumentu
        /// </summary>
        public int? DocumentCenter { get; set; }

        /// <summary>
        /// Identyfikator rejestru płatności
        /// </summary>
        public int? BankRegisterId { get; set; }

        /// <summary>
        /// Czy dokument jest fiskalny?
        /// </summary>
        public bool? IsFiscalDocument { get; set; }

        /// <summary>
        /// CostAgreed (z xlDokumentNag)
        /// </summary>
        public bool? CostAgreed { get; set; }

        /// <summary>
        /// FixedSalesCost (z xlDokumentNag)
        /// </summary>
        public int? FixedSalesCost { get; set; }
    }
}
