/*
 * Reads an XML file of customer addresses into a list of plain record objects. The static loader
 * walks each CustomerAddress element under the CustomerAddresses root and maps its children onto
 * public fields. Absent text elements become empty strings, and nested Code/Value pairs become
 * attribute lists. Any load or parse failure is rethrown as one exception, so callers get the
 * whole list or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RalroZa
{
    /// <summary>
    /// One address record per instance; all data sits in public fields that only the loader below
    /// fills in.
    /// </summary>
    public class CustomerAddress
    {
        /// <summary>
        /// Null when the AddressId element is missing or blank; non-numeric text makes int.Parse
        /// throw, which aborts the whole file load.
        /// </summary>
        public int? AddressId;
        public string CustomerCode;
        public string Code;
        public string NIP;
        public string NIPPrefix;
        public string Name1;
        public string Name2;
        public string Name3;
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
        public string Pesel;
        public string Province;
        public string County;
        public string Community;
        /// <summary>
        /// The loader sets IsArchive to false, never null, when its element is missing or blank,
        /// while IsShipment stays null in that case. Either flag is true only for "1" or "true" in
        /// any letter case, so "yes" gives false.
        /// </summary>
        public bool? IsArchive;
        public bool? IsShipment;

        /// <summary>
        /// Null when there is no AddressAttributes element, an empty list when it has no Attribute
        /// children. Every Attribute needs both Code and Value children, otherwise the resulting
        /// NullReferenceException is wrapped by the catch below.
        /// </summary>
        public List<Attribute> AttriubteList { get; set; }
        /// <summary>
        /// If the document root is not named CustomerAddresses, Element returns null and the
        /// chained call throws, which also ends up in the catch. CustomerCode comes from an XML
        /// attribute and every other value from a child element. Some element names differ from
        /// their fields: AddressCode fills Code, Nip fills NIP and Gsm fills GSM.
        /// </summary>
        public static List<CustomerAddress> LoadCustomerAddressList(string fileName)
        {
            try
            {
                // ToList runs the Select inside the try, so parse errors surface here and are
                // wrapped; a lazily returned sequence would throw later, outside this handler.
                return XDocument.Load(fileName).Element("CustomerAddresses").Elements("CustomerAddress").Select(_customerAddress => new CustomerAddress
                {
                    CustomerCode = _customerAddress.Attribute("CustomerCode") == null ? string.Empty : _customerAddress.Attribute("CustomerCode").Value,
                    AddressId = _customerAddress.Element("AddressId") != null && !string.IsNullOrWhiteSpace(_customerAddress.Element("AddressId").Value) ? int.Parse(_customerAddress.Element("AddressId").Value) : (int?)null,
                    Code = _customerAddress.Element("AddressCode") == null ? string.Empty : _customerAddress.Element("AddressCode").Value,
                    Address = _customerAddress.Element("Address") == null ? string.Empty : _customerAddress.Element("Address").Value,
                    Country = _customerAddress.Element("Country") == null ? string.Empty : _customerAddress.Element("Country").Value,
                    City = _customerAddress.Element("City") == null ? string.Empty : _customerAddress.Element("City").Value,
                    Name1 = _customerAddress.Element("Name1") == null ? string.Empty : _customerAddress.Element("Name1").Value,
                    Name2 = _customerAddress.Element("Name2") == null ? string.Empty : _customerAddress.Element("Name2").Value,
                    Name3 = _customerAddress.Element("Name3") == null ? string.Empty : _customerAddress.Element("Name3").Value,
                    NIP = _customerAddress.Element("Nip") == null ? string.Empty : _customerAddress.Element("Nip").Value,
                    NIPPrefix = _customerAddress.Element("NipPrefix") == null ? string.Empty : _customerAddress.Element("NipPrefix").Value,
                    Pesel = _customerAddress.Element("Pesel") == null ? string.Empty : _customerAddress.Element("Pesel").Value,
                    Province = _customerAddress.Element("Province") == null ? string.Empty : _customerAddress.Element("Province").Value,
                    County = _customerAddress.Element("County") == null ? string.Empty : _customerAddress.Element("County").Value,
                    Community = _customerAddress.Element("Community") == null ? string.Empty : _customerAddress.Element("Community").Value,
                    Email = _customerAddress.Element("Email") == null ? string.Empty : _customerAddress.Element("Email").Value,
                    GSM = _customerAddress.Element("Gsm") == null ? string.Empty : _customerAddress.Element("Gsm").Value,
                    Fax = _customerAddress.Element("Fax") == null ? string.Empty : _customerAddress.Element("Fax").Value,
                    IsArchive = _customerAddress.Element("IsArchive") != null && !string.IsNullOrWhiteSpace(_customerAddress.Element("IsArchive").Value) ? _customerAddress.Element("IsArchive").Value == "1" || _customerAddress.Element("IsArchive").Value.ToUpper() == "TRUE": false,
                    PhoneNumber1 = _customerAddress.Element("PhoneNumber1") == null ? string.Empty : _customerAddress.Element("PhoneNumber1").Value,
                    PhoneNumber2 = _customerAddress.Element("PhoneNumber2") == null ? string.Empty : _customerAddress.Element("PhoneNumber2").Value,
                    Street = _customerAddress.Element("Street") == null ? string.Empty : _customerAddress.Element("Street").Value,
                    ZipCode = _customerAddress.Element("ZipCode") == null ? string.Empty : _customerAddress.Element("ZipCode").Value,
                    IsShipment = _customerAddress.Element("IsShipment") != null && !string.IsNullOrWhiteSpace(_customerAddress.Element("IsShipment").Value) ? _customerAddress.Element("IsShipment").Value == "1" || _customerAddress.Element("IsShipment").Value.ToUpper() == "TRUE": (bool?)null,
                    AttriubteList = _customerAddress.Element("AddressAttributes") == null ? null : _customerAddress.Element("AddressAttributes").Elements("Attribute").Select(atr => new Attribute { Code = atr.Element("Code").Value, Value = atr.Element("Value").Value }).ToList()
                }).ToList();
            }
            catch(Exception e)
            {
                // Only the original message text is kept, behind a fixed prefix; the inner
                // exception and its type are not passed on.
                throw new Exception("Parsowanie XML: " + e.Message);
            }
        }
    }
}
