/*
 * Holds one customer record for the XL API layer: its identity in an AxcGID, the main and
 * additional addresses, contacts, attributes, and tax, payment and group data, most of it as plain
 * properties with length limits set by data annotations. A few members derive values instead of
 * only storing them. NipAuto splits a raw tax number into prefix and digits, SetStatusAndTaxPayer
 * keeps Status and VatPayer consistent, FixCustomerOrigin maps the main address country to an
 * origin code, and CustomerGroupPath rewrites path separators. NipAuto has to run before any
 * status helper that reads Nip, which is the order NipAuto2 uses.
 */
using System;
using System.Collections.Generic;
using cdn_api;
using System.ComponentModel.DataAnnotations;
using SolleVik.Customer;
using SolleVik.Extensions;

namespace SolleVik
{
    public class AxcCustomer
    {
        #region Niepubliczne pola

        private AxcGID _gID;
        private string _code;
        private AxcCustomerAddress _addressMain;
        private List<AxcCustomerContact> _contactList;
        private string _name1;
        private string _name2;
        private string _name3;
        private string _nip;
        private string _email;
        private string _nipPrefix;
        private string _regon;
        private AxcCustomerStatuses _status;
        private int? _paymentDate;
        private string _uRL;
        private List<AxcAttribute> _attributeList;
        private int? _priceLp;
        private int? _maxPaymentTimeout;
        private bool? _vatPayer;
        private int _defPaymentMethod;
        private int _customerOrigin;
        private AxcCustomerSupplyType _customerType;
        private int _lockTransaction;
        private int? _isFarmer;
        private string _customerGroup;
        private string _customerGroupPath;
        private string _description;
        private string _bankCode;
        private string _bankAccountNumber;
        private string _pesel;

        private string _canvasserCode;
        private bool? _wsto;

        #endregion Niepubliczne pola

        public AxcCustomer()
        {
            _gID = new AxcGID();
            // Gives the GID the customer-card type; its number stays 0 until CustomerId or GID is
            // set.
            _gID.GIDTyp = (short)GIDTypes.gtiCdnKontrahent;

            // The main address is built with the main-address GID type. All three lists start
            // empty rather than null, so callers can Add to them without checks.
            AddressMain = new AxcCustomerAddress(true);
            AdditionalAddresses = new List<AxcCustomerAddress>();
            ContactList = new List<AxcCustomerContact>();
            AttributeList = new List<AxcAttribute>();
        }

        /// <summary>
        /// Calls SetStringNullPropertyToEmpty from SolleVik.Extensions on the customer and on its
        /// main address; the additional addresses, contacts and attributes stay as the empty lists
        /// the constructor made.
        /// </summary>
        public static AxcCustomer GetEmpty()
        {
            var empty = new AxcCustomer();
            empty.SetStringNullPropertyToEmpty();
            empty.AddressMain.SetStringNullPropertyToEmpty();
            return empty;
        }

        public AxcGID GID
        {
            get { return _gID; }
            set { _gID = value; }
        }

        /// <summary>
        /// Has no storage of its own and reads and writes GID.GIDNumer directly, so it throws
        /// NullReferenceException once GID has been set to null.
        /// </summary>
        public int CustomerId
        {
            get { return GID.GIDNumer; }
            set { GID.GIDNumer = value; }
        }

        [StringLength(20)]
        [Display(Name = "Akronim")] // Nazwa skrółcona = kod (unikalny)
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public AxcCustomerAddress AddressMain
        {
            get { return _addressMain; }
            set { _addressMain = value; }
        }

        public List<AxcCustomerAddress> AdditionalAddresses
        {
            get;
            set;
        }

        public List<AxcCustomerContact> ContactList
        {
            get { return _contactList; }
            set { _contactList = value; }
        }

        [StringLength(50)]
        [Display(Name = "Nazwa1")]
        public string Name1
        {
            get { return _name1; }
            set { _name1 = value; }
        }

        [StringLength(50)]
        [Display(Name = "Nazwa2")]
        public string Name2
        {
            get { return _name2; }
            set { _name2 = value; }
        }

        [StringLength(250)]
        [Display(Name = "Nazwa3")]
        public string Name3
        {
            get { return _name3; }
            set { _name3 = value; }
        }

        [StringLength(13)]
        [Display(Name = "Nip")]
        public string Nip
        {
            get { return _nip; }
            set { _nip = value; }
        }

        [Display(Name = "Email")]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// Write-only. It parses the value as NipAuto does, then derives Status and VatPayer from
        /// whether a tax number remains. For example "PL 123-456-78-90" gives PodmiotGospodarczy
        /// with VatPayer true, while null or blank input leaves Nip blank and gives OdbiorcaFinalny
        /// with VatPayer false.
        /// </summary>
        public string NipAuto2
        {
            set
            {
                NipAuto = value;
                SetStatusAndTaxPayer(AxcCustomerStatuses.UnsetOrDefault, taxPayer: string.IsNullOrWhiteSpace(Nip) == false);
            }
        }

        /// <summary>
        /// Performs the same derivation as NipAuto2 but from the Nip already stored, so it must run
        /// after Nip or NipAuto has been set.
        /// </summary>
        public void SetStatusAndTaxPayer_V1()
        {
            SetStatusAndTaxPayer(AxcCustomerStatuses.UnsetOrDefault, taxPayer: string.IsNullOrWhiteSpace(Nip) == false);
        }

        /// <summary>
        /// Always sets Status to PodmiotGospodarczy; only VatPayer depends on Nip, and it is true
        /// when Nip is not blank.
        /// </summary>
        public void SetStatusAndTaxPayer_V2()
        {
            if (string.IsNullOrWhiteSpace(Nip))
            {
                SetStatusAndTaxPayer(AxcCustomerStatuses.PodmiotGospodarczy, taxPayer: false);
            }
            else
            {
                SetStatusAndTaxPayer(AxcCustomerStatuses.PodmiotGospodarczy, taxPayer: true);
            }
        }

        /// <summary>
        /// Write-only. It removes hyphens and spaces, and if more than two characters remain and
        /// neither of the first two is a digit, those two become the prefix. For example "PL
        /// 123-456-78-90" gives prefix "PL" and Nip "1234567890", and "123-456-78-90" gives Nip
        /// "1234567890" with an empty prefix. "PL" alone is too short and becomes the Nip, and null
        /// sets both to null. It writes the fields directly, so Status and VatPayer are left
        /// untouched.
        /// </summary>
        public string NipAuto
        {
            set
            {
                if (value != null)
                {
                    string cleanNip = value.Replace("-", "").Replace(" ", "");
                    if (cleanNip.Length > 2 && char.IsNumber(cleanNip[0]) == false && char.IsNumber(cleanNip[1]) == false)
                    {
                        _nipPrefix = cleanNip.Substring(0, 2);
                        _nip = cleanNip.Substring(2);
                    }
                    else
                    {
                        _nip = cleanNip;
                        _nipPrefix = string.Empty;
                    }
                }
                else
                {
                    _nip = null;
                    _nipPrefix = null;
                }
            }
        }

        [StringLength(2)]
        [Display(Name = "NipPrefiks")]
        public string NipPrefix
        {
            get { return _nipPrefix; }
            set { _nipPrefix = value; }
        }

        [StringLength(20)]
        [Display(Name = "Regon")]
        public string Regon
        {
            get { return _regon; }
            set { _regon = value; }
        }

        public AxcCustomerStatuses Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// OdbiorcaFinalny always forces VatPayer to false and ignores taxPayer, while
        /// PodmiotGospodarczy takes taxPayer, or true when it is null. UnsetOrDefault with a value
        /// picks PodmiotGospodarczy for true and OdbiorcaFinalny for false and copies the value to
        /// VatPayer. UnsetOrDefault with null stores UnsetOrDefault and leaves VatPayer as it was.
        /// Any other status value changes nothing, since the switch has no default.
        /// </summary>
        public void SetStatusAndTaxPayer(AxcCustomerStatuses status, bool? taxPayer)
        {
            switch (status)
            {
                case AxcCustomerStatuses.OdbiorcaFinalny:
                    Status = status;
                    VatPayer = false;
                    break;

                case AxcCustomerStatuses.PodmiotGospodarczy:
                    Status = status;
                    if (taxPayer != null)
                    {
                        VatPayer = taxPayer.Value;
                    }
                    else
                    {
                        VatPayer = true;
                    }
                    break;

                case AxcCustomerStatuses.UnsetOrDefault:
                    if (taxPayer != null)
                    {
                        if (taxPayer.Value)
                        {
                            Status = AxcCustomerStatuses.PodmiotGospodarczy;
                        }
                        else
                        {
                            Status = AxcCustomerStatuses.OdbiorcaFinalny;
                        }
                        VatPayer = taxPayer.Value;
                    }
                    else
                    {
                        Status = status;
                    }

                    break;
            }
        }

        public int? PaymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        [StringLength(255)]
        [Display(Name = "URL")]
        public string URL
        {
            get { return _uRL; }
            set { _uRL = value; }
        }

        public List<AxcAttribute> AttributeList
        {
            get { return _attributeList; }
            set { _attributeList = value; }
        }

        public int? PriceLp
        {
            get { return _priceLp; }
            set { _priceLp = value; }
        }

        public int? MaxPaymentTimeout
        {
            get { return _maxPaymentTimeout; }
            set { _maxPaymentTimeout = value; }
        }

        public bool? VatPayer
        {
            get { return _vatPayer; }
            set { _vatPayer = value; }
        }

        public int DefPaymentMethod
        {
            get { return _defPaymentMethod; }
            set { _defPaymentMethod = value; }
        }

        public int CustomerOrigin
        {
            get { return _customerOrigin; }
            set { _customerOrigin = value; }
        }

        /// <summary>
        /// Needs both the main address and its Country; if either is null, CustomerOrigin keeps its
        /// previous value. A code accepted by AxcCountryService.IsPL gives 1, otherwise one
        /// accepted by IsUE gives 2, and every other code gives 3. IsPL is checked first, so a code
        /// accepted by both checks gets 1.
        /// </summary>
        public void FixCustomerOrigin()
        {
            string oryginCountryCode = null;
            if (AddressMain != null)
            {
                oryginCountryCode = AddressMain.Country;
            }
            if (oryginCountryCode != null)
            {
                if (AxcCountryService.IsPL(oryginCountryCode))
                {
                    CustomerOrigin = 1;
                }
                else if (AxcCountryService.IsUE(oryginCountryCode))
                {
                    CustomerOrigin = 2;
                }
                else
                {
                    CustomerOrigin = 3;
                }
            }
        }

        public AxcCustomerSupplyType CustomerType
        {
            get { return _customerType; }
            set { _customerType = value; }
        }

        public int LockTransaction
        {
            get { return _lockTransaction; }
            set { _lockTransaction = value; }
        }

        public int? IsFarmer
        {
            get { return _isFarmer; }
            set { _isFarmer = value; }
        }

        public bool? UnrestrictedCrditLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Not created by the constructor, so it stays null until assigned.
        /// </summary>
        public AxcCustomerCreditLimit CreditLimit
        {
            get;
            set;
        }

        public string CustomerGroup
        {
            get { return _customerGroup; }
            set { _customerGroup = value; }
        }

        public string CustomerGroupPath
        {
            get { return _customerGroupPath; }
            // Null or whitespace is stored unchanged. Otherwise every backslash and every slash
            // becomes a backslash followed by a pipe, so "A/B\C" becomes "A\|B\|C". Writing the
            // getter's result back converts it again, so "A\|B" becomes "A\||B".
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    _customerGroupPath = value;
                    return;
                }
                _customerGroupPath = value.Replace("\\", "\\|").Replace("/", "\\|");
            }
        }

        [StringLength(2000)]
        [Display(Name = "Uwagi/Opis")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string BankCode
        {
            get { return _bankCode; }
            set { _bankCode = value; }
        }

        [StringLength(50)]
        [Display(Name = "NrRachunku")]
        public string BankAccountNumber
        {
            get { return _bankAccountNumber; }
            set { _bankAccountNumber = value; }
        }

        [StringLength(11)]
        [Display(Name = "Pesel")]
        public string Pesel
        {
            get { return _pesel; }
            set { _pesel = value; }
        }

        public string CanvasserCode
        {
            get { return _canvasserCode; }
            set { _canvasserCode = value; }
        }

        public bool? WSTO
        {
            get { return _wsto; }
            set { _wsto = value; }
        }

        /// <summary>
        /// Returns Code, which is null until set.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }
    }
}
