/*
 * Reads customer records from an XML file into Customer objects: a flat set of public fields plus
 * nested persons, an assistant, a type, regions, groups and code/value attributes.
 * LoadCustomerList is the only behaviour. It loads the whole document, walks each Customer child
 * of the Customers root, and fills one object per element in a single object initializer. Each
 * field follows one of a few conversion rules. Missing text becomes an empty string or null,
 * numbers are parsed or left null, and flags accept "1" and sometimes "TRUE". A malformed number,
 * a malformed date or a missing required child aborts the whole load with an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RalroZa {
    /// <summary>
    /// Plain data holder with no validation; every value is whatever LoadCustomerList or a caller
    /// assigns, and fields left unset keep their type defaults.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Null when the CustomerId element is absent or holds only whitespace; otherwise parsed
        /// with int.Parse, so text such as "A12" throws and stops the whole load.
        /// </summary>
        public int? CustomerId;

        /// <summary>
        /// AtomStoreId, CustomerCode, the three name parts, NIP and NIP prefix become an empty
        /// string, not null, when their element is missing; present text is copied untrimmed, so a
        /// code written as " 7 " keeps its spaces.
        /// </summary>
        public string AtomStoreId;
        public string CustomerCode;
        public string CustomerName1;
        public string CustomerName2;
        public string CustomerName3;
        /// <summary>
        /// The only field LoadCustomerList never assigns, so every loaded customer carries
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdate;
        public string CustomerNIP;
        public string CustomerNIPPrefix;
        /// <summary>
        /// DeliveryTypeName and DeliveryTypeDescription fall back to an empty string;
        /// DeliveryTypeId is null for a missing or blank element and goes through Convert.ToInt32
        /// otherwise.
        /// </summary>
        public string DeliveryTypeName;
        public string DeliveryTypeDescription;
        public int? DeliveryTypeId;
        /// <summary>
        /// Only 1 and 2 survive loading: the text is trimmed first, so " 2 " gives 2, while "3",
        /// "0" or "x" all give null rather than an error.
        /// </summary>
        public int? Status;
        /// <summary>
        /// Null when there is no Persons element; a Persons element without Person children yields
        /// an empty array, and Person children of every Persons element are collected. Person text
        /// fields turn blank values into null, unlike the customer's own strings. Lp is parsed with
        /// int.Parse. The four person flags are true only for exactly "1" and false otherwise,
        /// including when missing, so they never come out null.
        /// </summary>
        public Person[] Persons { get; set; }
        /// <summary>
        /// Province, County, Community, Regon, Pesel and Kind are null when their element is
        /// missing, unlike the address and contact strings, which become empty; an element that is
        /// present but empty still gives an empty string.
        /// </summary>
        public string Province;
        public string County;
        public string Community;
        public string Regon;
        public string Pesel;
        /// <summary>
        /// IsSupplier and IsRecipient are null only when the element is absent; if present, exactly
        /// "1" is true and anything else, including "true" or an empty element, is false.
        /// </summary>
        public bool? IsSupplier;
        public bool? IsRecipient;
        public string Kind;
        /// <summary>
        /// Built from the first CustomerAssistant element only. Its From, To and Employee children
        /// must all exist or the load throws. A blank From becomes today's date, a blank To becomes
        /// null, and non-blank dates are parsed with Convert.ToDateTime under the current culture.
        /// </summary>
        public CustomerAssistant CustomerAssistant { get; set; }
        /// <summary>
        /// Text of every Region child under any CustomerRegions element, in document order; null
        /// without a CustomerRegions element and empty when there are no Region children.
        /// </summary>
        public List<string> CustomerRegions { get; set; }
        /// <summary>
        /// Taken from the first CustomerType element; each of its six numeric entries is null when
        /// missing or blank and parsed with int.Parse otherwise, so non-numeric text throws.
        /// </summary>
        public CustomerType CustomerType { get; set; }
        /// <summary>
        /// Same rule as CustomerRegions, collecting the text of Group children under
        /// CustomerGroups.
        /// </summary>
        public List<string> CustomerGroups { get; set; }
        /// <summary>
        /// Country, City, ZipCode, Street, Address, both phone numbers, GSM, Email and Fax default
        /// to an empty string when their element is missing, and keep present text as written.
        /// </summary>
        public string Country;
        public string City;
        public string ZipCode;
        public string Street;
        public string Address;
        public string PhoneNumber1;
        public string PhoneNumber2;
        public string GSM;
        public string Email;
        public string Fax;
        /// <summary>
        /// IsArchive and TransactionLocked are true for "1" or any casing of "TRUE" and false for
        /// missing, blank or other text; the value is not trimmed, so " 1" counts as false.
        /// </summary>
        public bool IsArchive;
        public bool TransactionLocked;
        /// <summary>
        /// Empty string when the PaymentFormName element is missing, matching the other contact and
        /// address strings.
        /// </summary>
        public string PaymentFormName;
        /// <summary>
        /// PaymentDate, PaymentFormId and PriceTypeId share DeliveryTypeId's rule: null for missing
        /// or whitespace text, Convert.ToInt32 otherwise, so "14" gives 14 and "14 days" throws.
        /// </summary>
        public int? PaymentDate; 
        public int? PaymentFormId;
        public int? PriceTypeId;
        /// <summary>
        /// Vat and AllowEdit use the same "1" or "TRUE" test as IsArchive, but a missing or blank
        /// element yields null instead of false, so three states can come out.
        /// </summary>
        public bool? Vat;
        public bool? AllowEdit;

        /// <summary>
        /// Backing store for AttriubteList; the property adds no logic of its own.
        /// </summary>
        private List<Attribute> _attriubteList;

        /// <summary>
        /// Null when the customer has no Attributes element. Otherwise it gathers Attribute
        /// children of all Attributes elements into Code/Value pairs in document order. Each
        /// Attribute must contain Code and Value children, or the whole load throws.
        /// </summary>
        public List<Attribute> AttriubteList
        {
            get { return _attriubteList; }
            set { _attriubteList = value; }
        }

        /// <summary>
        /// Loads the whole file with XDocument.Load, so file and XML errors surface as exceptions
        /// from here. Each field expression looks its element up again by name, so element order
        /// inside a Customer does not matter. When a name repeats, only the first element counts
        /// for single values, while list values collect from every matching element.
        /// </summary>
        public static List<Customer> LoadCustomerList(string fileName)
        {
            // The root must be named Customers, otherwise Element returns null and the next call
            // throws. ToList runs the projection at once, so every conversion error is raised
            // inside this call. The caller receives either a complete list in document order or no
            // list at all.
            return
                XDocument.Load(fileName)
                    .Element("Customers")
                    .Elements("Customer")
                    .Select(_customer => new Customer
                    {
                        CustomerId =
                            _customer.Element("CustomerId") != null 
                            && !string.IsNullOrWhiteSpace(_customer.Element("CustomerId").Value)
                                ? int.Parse(_customer.Element("CustomerId").Value): (int?) null,
                        CustomerCode =
                            _customer.Element("CustomerCode") == null ? string.Empty : _customer.Element("CustomerCode").Value,
                        Address =
                            _customer.Element("Address") == null ? string.Empty : _customer.Element("Address").Value,
                        AtomStoreId =
                            _customer.Element("AtomStoreId") == null ? string.Empty : _customer.Element("AtomStoreId").Value,
                        Country =
                            _customer.Element("Country") == null ? string.Empty : _customer.Element("Country").Value,
                        City = _customer.Element("City") == null ? string.Empty : _customer.Element("City").Value,
                        CustomerName1 =
                            _customer.Element("CustomerName1") == null ? string.Empty : _customer.Element("CustomerName1").Value,
                        CustomerName2 =
                            _customer.Element("CustomerName2") == null ? string.Empty : _customer.Element("CustomerName2").Value,
                        CustomerName3 =
                            _customer.Element("CustomerName3") == null ? string.Empty : _customer.Element("CustomerName3").Value,

                        CustomerNIP =
                            _customer.Element("CustomerNIP") == null ? string.Empty : _customer.Element("CustomerNIP").Value,
                        CustomerNIPPrefix =
                            _customer.Element("CustomerNIPPrefix") == null
                                ? string.Empty
                                : _customer.Element("CustomerNIPPrefix").Value,

                        DeliveryTypeDescription =
                            _customer.Element("DeliveryTypeDescription") == null
                                ? string.Empty
                                : _customer.Element("DeliveryTypeDescription").Value,
                        DeliveryTypeId =
                            _customer.Element("DeliveryTypeId") != null && !string.IsNullOrWhiteSpace(_customer.Element("DeliveryTypeId").Value) ?
                            Convert.ToInt32(_customer.Element("DeliveryTypeId").Value): (int?)null,
                        DeliveryTypeName =
                            _customer.Element("DeliveryTypeName") == null
                                ? string.Empty
                                : _customer.Element("DeliveryTypeName").Value,
                        Email = _customer.Element("Email") == null ? string.Empty : _customer.Element("Email").Value,
                        GSM = _customer.Element("GSM") == null ? string.Empty : _customer.Element("GSM").Value,

                        Fax = _customer.Element("Fax") == null ? string.Empty : _customer.Element("Fax").Value,
                        IsArchive =  _customer.Element("IsArchive") != null && !string.IsNullOrWhiteSpace(_customer.Element("IsArchive").Value) ?
                            (_customer.Element("IsArchive").Value == "1" || _customer.Element("IsArchive").Value.ToUpper() == "TRUE"? true : false) : false,


                        PaymentDate = _customer.Element("PaymentDate") != null && !string.IsNullOrWhiteSpace(_customer.Element("PaymentDate").Value) ?
                        Convert.ToInt32(_customer.Element("PaymentDate").Value) : (int?)null,
                        PaymentFormId = _customer.Element("PaymentFormId") != null && !string.IsNullOrWhiteSpace(_customer.Element("PaymentFormId").Value) ?
                        Convert.ToInt32(_customer.Element("PaymentFormId").Value) : (int?)null,


                        PaymentFormName =
                            _customer.Element("PaymentFormName") == null
                                ? string.Empty
                                : _customer.Element("PaymentFormName").Value,
                        PhoneNumber1 =
                            _customer.Element("PhoneNumber1") == null ? string.Empty : _customer.Element("PhoneNumber1").Value,
                        PhoneNumber2 =
                            _customer.Element("PhoneNumber2") == null ? string.Empty : _customer.Element("PhoneNumber2").Value,
                        Street = _customer.Element("Street") == null ? string.Empty : _customer.Element("Street").Value,
                        ZipCode = _customer.Element("ZipCode") == null ? string.Empty : _customer.Element("ZipCode").Value,
                        PriceTypeId = _customer.Element("PriceTypeId") != null && !string.IsNullOrWhiteSpace(_customer.Element("PriceTypeId").Value) ?
                        Convert.ToInt32(_customer.Element("PriceTypeId").Value) : (int?)null,
                        TransactionLocked = _customer.Element("TransactionLocked") != null && !string.IsNullOrWhiteSpace(_customer.Element("TransactionLocked").Value) ?
                            (_customer.Element("TransactionLocked").Value == "1" || _customer.Element("TransactionLocked").Value.ToUpper() == "TRUE" ? true : false) : false,
                        Vat = _customer.Element("Vat") != null && !string.IsNullOrWhiteSpace(_customer.Element("Vat").Value) ?
                            (_customer.Element("Vat").Value == "1" || _customer.Element("Vat").Value.ToUpper() == "TRUE" ? true : false) : (bool?)null,
                        AllowEdit = _customer.Element("AllowEdit") != null && !string.IsNullOrWhiteSpace(_customer.Element("AllowEdit").Value) ?
                            (_customer.Element("AllowEdit").Value == "1" || _customer.Element("AllowEdit").Value.ToUpper() == "TRUE" ? true : false) : (bool?)null,


                        AttriubteList = _customer.Element("Attributes") == null
                           ? null
                           : _customer.Elements("Attributes")
                               .Elements("Attribute")
                               .Select(ar => new Attribute()
                               {
                                   Code = ar.Element("Code").Value,
                                   Value = ar.Element("Value").Value
                               })
                               .ToList(),
                        Province =
                            _customer.Element("Province") == null
                                ? null
                                : _customer.Element("Province").Value,
                        County =
                            _customer.Element("County") == null
                                ? null
                                : _customer.Element("County").Value,
                        Community =
                            _customer.Element("Community") == null 
                                ? null
                                : _customer.Element("Community").Value,
                        Regon =
                            _customer.Element("Regon") == null
                                ? null
                                : _customer.Element("Regon").Value,
                        Pesel =
                            _customer.Element("Pesel") == null
                                ? null
                                : _customer.Element("Pesel").Value,
                        Kind =
                            _customer.Element("Kind") == null
                                ? null
                                : _customer.Element("Kind").Value,
                        IsSupplier = _customer.Element("IsSupplier") == null
                                ? (bool?) null
                                : (_customer.Element("IsSupplier").Value == "1") ? true : false,
                        IsRecipient = _customer.Element("IsRecipient") == null
                                ? (bool?) null
                                : (_customer.Element("IsRecipient").Value == "1") ? true : false,
                        Status = _customer.Element("Status") != null && !string.IsNullOrWhiteSpace(_customer.Element("Status").Value) ?
                                _customer.Element("Status").Value.Trim() =="1"?1: _customer.Element("Status").Value.Trim() == "2" ? 2: (int?)null : (int?)null,

                        Persons = _customer.Element("Persons") == null || _customer.Element("Persons").Elements("Person") == null
                      ? null


                      : _customer.Elements("Persons")
                          .Elements("Person")
                          .Select(per => new Person
                          {


                              Lp = per.Element("Lp") != null && !string.IsNullOrWhiteSpace(per.Element("Lp").Value)
                                  ? (int?)int.Parse(per.Element("Lp").Value) : null,
                              Name = per.Element("Name") == null || string.IsNullOrWhiteSpace(per.Element("Name").Value)
                                  ? null
                                  : per.Element("Name").Value,
                              Title = per.Element("Title") == null || string.IsNullOrWhiteSpace(per.Element("Title").Value)
                                  ? null
                                  : per.Element("Title").Value,
                              Department = per.Element("Department") == null || string.IsNullOrWhiteSpace(per.Element("Department").Value)
                                  ? null
                                  : per.Element("Department").Value,
                              Workplace = per.Element("Workplace") == null || string.IsNullOrWhiteSpace(per.Element("Workplace").Value)
                                  ? null
                                  : per.Element("Workplace").Value,
                              Role = per.Element("Role") == null || string.IsNullOrWhiteSpace(per.Element("Role").Value)
                                  ? null
                                  : per.Element("Role").Value,
                              Phone1 = per.Element("Phone1") == null || string.IsNullOrWhiteSpace(per.Element("Phone1").Value)
                                  ? null
                                  : per.Element("Phone1").Value,
                              Phone2 = per.Element("Phone2") == null || string.IsNullOrWhiteSpace(per.Element("Phone2").Value)
                                  ? null
                                  : per.Element("Phone2").Value,
                              Notes = per.Element("Notes") == null || string.IsNullOrWhiteSpace(per.Element("Notes").Value)
                                  ? null
                                  : per.Element("Notes").Value,
                              Mail = per.Element("Mail") == null || string.IsNullOrWhiteSpace(per.Element("Mail").Value)
                                  ? null
                                  : per.Element("Mail").Value,
                              Fax = per.Element("Fax") == null || string.IsNullOrWhiteSpace(per.Element("Fax").Value)
                                  ? null
                                  : per.Element("Fax").Value,
                              ReceiveDocs = per.Element("ReceiveDocs") == null || string.IsNullOrWhiteSpace(per.Element("ReceiveDocs").Value)
                                  ? (bool?)false
                                  : per.Element("ReceiveDocs").Value =="1"? true: false,
                            PlaceOrders = per.Element("PlaceOrders") == null || string.IsNullOrWhiteSpace(per.Element("PlaceOrders").Value)
                                  ? (bool?)false
                                  : per.Element("PlaceOrders").Value == "1" ? true : false,
                            AuthorizedToContacts = per.Element("AuthorizedToContacts") == null || string.IsNullOrWhiteSpace(per.Element("AuthorizedToContacts").Value)
                                  ? (bool?)false
                                  : per.Element("AuthorizedToContacts").Value == "1" ? true : false,
                            IsArchive = per.Element("IsArchive") == null || string.IsNullOrWhiteSpace(per.Element("IsArchive").Value)
                                  ? (bool?)false
                                  : per.Element("IsArchive").Value == "1" ? true : false,
                              AttriubteList = per.Element("Attributes") == null
                           ? null
                           : per.Elements("Attributes")
                               .Elements("Attribute")
                               .Select(pAtr => new Attribute()
                               {
                                   Code = pAtr.Element("Code").Value,
                                   Value = pAtr.Element("Value").Value
                               })
                               .ToList()

                          })
                          .ToArray(),

                    CustomerAssistant = _customer.Element("CustomerAssistant") == null
                                    ? null
                                    : _customer.Elements("CustomerAssistant")
                                        .Select(asis => new CustomerAssistant()
                                        {
                                            DateFrom = string.IsNullOrWhiteSpace(asis.Element("From").Value) ? DateTime.Today : Convert.ToDateTime(asis.Element("From").Value),
                                            DateTo = !string.IsNullOrWhiteSpace(asis.Element("To").Value) ? Convert.ToDateTime(asis.Element("To").Value) : (DateTime?)null,
                                            Employee = asis.Element("Employee").Value
                                        })
                                        .FirstOrDefault(),

                    CustomerRegions =
                        _customer.Element("CustomerRegions") == null ? null :
                        _customer.Elements("CustomerRegions").Elements("Region")
                        .Select(cusReg => cusReg.Value)
                        .ToList(),
                    CustomerType = _customer.Element("CustomerType")==null?null : 
                        _customer.Elements("CustomerType")
                             .Select(cusType => new CustomerType()
                             {
                                 Type = cusType.Element("Type") != null && !string.IsNullOrWhiteSpace(cusType.Element("Type").Value)
                                            ? int.Parse(cusType.Element("Type").Value) : (int?)null,
                                 VatPayer = cusType.Element("VatPayer") != null && !string.IsNullOrWhiteSpace(cusType.Element("VatPayer").Value)
                                            ? int.Parse(cusType.Element("VatPayer").Value) : (int?)null,
                                 Bankruptcy = cusType.Element("Bankruptcy") != null && !string.IsNullOrWhiteSpace(cusType.Element("Bankruptcy").Value)
                                            ? int.Parse(cusType.Element("Bankruptcy").Value) : (int?)null,
                                 LinkedUnit = cusType.Element("LinkedUnit") != null && !string.IsNullOrWhiteSpace(cusType.Element("LinkedUnit").Value)
                                          ? int.Parse(cusType.Element("LinkedUnit").Value) : (int?)null,
                                 BuyerAsTaxpayer = cusType.Element("BuyerAsTaxpayer") != null && !string.IsNullOrWhiteSpace(cusType.Element("BuyerAsTaxpayer").Value)
                                          ? int.Parse(cusType.Element("BuyerAsTaxpayer").Value) : (int?)null,
                                 Farmer = cusType.Element("Farmer") != null && !string.IsNullOrWhiteSpace(cusType.Element("Farmer").Value)
                                            ? int.Parse(cusType.Element("Farmer").Value) : (int?)null
                             }).FirstOrDefault(),
                    CustomerGroups =
                        _customer.Element("CustomerGroups") == null
                            ? null
                            : _customer.Elements("CustomerGroups").Elements("Group")
                                .Select(cusG => cusG.Value)
                                .ToList()
                    }).ToList();
        }
    }
}
