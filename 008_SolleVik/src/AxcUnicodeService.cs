/*
 * Replaces non-ASCII characters with ASCII approximations using UnidecodeSharpFork. It works on a
 * single string or on the text fields of customer, contact, address, attribute and document-order
 * objects. The object overloads overwrite their fields in place through the string overload. The
 * customer overload hands each nested part to the other overloads, and each part is gated by its
 * own AxcSettings flag.
 */
using UnidecodeSharpFork;

namespace SolleVik
{
    public static class AxcUnicodeService
    {
        /// <summary>
        /// Konwertuje ciąg znakow z UNICODE na ciąg znaków dostepnych w kodowaniu INT8 
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Decode(string input)
        {
            // Null, empty or whitespace-only input is returned unchanged. Otherwise, for example,
            // "Łódź" becomes "Lodz".
            if (!string.IsNullOrWhiteSpace(input)) return UnidecodeSharpFork.Unidecoder.Unidecode(input);
            else return input;
        }

        /// <summary>
        /// Each part is converted only when its AxcSettings flag is on. Lists are skipped when
        /// null, but AddressMain is passed on without a check, so it must be non-null while
        /// UniDecode_Customer_AddressMain is set.
        /// </summary>
        public static void Decode(AxcCustomer customer)
        {
            //Dodatkowe adresy
            if (AxcSettings.UniDecode_Customer_AdditionalAddresses && customer.AdditionalAddresses != null)
            {
                // ForEach changes each element in place; the list itself is not replaced.
                customer.AdditionalAddresses.ForEach((a) => Decode(a));
            }
            //adres główny
            if (AxcSettings.UniDecode_Customer_AddressMain)
            {
                Decode(customer.AddressMain);
            }
            //kontakt
            if (AxcSettings.UniDecode_Customer_ContactList && customer.ContactList != null)
            {
                customer.ContactList.ForEach((c) => Decode(c));
            }
            //atrybuty
            if (AxcSettings.UniDecode_Customer_AttributeList && customer.AttributeList != null)
            {
                customer.AttributeList.ForEach((a) => Decode(a));
            }
            //klient
            if (AxcSettings.UniDecode_Customer_MainData)
            {
                // Each field is reassigned because the string overload returns a new string rather
                // than changing its argument.
                customer.Description = Decode(customer.Description);
                customer.Nip = Decode(customer.Nip);
                customer.NipPrefix = Decode(customer.NipPrefix);
                customer.Pesel = Decode(customer.Pesel);
                customer.Regon = Decode(customer.Regon);
                customer.Name1 = Decode(customer.Name1);
                customer.Name2 = Decode(customer.Name2);
                customer.Name3 = Decode(customer.Name3);
            }
        }

        /// <summary>
        /// The contact, address and attribute overloads do not check their argument for null and
        /// read no settings flag, so the caller decides whether they run.
        /// </summary>
        public static void Decode(AxcCustomerContact contact)
        {
            contact.MobilePhone = Decode(contact.MobilePhone);
            contact.Note = Decode(contact.Note);
            contact.NameAndSurname = Decode(contact.NameAndSurname);
            contact.Phone = Decode(contact.Phone);
            contact.Title = Decode(contact.Title);
        }

        public static void Decode(AxcCustomerAddress address)
        {
            address.City = Decode(address.City);
            address.Code = Decode(address.Code);
            address.Community = Decode(address.Community);
            address.Country = Decode(address.Country);
            address.District = Decode(address.District);
            address.FAX = Decode(address.FAX);
            address.GLN = Decode(address.GLN);
            address.GSM = Decode(address.GSM);
            address.Name1 = Decode(address.Name1);
            address.Name2 = Decode(address.Name2);
            address.Name3 = Decode(address.Name3);
            address.PhoneNumber1 = Decode(address.PhoneNumber1);
            address.PhoneNumber2 = Decode(address.PhoneNumber2);
            address.Province = Decode(address.Province);
            address.Regon = Decode(address.Regon);
            address.Street1 = Decode(address.Street1);
            address.Street2 = Decode(address.Street2);
            address.ZipCode = Decode(address.ZipCode);
        }

        public static void Decode(AxcAttribute attribute)
        {
            attribute.Value = Decode(attribute.Value);
        }

        public static void Decode(AxcDocumentOrder documentOrder)
        {
            // The description is converted regardless of settings; only the attributes depend on
            // UniDecode_DocumentOrder.
            documentOrder.Description = AxcUnicodeService.Decode(documentOrder.Description);
            if (AxcSettings.UniDecode_DocumentOrder)
            {
                if (documentOrder.Attributes != null)
                {
                    documentOrder.Attributes.ForEach(attribute => AxcUnicodeService.Decode(attribute));
                }
            }
        }

    }
}
