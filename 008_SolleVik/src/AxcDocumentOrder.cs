using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Order document model; the parameterless constructor fills the GID, attributes and item list,
    /// and everything else stays null or default until set.
    /// </summary>
    public class AxcDocumentOrder
    {
        private AxcGID _gid;
        /// <summary>
        /// Chooses between the two order kinds; with the parameterless constructor it keeps the
        /// enum default value.
        /// </summary>
        private AxcNewDocumentOrderType _orderType; // Typ dokumentu ZAM/ZK (na wzór zamówienia lub zamówienie klienta)

        private string _customerCode;
        private AxcGID _customerGID;
        private string _customerPayerCode;
        private string _customerRecipientCode;
        private AxcGID _customerAddressGID;
        private AxcGID _deliveryGID;

        private string _paymentFormName;
        /// <summary>
        /// Null means no payment term was given, which differs from zero days.
        /// </summary>
        private int? _paymentDays;

        private string _deliveryType;

        /// <summary>
        /// Only takes effect together with the manual numbering mode described on the
        /// DocumentNumber property.
        /// </summary>
        private string _documentNumber;
        private string _foreignNumber;

        private List<AxcDocumentItemOrder> _documentItems;

        /// <summary>
        /// Nagłówek zamówienia
        /// </summary>
        public AxcGID Gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        /// <summary>
        /// Typ dokumentu ZAM/ZK
        /// </summary>
        public AxcNewDocumentOrderType OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        #region KONTRAHENT

        /// <summary>
        /// GIDNumer - klienta (kod)
        /// </summary>
        public AxcGID CustomerGID
        {
            get { return _customerGID; }
            set { _customerGID = value; }
        }

        /// <summary>
        /// Kod kontrahenta 
        /// </summary>
        public string CustomerCode
        {
            get { return _customerCode; }
            set { _customerCode = value; }
        }

        /// <summary>
        /// Kod kontrahenta (płatnik) 
        /// </summary>
        public string CustomerPayerCode
        {
            get { return _customerPayerCode; }
            set { _customerPayerCode = value; }
        }

        /// <summary>
        /// GIDLp - dodatkowego adresu płatnika
        /// </summary>
        public int? PayerAddressGid { get; set; }

        /// <summary>
        /// Kod kontrahenta (odbiorca) 
        /// </summary>
        public string CustomerRecipientCode
        {
            get { return _customerRecipientCode; }
            set { _customerRecipientCode = value; }
        }

        /// <summary>
        /// GIDLp - Numer wiersza adresu kontrahenta dodatkowego adresu dostawy
        /// </summary>
        public AxcGID CustomerAddressGID
        {
            get { return _customerAddressGID; }
            set { _customerAddressGID = value; }
        }

        #endregion



        #region ADRES DOSTAWY

        /// <summary>
        /// GID - adresu dostawy
        /// </summary>
        public AxcGID DeliveryGID
        {
            get { return _deliveryGID; }
            set { _deliveryGID = value; }
        }

        #endregion

        /// <summary>
        /// Dostępne wartości
        ///  VATFlag.Net
        ///  VATFlag.Gross
        /// </summary>
        public VATFlag VatFlag { get; set; }

        #region FORMA PŁATNOŚCI

        /// <summary>
        /// Nazwa słownikowa formy płatności
        /// </summary>
        public string PaymentFormName
        {
            get { return _paymentFormName; }
            set { _paymentFormName = value; }
        }


        /// <summary>
        /// Termin płatności(w dniach)
        /// </summary>
        public int? PaymentDays
        {
            get { return _paymentDays; }
            set { _paymentDays = value; }
        }

        #endregion

        /// <summary>
        /// Forma dostawy
        /// </summary>
        public string DeliveryType
        {
            get { return _deliveryType; }
            set { _deliveryType = value; }
        }

        /// <summary>
        /// Krótki opis dokumentu
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Numer własny - dokumentu (do ręcznego nadania numeru dokumentowi, oprócz tego trzeba wpisać w XLDokumentydNagInfo.Tryb wartość 1)
        /// </summary>
        public string DocumentNumber
        {
            get
            {
                return _documentNumber;
            }
            set
            {
                _documentNumber = value;
            }
        }

        /// <summary>
        /// Numer obcy
        /// </summary>
        public string ForeignNumber
        {
            get { return _foreignNumber; }
            set { _foreignNumber = value; }
        }

        /// <summary>
        /// atrybuty
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Serial dokumentu dla Nr1 = %Serial i Nrpolaczony = 16
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// Skrót waluty dokumentu
        /// </summary>
        public string Currency { get; set; }


        /// <summary>
        /// Attributes, items and an empty GID are always created here, so these three are never
        /// null unless a caller replaces them.
        /// </summary>
        public AxcDocumentOrder()
        {
            Attributes = new List<AxcAttribute>();
            DocumentItems = new List<AxcDocumentItemOrder>();
            // The GID starts empty; the order type is not copied into it, unlike in the storage
            // and trade documents.
            Gid = new AxcGID();
        }

        /// <summary>
        /// GIDNumer - magazynu (kod)
        /// </summary>
        public AxcGID WarehouseGID { get; set; }

        /// <summary>
        /// Chains to the parameterless constructor first so the collections exist before the order
        /// type is set.
        /// </summary>
        public AxcDocumentOrder(AxcNewDocumentOrderType type)
            : this()
        {

            this.OrderType = type;
        }


        /// <summary>
        /// Kolekcja pozycji
        /// </summary>
        public List<AxcDocumentItemOrder> DocumentItems
        {
            get { return _documentItems; }
            set { _documentItems = value; }
        }

        /// <summary>
        /// Kod magazynu źródłowego (z którego jest wydawany towar)
        /// </summary>
        public string WarehouseCode { get; set; }

        /// <summary>
        /// Kod magazynu docelowego (na który jest przyjmowany towar)
        /// </summary>
        public string TargetWarehouseCode { get; set; }

        /// <summary>
        /// Zewnętrzny (PPZ86) versus wewnętrzny (WOM=false)
        /// </summary>
        public bool InternalOrder { get; set; }

        /// <summary>
        /// Data wystawienia dokumentu
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Data realizacji dokumentu
        /// </summary>
        public DateTime? RealizationDate { get; set; }

        /// <summary>
        /// Data rozpoczęcia rezerwacji
        /// </summary>
        public DateTime? ReservationStartDate { get; set; }

        /// <summary>
        /// Data ważności dokumentu
        /// </summary>
        public DateTime? ExpiriationDate { get; set; }

        /// <summary>
        /// Formuła normalizacji ExpoNorm (byte)
        /// </summary>
        public byte? ExpoNorm { get; set; }

        public int? ExpoNormInt { get; set; }

        /// <summary>
        /// GID Pracownika
        /// </summary>
        public AxcGID AccountManager { get; set; }

        /// <summary>
        /// Null means no document center is passed; no constructor sets a default.
        /// </summary>
        public int? DocumentCenter { get; set; }
    }
}
