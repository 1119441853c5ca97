/*
 * Customer helpers that split tax numbers into a two-letter prefix and digits, and derive Status
 * and VatPayer from a status and tax-payer flag. They also set CustomerOrigin from the main
 * address country and build display strings. SetVatNumberAuto2 chains the split with the status
 * rule in one call. The _V1 and _V2 variants read VatNumber that is already stored, so
 * SetVatNumberAuto must run before them. Null and blank fields are skipped when text is built.
 */
using System;
using System.Linq;
using System.Text;
using TorvoVel.Enums;

namespace TorvoVel.Customer.Extensions
{
    public static class CustomerExtensions
    {
        /// <summary>
        /// A non-blank number ends as PodmiotGospodarczy with VatPayer true. A null or blank one
        /// ends as OdbiorcaFinalny with VatPayer false, because the flag passed always has a value.
        /// </summary>
        public static void SetVatNumberAuto2(this ICustomer customer, string vatNumber)
        {
            SetVatNumberAuto(customer, vatNumber);
            SetStatusAndTaxPayer(customer, CustomerStatuses.UnsetOrDefault, !String.IsNullOrWhiteSpace(vatNumber));
        }

        /// <summary>
        /// What is TaxID
        /// Numer NIP wraz z prefiksem unikalny numer identyfikacji podatkowej
        /// </summary>
        /// <param name="customer">Podmiot</param>
        /// <param name="vatNumber">VatID</param>
        public static void SetVatNumberAuto(this ICustomer customer, string vatNumber)
        {
            if (vatNumber != null)
            {
                // For example, "PL 123-456-32-18" becomes "PL1234563218", giving prefix "PL" and
                // number "1234563218". Only the first two characters are tested, so "P1234" keeps
                // no prefix. Input of exactly two letters such as "PL" stays whole as the number
                // with an empty prefix.
                var tempVatNumber = vatNumber.Replace("-", "").Replace(" ", "");

                if (tempVatNumber.Length > 2 && !char.IsNumber(tempVatNumber[0]) && !char.IsNumber(tempVatNumber[1]))
                {
                    customer.VatNumberPrefix = tempVatNumber.Substring(0, 2);
                    customer.VatNumber = tempVatNumber.Substring(2);
                }
                else
                {
                    customer.VatNumber = tempVatNumber;
                    customer.VatNumberPrefix = String.Empty;
                }
            }
            else
            {
                // Null input clears both fields to null, while an empty string sets both to empty
                // text.
                customer.VatNumber = null;
                customer.VatNumberPrefix = null;
            }
        }

        /// <summary>
        /// Same split rule as the customer overload, applied to the prefix and number of an
        /// address.
        /// </summary>
        public static void SetVatNumberAuto(this ICustomerAddress customerAddress, string vatNumber)
        {
            if (vatNumber != null)
            {
                var tempVatNumber = vatNumber.Replace("-", "").Replace(" ", "");

                if (tempVatNumber.Length > 2 && !char.IsNumber(tempVatNumber[0]) && !char.IsNumber(tempVatNumber[1]))
                {
                    customerAddress.VatNumberPrefix = tempVatNumber.Substring(0, 2);
                    customerAddress.VatNumber = tempVatNumber.Substring(2);
                }
                else
                {
                    customerAddress.VatNumber = tempVatNumber;
                    customerAddress.VatNumberPrefix = String.Empty;
                }
            } 
            else
            {
                customerAddress.VatNumber = null;
                customerAddress.VatNumberPrefix = null;
            }
        }

        public static void SetStatusAndTaxPayer(this ICustomer customer, CustomerStatuses status, bool? taxPayer)
        {
            switch (status)
            {
                // A final recipient is never a VAT payer, so the taxPayer argument is ignored
                // here.
                case CustomerStatuses.OdbiorcaFinalny:

                    customer.Status = status;
                    customer.VatPayer = false;
                    break;

                case CustomerStatuses.PodmiotGospodarczy:

                    customer.Status = status;
                    // A missing flag defaults to VatPayer true for a business entity.
                    customer.VatPayer = taxPayer.HasValue ? taxPayer.Value : true;
                    break;

                case CustomerStatuses.UnsetOrDefault:

                    // With a flag, the status is chosen from it: true gives PodmiotGospodarczy and
                    // false gives OdbiorcaFinalny. Without one, the status stays UnsetOrDefault
                    // and VatPayer is left as it was. Any status not listed in the switch changes
                    // nothing.
                    if(taxPayer.HasValue)
                    {
                        customer.Status = taxPayer.Value ? CustomerStatuses.PodmiotGospodarczy : CustomerStatuses.OdbiorcaFinalny;
                        customer.VatPayer = taxPayer.Value;
                    }
                    else
                    {
                        customer.Status = status;
                    }

                    break;
            }
        }

        public static void SetStatusAndTaxPayer_V1(this ICustomer customer)
        {
            SetStatusAndTaxPayer(customer, CustomerStatuses.UnsetOrDefault, !String.IsNullOrWhiteSpace(customer.VatNumber));
        }

        public static void SetStatusAndTaxPayer_V2(this ICustomer customer)
        {
            // Status is always PodmiotGospodarczy here. Only VatPayer follows whether VatNumber is
            // blank.
            if (String.IsNullOrWhiteSpace(customer.VatNumber))
                SetStatusAndTaxPayer(customer, CustomerStatuses.PodmiotGospodarczy, false);
            else 
                SetStatusAndTaxPayer(customer, CustomerStatuses.PodmiotGospodarczy, true);
        }

        public static void FixCustomerOrigin(this ICustomer customer, ICountryService countryService)
        {
            string countryCode = null;
            
            if (customer.AddressMain != null)
                countryCode = customer.AddressMain.CountryISO;
            
            // A missing main address or CountryISO leaves CustomerOrigin untouched. IsPL is asked
            // before IsUE, so a code matching both gives PL.
            if (countryCode != null)
            {
                if (countryService.IsPL(countryCode))
                    customer.CustomerOrigin = CustomerOrigins.PL;
                else
                    if (countryService.IsUE(countryCode))
                    customer.CustomerOrigin = CustomerOrigins.UE;
                else
                    customer.CustomerOrigin = CustomerOrigins.NonUE;
            }
        }

        public static string GetFullName(this ICustomer customer)
        {
            var nameList = new System.Collections.Generic.List<string>();
            if (!string.IsNullOrWhiteSpace(customer.Name1))
                nameList.Add(customer.Name1);

            if (!string.IsNullOrWhiteSpace(customer.Name2))
                nameList.Add(customer.Name2);

            if (!string.IsNullOrWhiteSpace(customer.Name3))
                nameList.Add(customer.Name3);

            // Non-blank names are joined by single spaces without trimming. When all are blank,
            // the result is empty.
            if (nameList.Any())
                return string.Join(" ", nameList);
            else
                return string.Empty;
        }

        public static string ToLongString(this ICustomer customer)
        {
            var sb = new StringBuilder();

            if(!string.IsNullOrWhiteSpace(customer.Code))
            {
                // A line break is added only before the second and later entries, so the text has
                // no leading or trailing newline.
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Kod: {0}", customer.Code);
            }

            if(!string.IsNullOrWhiteSpace(customer.Name1))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Nazwa: {0}", customer.Name1);
           }

            if(!string.IsNullOrWhiteSpace(customer.Name2))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("{0}", customer.Name2);
            }

            if(!string.IsNullOrWhiteSpace(customer.Name3))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("{0}", customer.Name3);
            }

            if(!string.IsNullOrWhiteSpace(customer.Login))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Login: {0}", customer.Login);
            }

            if(!string.IsNullOrWhiteSpace(customer.VatNumberPrefix) || !string.IsNullOrWhiteSpace(customer.VatNumber))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                // Prefix and number are printed back to back. A null prefix contributes nothing,
                // giving for example "NIP: PL1234563218".
                sb.AppendFormat("NIP: {0}{1}", customer.VatNumberPrefix, customer.VatNumber);
            }

            if(customer.CustomerType.HasValue)
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Typ kontrahenta: {0}", customer.CustomerType);
            }

            if(customer.EInvoice.HasValue)
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("E-Faktura: {0}", customer.EInvoice.Value ? "Tak" : "Nie");
            }

            if(!string.IsNullOrWhiteSpace(customer.Description))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.AppendFormat("Opis: {0}", customer.Description);
            }

            return sb.ToString();
        }
    }
}
