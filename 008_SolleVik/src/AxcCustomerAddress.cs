/*
 * Holds one customer address with its own AxcGID, whose type depends on whether it is the main
 * address or an additional one, plus names, street lines, region, contact and tax fields limited
 * by data annotations. Two members transform their input rather than storing it. SetStreetAddress
 * builds the two 30-character street lines from separate parts, and NipAuto splits a raw tax
 * number into prefix and number with the same rule as AxcCustomer.NipAuto. GetEmpty returns an
 * additional address whose listed text fields are empty strings.
 */
using cdn_api;
using System.ComponentModel.DataAnnotations;

namespace SolleVik
{
    public class AxcCustomerAddress
    {
        #region prywatne flagi

        private int? _customerId;
        private string _customerCode;
        private AxcGID _gID;

        #endregion prywatne flagi

        /// <summary>
        /// The flag picks the GID type: true gives gtiCdnKntAdresy and false gives
        /// gtiCdnKntAdresyDodatkowe. Only the type is set, so the number and firm stay 0.
        /// </summary>
        public AxcCustomerAddress(bool mainAddres)
        {
            if (mainAddres)
            {
                _gID = new AxcGID(GIDTypes.gtiCdnKntAdresy);
            }
            else
            {
                _gID = new AxcGID(GIDTypes.gtiCdnKntAdresyDodatkowe);
            }
        }

        /// <summary>
        /// Uses the additional-address type. Code is not in the initializer list, so it stays null,
        /// and ToString on the returned object returns null.
        /// </summary>
        public static AxcCustomerAddress GetEmpty()
        {
            var empty = new AxcCustomerAddress(false)
            {
                City = string.Empty,
                Name1 = string.Empty,
                Name2 = string.Empty,
                Name3 = string.Empty,
                Street1 = string.Empty,
                Street2 = string.Empty,
                Country = string.Empty,
                ZipCode = string.Empty,
                Province = string.Empty,
                Community = string.Empty,
                District = string.Empty,
                EMail = string.Empty,
                FAX = string.Empty,
                GLN = string.Empty,
                GSM = string.Empty,
                Nip = string.Empty,
                NipPrefix = string.Empty,
                PhoneNumber1 = string.Empty,
                PhoneNumber2 = string.Empty,
                Regon = string.Empty,
                Pesel = string.Empty,
            };
            return empty;
        }

        /// <summary>
        /// Street1 is the street, then a space and the house number, then "/" only when both
        /// numbers are present, then the apartment number, while Street2 is street2. Null parts
        /// count as empty. For example "Long", "12", "3", null gives Street1 "Long 12/3" and
        /// Street2 "". When either line is longer than 30 characters, the two are joined with a
        /// space and cut again: the first 30 characters go to Street1, the next 30 at most go to
        /// Street2, and anything past 60 is dropped.
        /// </summary>
        public void SetStreetAddress(string street, string houseNb, string apartmentNb, string street2)
        {
            string street1New = street ?? string.Empty;
            string street2New = street2 ?? string.Empty;
            bool hasHouseNb = string.IsNullOrWhiteSpace(houseNb) == false;
            bool hasApartmentNb = string.IsNullOrWhiteSpace(apartmentNb) == false;

            if (hasHouseNb)
            {
                street1New = street1New + " " + houseNb;
            }

            if (hasHouseNb && hasApartmentNb)
            {
                street1New = street1New + "/";
            }

            if (hasApartmentNb)
            {
                street1New = street1New + apartmentNb;
            }

            if (street1New.Length > 30 || street2New.Length > 30)
            {
                // For example, a 35-character first line and an empty street2 join to 36
                // characters because of the added space. Street1 gets the first 30 of them, and
                // Street2 gets the last 5 letters plus the trailing space.
                string streetsConcatenated = $"{street1New} {street2New}";
                street1New = streetsConcatenated.Substring(0, 30);
                street2New = streetsConcatenated.Substring(30);
                if (street2New.Length > 30)
                {
                    street2New = street2New.Substring(0, 30);
                }
            }

            Street1 = street1New;
            Street2 = street2New;
        }

        /// <summary>
        /// Identyfikator adresu w bazie XL
        /// </summary>
        public int? CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// Identyfikator kontrahenta w bazie XL
        /// </summary>
        public string CustomerCode
        {
            get { return _customerCode; }
            set { _customerCode = value; }
        }

        public AxcGID GID
        {
            get { return _gID; }
            set { _gID = value; }
        }

        [StringLength(30)]
        [Display(Name = "Miasto")]
        public string City
        {
            get;
            set;
        }

        [StringLength(20)]
        [Display(Name = "Akronim")]
        public string Code
        {
            get;
            set;
        }

        [StringLength(50)]
        [Display(Name = "Nazwa1")]
        public string Name1
        {
            get;
            set;
        }

        [StringLength(50)]
        [Display(Name = "Nazwa2")]
        public string Name2
        {
            get;
            set;
        }

        [StringLength(250)]
        [Display(Name = "Nazwa3")]
        public string Name3
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Ulica")]
        public string Street1
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Adres/Ulica2")]
        public string Street2
        {
            get;
            set;
        }

        [StringLength(2)]
        [Display(Name = "Kraj")]
        public string Country
        {
            get;
            set;
        }

        [StringLength(10)]
        [Display(Name = "KodP")]
        public string ZipCode
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Wojewodztwo")]
        public string Province
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Powiat")]
        public string District
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Gmina")]
        public string Community
        {
            get;
            set;
        }

        [StringLength(13)]
        [Display(Name = "GLN")]
        public string GLN
        {
            get;
            set;
        }

        [StringLength(13)]
        [Display(Name = "Nip")]
        public string Nip
        {
            get;
            set;
        }

        [StringLength(2)]
        [Display(Name = "NipPrefix")]
        public string NipPrefix
        {
            get;
            set;
        }

        /// <summary>
        /// Works through the Nip and NipPrefix properties. For example "PL123" gives prefix "PL"
        /// and Nip "123", while "P1234" keeps the whole string as Nip with an empty prefix because
        /// its second character is a digit.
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
                        NipPrefix = cleanNip.Substring(0, 2);
                        Nip = cleanNip.Substring(2);
                    }
                    else
                    {
                        Nip = cleanNip;
                        NipPrefix = string.Empty;
                    }
                }
                else
                {
                    Nip = null;
                    NipPrefix = null;
                }
            }
        }

        [StringLength(30)]
        [Display(Name = "Telefon1")]
        public string PhoneNumber1
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Telefon2")]
        public string PhoneNumber2
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Telex")]
        public string GSM
        {
            get;
            set;
        }

        [StringLength(30)]
        [Display(Name = "Fax")]
        public string FAX
        {
            get;
            set;
        }

        [StringLength(255)]
        [Display(Name = "EMail")]
        public string EMail
        {
            get;
            set;
        }

        [StringLength(20)]
        [Display(Name = "Regon")]
        public string Regon
        {
            get;
            set;
        }

        [StringLength(11)]
        [Display(Name = "Pesel")]
        public string Pesel
        {
            get;
            set;
        }

        public bool IsShipment
        {
            get;
            set;
        }

        /// <summary>
        /// Returns Code, which is null unless set.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }
    }
}
