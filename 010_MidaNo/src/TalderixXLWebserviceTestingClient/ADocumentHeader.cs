/*
 * Defines serializable data contracts for a document, its customer records, its line items and
 * free-form code/value attributes, all under one shared contract namespace so the data-contract
 * serializer can match them by name. ADocumentHeader holds the scalar header values, and ADocument
 * extends it with nested ACustomer, ADocumentItem and AAttribute objects, so a caller builds one
 * object graph and hands it to the serializer as a whole. Every data property except ExtensionData
 * stores into a private backing field and raises PropertyChanged only when its setter's comparison
 * sees a change. No class validates values or keeps header fields in step with the nested objects;
 * members nobody sets stay null, false or empty.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace MidaNo.TalderixXLWebserviceTestingClient
{
    /// <summary>
    /// The serializer matches the contract Name and Namespace, not the CLR class name, so the class
    /// can be renamed freely, but changing either string stops it matching the other side.
    /// KnownType lets an ADocument travel where an ADocumentHeader is declared; without it the
    /// serializer rejects the derived type during both writing and reading.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "ADocumentHeader", Namespace = "http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    [KnownType(typeof(ADocument))]
    public class ADocumentHeader : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized keeps the extension bag out of formatter-style serialization triggered by
        /// [Serializable]. Only the data-contract serializer fills and reads it, through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets formatter-based deserialization accept a stream that lacks this field
        /// instead of failing. Every data field in this file carries the same attribute.
        /// </summary>
        [OptionalField()]
        private string CustomerCodeField;

        /// <summary>
        /// Nullable, so "no id" stays distinct from 0. DataMember leaves EmitDefaultValue on, so a
        /// null here is still written out, as a nil element rather than an omitted one.
        /// </summary>
        [OptionalField()]
        private Nullable<int> CustomerIdField;

        /// <summary>
        /// The three dates are independent slots; nothing here orders them or checks that one
        /// precedes another.
        /// </summary>
        [OptionalField()]
        private Nullable<DateTime> DateCreatedField;

        [OptionalField()]
        private Nullable<DateTime> DateIssueField;

        [OptionalField()]
        private Nullable<DateTime> DateOperationField;

        [OptionalField()]
        private string DescriptionField;

        /// <summary>
        /// Three states: null, false and true. The setter's Equals treats null and false as
        /// different values, so moving between them raises a change.
        /// </summary>
        [OptionalField()]
        private Nullable<bool> DocumentFromNetField;

        [OptionalField()]
        private Nullable<int> DocumentIdField;

        [OptionalField()]
        private string DocumentNumberField;

        /// <summary>
        /// A plain id, held apart from ADocument.DocumentType; neither is derived from the other.
        /// </summary>
        [OptionalField()]
        private Nullable<int> DocumentTypeIdField;

        [OptionalField()]
        private string ForeignNumberField;

        /// <summary>
        /// Gross and net are stored independently. Nothing here computes one from the other or
        /// checks their relation, so a caller can send a gross below the net.
        /// </summary>
        [OptionalField()]
        private Nullable<decimal> GrossValueField;

        [OptionalField()]
        private Nullable<decimal> NetValueField;

        /// <summary>
        /// Required by IExtensibleDataObject. On deserialization the serializer parks members it
        /// does not recognise here and writes them back out when the same object is serialized
        /// again, so a round trip keeps fields this contract does not declare. Browsable(false)
        /// hides the property from property grids. Unlike the data properties, its setter raises no
        /// PropertyChanged.
        /// </summary>
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        /// <summary>
        /// DataMember sits on the property rather than the field, so the serializer reads and
        /// writes through these accessors and uses the property name on the wire. Renaming the
        /// property therefore changes the contract.
        /// </summary>
        [DataMember()]
        public string CustomerCode
        {
            get
            {
                return CustomerCodeField;
            }
            set
            {
                // Strings are compared by reference, not content. A different instance holding
                // equal text, such as "AB" built at runtime with a concatenation, still stores and
                // raises "CustomerCode". Assigning the very same instance, or null over null, does
                // nothing.
                if ((object.ReferenceEquals(CustomerCodeField, value) != true))
                {
                    CustomerCodeField = value;
                    RaisePropertyChanged("CustomerCode");
                }
            }
        }

        [DataMember()]
        public Nullable<int> CustomerId
        {
            get
            {
                return CustomerIdField;
            }
            set
            {
                // Nullable<int>.Equals compares by value. Null over null, or 5 over 5, is skipped.
                // 5 over null, or null over 5, stores the value and raises "CustomerId".
                if ((CustomerIdField.Equals(value) != true))
                {
                    CustomerIdField = value;
                    RaisePropertyChanged("CustomerId");
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> DateCreated
        {
            get
            {
                return DateCreatedField;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind, such as Utc over Local with equal ticks, counts as no
                // change: the field keeps its old Kind and no event fires.
                if ((DateCreatedField.Equals(value) != true))
                {
                    DateCreatedField = value;
                    RaisePropertyChanged("DateCreated");
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> DateIssue
        {
            get
            {
                return DateIssueField;
            }
            set
            {
                // Same ticks-only comparison as DateCreated, so a Kind-only difference is neither
                // stored nor reported.
                if ((DateIssueField.Equals(value) != true))
                {
                    DateIssueField = value;
                    RaisePropertyChanged("DateIssue");
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> DateOperation
        {
            get
            {
                return DateOperationField;
            }
            set
            {
                // Same ticks-only rule as the other two dates.
                if ((DateOperationField.Equals(value) != true))
                {
                    DateOperationField = value;
                    RaisePropertyChanged("DateOperation");
                }
            }
        }

        [DataMember()]
        public string Description
        {
            get
            {
                return DescriptionField;
            }
            set
            {
                // Reference comparison as in CustomerCode. Code that copies text back and forth
                // can raise events for unchanged content.
                if ((object.ReferenceEquals(DescriptionField, value) != true))
                {
                    DescriptionField = value;
                    RaisePropertyChanged("Description");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> DocumentFromNet
        {
            get
            {
                return DocumentFromNetField;
            }
            set
            {
                // Equals on bool? separates null, false and true, so each of the three transitions
                // raises "DocumentFromNet".
                if ((DocumentFromNetField.Equals(value) != true))
                {
                    DocumentFromNetField = value;
                    RaisePropertyChanged("DocumentFromNet");
                }
            }
        }

        [DataMember()]
        public Nullable<int> DocumentId
        {
            get
            {
                return DocumentIdField;
            }
            set
            {
                if ((DocumentIdField.Equals(value) != true))
                {
                    DocumentIdField = value;
                    RaisePropertyChanged("DocumentId");
                }
            }
        }

        [DataMember()]
        public string DocumentNumber
        {
            get
            {
                return DocumentNumberField;
            }
            set
            {
                // Like the other strings, DocumentNumber is neither trimmed nor checked for length
                // or format before it is stored.
                if ((object.ReferenceEquals(DocumentNumberField, value) != true))
                {
                    DocumentNumberField = value;
                    RaisePropertyChanged("DocumentNumber");
                }
            }
        }

        [DataMember()]
        public Nullable<int> DocumentTypeId
        {
            get
            {
                return DocumentTypeIdField;
            }
            set
            {
                if ((DocumentTypeIdField.Equals(value) != true))
                {
                    DocumentTypeIdField = value;
                    RaisePropertyChanged("DocumentTypeId");
                }
            }
        }

        [DataMember()]
        public string ForeignNumber
        {
            get
            {
                return ForeignNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(ForeignNumberField, value) != true))
                {
                    ForeignNumberField = value;
                    RaisePropertyChanged("ForeignNumber");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> GrossValue
        {
            get
            {
                return GrossValueField;
            }
            set
            {
                // Decimal equality ignores scale. 10.5m and 10.50m compare equal, so assigning one
                // over the other keeps the stored value with its original scale and raises
                // nothing.
                if ((GrossValueField.Equals(value) != true))
                {
                    GrossValueField = value;
                    RaisePropertyChanged("GrossValue");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> NetValue
        {
            get
            {
                return NetValueField;
            }
            set
            {
                // Same value comparison as GrossValue; null over a number, or a number over null,
                // always counts as a change.
                if ((NetValueField.Equals(value) != true))
                {
                    NetValueField = value;
                    RaisePropertyChanged("NetValue");
                }
            }
        }

        /// <summary>
        /// One event per instance. Listeners receive the property name as a plain string, so a
        /// renamed property must have its literal changed too, or listeners keyed on the old name
        /// stop matching.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied to a local before the null check. A handler removed on another
        /// thread between the check and the call therefore cannot leave a null delegate to invoke.
        /// With no subscribers the method does nothing. It is protected so ADocument's setters
        /// raise through this same event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Extends the header contract, so on the wire the base members come first and these follow.
    /// Within each class the serializer orders members alphabetically, because no Order is set.
    /// ADocument declares no event or ExtensionData of its own, so one handler attached to an
    /// ADocument sees header and body changes alike.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "ADocument", Namespace = "http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public class ADocument : ADocumentHeader
    {

        /// <summary>
        /// Null and an empty array serialize differently: null as a nil element, an empty array as
        /// an element with no children. A reader can tell "not sent" from "none".
        /// </summary>
        [OptionalField()]
        private AAttribute[] AttributeListField;

        /// <summary>
        /// A plain bool, so it cannot be absent. A new document starts at false and sends false
        /// unless set, and an incoming message that lacks it leaves false in place.
        /// </summary>
        [OptionalField()]
        private bool BufforField;

        /// <summary>
        /// Customer and CustomerRecipient hold separate ACustomer references. Nothing copies one
        /// into the other or into the header's CustomerCode and CustomerId, so those can disagree.
        /// </summary>
        [OptionalField()]
        private ACustomer CustomerField;

        [OptionalField()]
        private ACustomer CustomerRecipientField;

        [OptionalField()]
        private string DeliveryTypeField;

        /// <summary>
        /// Each ADocumentItem carries its own attribute array, apart from AttributeList at document
        /// level.
        /// </summary>
        [OptionalField()]
        private ADocumentItem[] DocumentItemsField;

        [OptionalField()]
        private string DocumentSerialField;

        /// <summary>
        /// Only the type name ADocumentTypes appears here. What counts as a change in the setter
        /// depends on how that type implements Equals.
        /// </summary>
        [OptionalField()]
        private ADocumentTypes DocumentTypeField;

        [OptionalField()]
        private string PaymentTypeField;

        [OptionalField()]
        private string WarehouseCodeField;

        [DataMember()]
        public AAttribute[] AttributeList
        {
            get
            {
                return AttributeListField;
            }
            set
            {
                // Arrays are compared by reference with !=. A new array with the same elements
                // still raises "AttributeList". Changing elements inside the current array never
                // runs this setter, so it raises nothing.
                if ((AttributeListField != value))
                {
                    AttributeListField = value;
                    RaisePropertyChanged("AttributeList");
                }
            }
        }

        [DataMember()]
        public bool Buffor
        {
            get
            {
                return BufforField;
            }
            set
            {
                if ((BufforField.Equals(value) != true))
                {
                    BufforField = value;
                    RaisePropertyChanged("Buffor");
                }
            }
        }

        [DataMember()]
        public ACustomer Customer
        {
            get
            {
                return CustomerField;
            }
            set
            {
                // ACustomer declares no == overload, so this compares references. Edits made
                // inside the assigned customer raise that customer's own PropertyChanged, not the
                // document's.
                if ((CustomerField != value))
                {
                    CustomerField = value;
                    RaisePropertyChanged("Customer");
                }
            }
        }

        [DataMember()]
        public ACustomer CustomerRecipient
        {
            get
            {
                return CustomerRecipientField;
            }
            set
            {
                // Same reference rule as Customer. Assigning one ACustomer to both properties
                // raises two events and leaves the two properties sharing one object.
                if ((CustomerRecipientField != value))
                {
                    CustomerRecipientField = value;
                    RaisePropertyChanged("CustomerRecipient");
                }
            }
        }

        [DataMember()]
        public string DeliveryType
        {
            get
            {
                return DeliveryTypeField;
            }
            set
            {
                // Reference comparison as for the header strings. DeliveryType and PaymentType are
                // free text, with no list of allowed values here.
                if ((object.ReferenceEquals(DeliveryTypeField, value) != true))
                {
                    DeliveryTypeField = value;
                    RaisePropertyChanged("DeliveryType");
                }
            }
        }

        [DataMember()]
        public ADocumentItem[] DocumentItems
        {
            get
            {
                return DocumentItemsField;
            }
            set
            {
                // Reference comparison again. Adding or replacing an item means assigning a new
                // array; changes to a single item surface only through that item's event.
                if ((DocumentItemsField != value))
                {
                    DocumentItemsField = value;
                    RaisePropertyChanged("DocumentItems");
                }
            }
        }

        [DataMember()]
        public string DocumentSerial
        {
            get
            {
                return DocumentSerialField;
            }
            set
            {
                if ((object.ReferenceEquals(DocumentSerialField, value) != true))
                {
                    DocumentSerialField = value;
                    RaisePropertyChanged("DocumentSerial");
                }
            }
        }

        [DataMember()]
        public ADocumentTypes DocumentType
        {
            get
            {
                return DocumentTypeField;
            }
            set
            {
                // Compared with Equals on the stored value; see the note on the field about what
                // counts as equal.
                if ((DocumentTypeField.Equals(value) != true))
                {
                    DocumentTypeField = value;
                    RaisePropertyChanged("DocumentType");
                }
            }
        }

        [DataMember()]
        public string PaymentType
        {
            get
            {
                return PaymentTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(PaymentTypeField, value) != true))
                {
                    PaymentTypeField = value;
                    RaisePropertyChanged("PaymentType");
                }
            }
        }

        [DataMember()]
        public string WarehouseCode
        {
            get
            {
                return WarehouseCodeField;
            }
            set
            {
                // The last ADocument member. The serializer writes it after DocumentType and the
                // other body members in alphabetical order.
                if ((object.ReferenceEquals(WarehouseCodeField, value) != true))
                {
                    WarehouseCodeField = value;
                    RaisePropertyChanged("WarehouseCode");
                }
            }
        }
    }

    /// <summary>
    /// A flat customer and address record that ADocument uses twice, for Customer and
    /// CustomerRecipient. It keeps its own CustomerCode and CustomerId, with no link to the
    /// header's fields of the same names.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "ACustomer", Namespace = "http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public class ACustomer : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Excluded from formatter serialization, as in ADocumentHeader, and reached only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private string Address2Field;

        [OptionalField()]
        private string ApartmentNumberField;

        [OptionalField()]
        private string BuildingNumberField;

        /// <summary>
        /// Three-state flag: null means not stated, and the setter treats null and false as
        /// different.
        /// </summary>
        [OptionalField()]
        private Nullable<bool> BusinessEntityField;

        [OptionalField()]
        private string CityField;

        [OptionalField()]
        private string CountryField;

        /// <summary>
        /// Country and CountryISO are separate strings. Nothing checks that they agree or that
        /// CountryISO has any particular length or case.
        /// </summary>
        [OptionalField()]
        private string CountryISOField;

        [OptionalField()]
        private string CustomerCodeField;

        [OptionalField()]
        private Nullable<int> CustomerIdField;

        /// <summary>
        /// CustomerNIP and CustomerNIPPrefix are stored separately and never joined here, so a
        /// caller must decide where any prefix belongs.
        /// </summary>
        [OptionalField()]
        private string CustomerNIPField;

        [OptionalField()]
        private string CustomerNIPPrefixField;

        /// <summary>
        /// Three name slots filled and read independently; none is required and none is built from
        /// the others.
        /// </summary>
        [OptionalField()]
        private string CustomerName1Field;

        [OptionalField()]
        private string CustomerName2Field;

        [OptionalField()]
        private string CustomerName3Field;

        [OptionalField()]
        private string CustomerREGONField;

        /// <summary>
        /// Contact strings such as Email, Fax, GSM and the phone numbers are stored exactly as
        /// assigned, with no syntax check.
        /// </summary>
        [OptionalField()]
        private string EmailField;

        [OptionalField()]
        private string FaxField;

        [OptionalField()]
        private string GSMField;

        /// <summary>
        /// Nullable like BusinessEntity, so "unknown" stays distinct from false.
        /// </summary>
        [OptionalField()]
        private Nullable<bool> IsArchiveField;

        [OptionalField()]
        private string PaymentFormNameField;

        [OptionalField()]
        private string PhoneNumber1Field;

        [OptionalField()]
        private string PhoneNumber2Field;

        [OptionalField()]
        private string PostNameField;

        [OptionalField()]
        private string StreetField;

        [OptionalField()]
        private string ZipCodeField;

        /// <summary>
        /// Carries unknown members across a round trip, as in ADocumentHeader. Setting it raises no
        /// event.
        /// </summary>
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember()]
        public string Address2
        {
            get
            {
                return Address2Field;
            }
            set
            {
                // Reference comparison, the same rule used by every string setter in this class.
                if ((object.ReferenceEquals(Address2Field, value) != true))
                {
                    Address2Field = value;
                    RaisePropertyChanged("Address2");
                }
            }
        }

        [DataMember()]
        public string ApartmentNumber
        {
            get
            {
                return ApartmentNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(ApartmentNumberField, value) != true))
                {
                    ApartmentNumberField = value;
                    RaisePropertyChanged("ApartmentNumber");
                }
            }
        }

        [DataMember()]
        public string BuildingNumber
        {
            get
            {
                return BuildingNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(BuildingNumberField, value) != true))
                {
                    BuildingNumberField = value;
                    RaisePropertyChanged("BuildingNumber");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> BusinessEntity
        {
            get
            {
                return BusinessEntityField;
            }
            set
            {
                // Equals on bool? treats null, false and true as three distinct values.
                if ((BusinessEntityField.Equals(value) != true))
                {
                    BusinessEntityField = value;
                    RaisePropertyChanged("BusinessEntity");
                }
            }
        }

        [DataMember()]
        public string City
        {
            get
            {
                return CityField;
            }
            set
            {
                if ((object.ReferenceEquals(CityField, value) != true))
                {
                    CityField = value;
                    RaisePropertyChanged("City");
                }
            }
        }

        [DataMember()]
        public string Country
        {
            get
            {
                return CountryField;
            }
            set
            {
                if ((object.ReferenceEquals(CountryField, value) != true))
                {
                    CountryField = value;
                    RaisePropertyChanged("Country");
                }
            }
        }

        [DataMember()]
        public string CountryISO
        {
            get
            {
                return CountryISOField;
            }
            set
            {
                if ((object.ReferenceEquals(CountryISOField, value) != true))
                {
                    CountryISOField = value;
                    RaisePropertyChanged("CountryISO");
                }
            }
        }

        [DataMember()]
        public string CustomerCode
        {
            get
            {
                return CustomerCodeField;
            }
            set
            {
                // Same setter shape as the header's CustomerCode. Changing this one raises only on
                // the ACustomer instance, never on a document holding it.
                if ((object.ReferenceEquals(CustomerCodeField, value) != true))
                {
                    CustomerCodeField = value;
                    RaisePropertyChanged("CustomerCode");
                }
            }
        }

        [DataMember()]
        public Nullable<int> CustomerId
        {
            get
            {
                return CustomerIdField;
            }
            set
            {
                // Value comparison: null over null, or an id over the same id, raises nothing.
                if ((CustomerIdField.Equals(value) != true))
                {
                    CustomerIdField = value;
                    RaisePropertyChanged("CustomerId");
                }
            }
        }

        [DataMember()]
        public string CustomerNIP
        {
            get
            {
                return CustomerNIPField;
            }
            set
            {
                if ((object.ReferenceEquals(CustomerNIPField, value) != true))
                {
                    CustomerNIPField = value;
                    RaisePropertyChanged("CustomerNIP");
                }
            }
        }

        [DataMember()]
        public string CustomerNIPPrefix
        {
            get
            {
                return CustomerNIPPrefixField;
            }
            set
            {
                if ((object.ReferenceEquals(CustomerNIPPrefixField, value) != true))
                {
                    CustomerNIPPrefixField = value;
                    RaisePropertyChanged("CustomerNIPPrefix");
                }
            }
        }

        [DataMember()]
        public string CustomerName1
        {
            get
            {
                return CustomerName1Field;
            }
            set
            {
                if ((object.ReferenceEquals(CustomerName1Field, value) != true))
                {
                    CustomerName1Field = value;
                    RaisePropertyChanged("CustomerName1");
                }
            }
        }

        [DataMember()]
        public string CustomerName2
        {
            get
            {
                return CustomerName2Field;
            }
            set
            {
                if ((object.ReferenceEquals(CustomerName2Field, value) != true))
                {
                    CustomerName2Field = value;
                    RaisePropertyChanged("CustomerName2");
                }
            }
        }

        [DataMember()]
        public string CustomerName3
        {
            get
            {
                return CustomerName3Field;
            }
            set
            {
                if ((object.ReferenceEquals(CustomerName3Field, value) != true))
                {
                    CustomerName3Field = value;
                    RaisePropertyChanged("CustomerName3");
                }
            }
        }

        [DataMember()]
        public string CustomerREGON
        {
            get
            {
                return CustomerREGONField;
            }
            set
            {
                if ((object.ReferenceEquals(CustomerREGONField, value) != true))
                {
                    CustomerREGONField = value;
                    RaisePropertyChanged("CustomerREGON");
                }
            }
        }

        [DataMember()]
        public string Email
        {
            get
            {
                return EmailField;
            }
            set
            {
                if ((object.ReferenceEquals(EmailField, value) != true))
                {
                    EmailField = value;
                    RaisePropertyChanged("Email");
                }
            }
        }

        [DataMember()]
        public string Fax
        {
            get
            {
                return FaxField;
            }
            set
            {
                if ((object.ReferenceEquals(FaxField, value) != true))
                {
                    FaxField = value;
                    RaisePropertyChanged("Fax");
                }
            }
        }

        [DataMember()]
        public string GSM
        {
            get
            {
                return GSMField;
            }
            set
            {
                if ((object.ReferenceEquals(GSMField, value) != true))
                {
                    GSMField = value;
                    RaisePropertyChanged("GSM");
                }
            }
        }

        [DataMember()]
        public Nullable<bool> IsArchive
        {
            get
            {
                return IsArchiveField;
            }
            set
            {
                // A move from null to false raises "IsArchive", because Nullable<bool>.Equals
                // separates the two.
                if ((IsArchiveField.Equals(value) != true))
                {
                    IsArchiveField = value;
                    RaisePropertyChanged("IsArchive");
                }
            }
        }

        [DataMember()]
        public string PaymentFormName
        {
            get
            {
                return PaymentFormNameField;
            }
            set
            {
                if ((object.ReferenceEquals(PaymentFormNameField, value) != true))
                {
                    PaymentFormNameField = value;
                    RaisePropertyChanged("PaymentFormName");
                }
            }
        }

        [DataMember()]
        public string PhoneNumber1
        {
            get
            {
                return PhoneNumber1Field;
            }
            set
            {
                if ((object.ReferenceEquals(PhoneNumber1Field, value) != true))
                {
                    PhoneNumber1Field = value;
                    RaisePropertyChanged("PhoneNumber1");
                }
            }
        }

        [DataMember()]
        public string PhoneNumber2
        {
            get
            {
                return PhoneNumber2Field;
            }
            set
            {
                if ((object.ReferenceEquals(PhoneNumber2Field, value) != true))
                {
                    PhoneNumber2Field = value;
                    RaisePropertyChanged("PhoneNumber2");
                }
            }
        }

        [DataMember()]
        public string PostName
        {
            get
            {
                return PostNameField;
            }
            set
            {
                if ((object.ReferenceEquals(PostNameField, value) != true))
                {
                    PostNameField = value;
                    RaisePropertyChanged("PostName");
                }
            }
        }

        [DataMember()]
        public string Street
        {
            get
            {
                return StreetField;
            }
            set
            {
                if ((object.ReferenceEquals(StreetField, value) != true))
                {
                    StreetField = value;
                    RaisePropertyChanged("Street");
                }
            }
        }

        [DataMember()]
        public string ZipCode
        {
            get
            {
                return ZipCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(ZipCodeField, value) != true))
                {
                    ZipCodeField = value;
                    RaisePropertyChanged("ZipCode");
                }
            }
        }

        /// <summary>
        /// ACustomer has its own event and helper, independent of ADocumentHeader's. Listeners on a
        /// document do not hear customer edits.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same local-copy pattern as the header's helper. It is safe to call with no subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A code/value pair held in arrays on both ADocument and ADocumentItem. Nothing enforces
    /// unique codes within an array, so duplicates are sent exactly as given.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AAttribute", Namespace = "http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public class AAttribute : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Kept out of formatter serialization, as in the other classes.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private string AttributeCodeField;

        [OptionalField()]
        private string AttributeValueField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember()]
        public string AttributeCode
        {
            get
            {
                return AttributeCodeField;
            }
            set
            {
                // Reference comparison: an equal code held in a new string instance still raises
                // "AttributeCode".
                if ((object.ReferenceEquals(AttributeCodeField, value) != true))
                {
                    AttributeCodeField = value;
                    RaisePropertyChanged("AttributeCode");
                }
            }
        }

        [DataMember()]
        public string AttributeValue
        {
            get
            {
                return AttributeValueField;
            }
            set
            {
                // The value is free text with no link to AttributeCode. Changing one never touches
                // the other.
                if ((object.ReferenceEquals(AttributeValueField, value) != true))
                {
                    AttributeValueField = value;
                    RaisePropertyChanged("AttributeValue");
                }
            }
        }

        /// <summary>
        /// Each instance has its own event. A document does not forward attribute changes from its
        /// arrays.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One document line. Price, Quantity and the VAT members are stored independently; no line
    /// total or tax amount is computed here.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "ADocumentItem", Namespace = "http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public class ADocumentItem : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The extension bag is excluded from formatter serialization here as well.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private string ArticleCodeField;

        [OptionalField()]
        private string ArticleEanField;

        /// <summary>
        /// ArticleId, ArticleCode, ArticleEan and ArticleName are separate identifiers. Nothing
        /// checks that they refer to the same article.
        /// </summary>
        [OptionalField()]
        private Nullable<int> ArticleIdField;

        [OptionalField()]
        private string ArticleNameField;

        [OptionalField()]
        private AAttribute[] AttributeListField;

        [OptionalField()]
        private string CurrencyCodeField;

        [OptionalField()]
        private string ItemDescriptionField;

        /// <summary>
        /// Price and Quantity are nullable decimals, so "not given" stays distinct from zero.
        /// </summary>
        [OptionalField()]
        private Nullable<decimal> PriceField;

        [OptionalField()]
        private Nullable<decimal> QuantityField;

        /// <summary>
        /// Unlike Quantity, this is a plain bool: it starts false and is always sent.
        /// </summary>
        [OptionalField()]
        private bool QuantityRequiredField;

        [OptionalField()]
        private string UnitField;

        [OptionalField()]
        private string VatGroupField;

        /// <summary>
        /// A nullable byte holds 0 to 255. An int must be cast to assign it, and an unchecked cast
        /// wraps, so 300 becomes 44.
        /// </summary>
        [OptionalField()]
        private Nullable<byte> VatTypeField;

        /// <summary>
        /// Stored as given. Nothing here relates it to VatGroup or VatType.
        /// </summary>
        [OptionalField()]
        private Nullable<decimal> VatValueField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember()]
        public string ArticleCode
        {
            get
            {
                return ArticleCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(ArticleCodeField, value) != true))
                {
                    ArticleCodeField = value;
                    RaisePropertyChanged("ArticleCode");
                }
            }
        }

        [DataMember()]
        public string ArticleEan
        {
            get
            {
                return ArticleEanField;
            }
            set
            {
                if ((object.ReferenceEquals(ArticleEanField, value) != true))
                {
                    ArticleEanField = value;
                    RaisePropertyChanged("ArticleEan");
                }
            }
        }

        [DataMember()]
        public Nullable<int> ArticleId
        {
            get
            {
                return ArticleIdField;
            }
            set
            {
                if ((ArticleIdField.Equals(value) != true))
                {
                    ArticleIdField = value;
                    RaisePropertyChanged("ArticleId");
                }
            }
        }

        [DataMember()]
        public string ArticleName
        {
            get
            {
                return ArticleNameField;
            }
            set
            {
                if ((object.ReferenceEquals(ArticleNameField, value) != true))
                {
                    ArticleNameField = value;
                    RaisePropertyChanged("ArticleName");
                }
            }
        }

        [DataMember()]
        public AAttribute[] AttributeList
        {
            get
            {
                return AttributeListField;
            }
            set
            {
                // Reference comparison on the item's own array, which is separate from
                // ADocument.AttributeList even when both hold the same AAttribute objects.
                if ((AttributeListField != value))
                {
                    AttributeListField = value;
                    RaisePropertyChanged("AttributeList");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return CurrencyCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(CurrencyCodeField, value) != true))
                {
                    CurrencyCodeField = value;
                    RaisePropertyChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        public string ItemDescription
        {
            get
            {
                return ItemDescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(ItemDescriptionField, value) != true))
                {
                    ItemDescriptionField = value;
                    RaisePropertyChanged("ItemDescription");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Price
        {
            get
            {
                return PriceField;
            }
            set
            {
                // Decimal equality ignores scale, so 2m over 2.00m keeps the old value and raises
                // nothing.
                if ((PriceField.Equals(value) != true))
                {
                    PriceField = value;
                    RaisePropertyChanged("Price");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> Quantity
        {
            get
            {
                return QuantityField;
            }
            set
            {
                // Same value rule as Price. Null to 0 counts as a change; 0 to 0.0 does not.
                if ((QuantityField.Equals(value) != true))
                {
                    QuantityField = value;
                    RaisePropertyChanged("Quantity");
                }
            }
        }

        [DataMember()]
        public bool QuantityRequired
        {
            get
            {
                return QuantityRequiredField;
            }
            set
            {
                // A plain bool compared by value, so only a real flip between false and true
                // raises "QuantityRequired".
                if ((QuantityRequiredField.Equals(value) != true))
                {
                    QuantityRequiredField = value;
                    RaisePropertyChanged("QuantityRequired");
                }
            }
        }

        [DataMember()]
        public string Unit
        {
            get
            {
                return UnitField;
            }
            set
            {
                if ((object.ReferenceEquals(UnitField, value) != true))
                {
                    UnitField = value;
                    RaisePropertyChanged("Unit");
                }
            }
        }

        [DataMember()]
        public string VatGroup
        {
            get
            {
                return VatGroupField;
            }
            set
            {
                if ((object.ReferenceEquals(VatGroupField, value) != true))
                {
                    VatGroupField = value;
                    RaisePropertyChanged("VatGroup");
                }
            }
        }

        [DataMember()]
        public Nullable<byte> VatType
        {
            get
            {
                return VatTypeField;
            }
            set
            {
                // Compared by value through Nullable<byte>.Equals. Assigning 7 over 7 raises
                // nothing; null over 7 raises.
                if ((VatTypeField.Equals(value) != true))
                {
                    VatTypeField = value;
                    RaisePropertyChanged("VatType");
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> VatValue
        {
            get
            {
                return VatValueField;
            }
            set
            {
                if ((VatValueField.Equals(value) != true))
                {
                    VatValueField = value;
                    RaisePropertyChanged("VatValue");
                }
            }
        }

        /// <summary>
        /// The item's own event. Edits to items are not reported through the owning document's
        /// PropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same local-copy and null-check pattern as the other three helpers; it does nothing when
        /// there are no subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
