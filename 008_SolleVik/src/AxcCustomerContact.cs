/*
 * Holds one contact person of a customer, and the constructor types its GID as a customer contact.
 * Name and Surname can only be written: setting either clears the combined name, and setting
 * NameAndSurname clears both parts, so the getter uses one source or the other. The attributes
 * give length limits and display labels. IsNew tells whether the contact already has a stored
 * position number.
 */
using System.ComponentModel.DataAnnotations;

namespace SolleVik
{
    public class AxcCustomerContact
    {
        private AxcGID _gID;
        private string _customerCode;
        private string _name;
        private string _surname;
        private string _nameAndSurname;
        private string _eMail;
        private string _phone;
        private string _mobilePhone;
        private string _note;
        /// <summary>
        /// Nullable so that null means the service leaves the stored archive flag unchanged.
        /// </summary>
        private bool? _archive;
        private string _title;

        public AxcGID GID
        {
            get { return _gID; }
            set { _gID = value; }
        }

        public string CustomerCode
        {
            get { return _customerCode; }
            set { _customerCode = value; }
        }

        public string Name
        {
            set { _nameAndSurname = null; _name = value; }
        }

        public string Surname
        {
            set { _nameAndSurname = null; _surname = value; }
        }

        [StringLength(40)]
        [Display(Name = "Nazwa")]
        public string NameAndSurname
        {
            get
            {
                // An explicit combined name wins; otherwise the parts are joined, e.g. Name "Anna"
                // and Surname "Nowak" give "Anna Nowak", Name alone gives "Anna" after Trim, and
                // neither gives an empty string.
                if (string.IsNullOrWhiteSpace(_nameAndSurname))
                    return string.Format("{0} {1}", _name, _surname).Trim();

                return _nameAndSurname;
            }
            set
            {
                _name = null;
                _surname = null;
                _nameAndSurname = value;
            }
        }

        [StringLength(255)]
        [Display(Name = "EMail")]
        public string EMail
        {
            get { return _eMail; }
            set { _eMail = value; }
        }

        [StringLength(30)]
        [Display(Name = "Telefon")]
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        [StringLength(30)]
        [Display(Name = "TelefonK")]
        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }

        [StringLength(1025)]
        [Display(Name = "Notatki")]
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public bool? Archive
        {
            get { return _archive; }
            set { _archive = value; }
        }

        public bool IsNew
        {
            // The service picks insert or update from this, and writes GIDLp after an insert, so a
            // saved contact stops being new.
            get { return _gID == null || _gID.GIDLp <= 0; }
        }

        [StringLength(30)]
        [Display(Name = "Tytul")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public AxcCustomerContact()
        {
            // Save writes the customer number, type and firm straight into GID's fields, so it
            // relies on this instance being set.
            _gID = new AxcGID(GIDTypes.CustomerContact);
        }

        public override string ToString()
        {
            return NameAndSurname;
        }
    }
}
