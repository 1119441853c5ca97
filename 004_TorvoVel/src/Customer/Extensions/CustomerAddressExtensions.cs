/*
 * Extension methods that write and read the two street lines of an ICustomerAddress.
 * SetStreetAddress builds line one from the street plus house and flat numbers and, when both
 * length limits are given, cuts the combined text across the two lines. GetFullStreetAddress joins
 * the lines back into one string.
 */
using System;

namespace TorvoVel.Customer.Extensions
{
    public static class CustomerAddressExtensions
    {
        public static void SetStreetAddress(this ICustomerAddress customerAddres, string street, string houseNb, string apartmentNb, string street2, int? Street1MaxLenght, int? Street2MaxLenght)
        {
            var tempStreet1 = street ?? string.Empty;
            var tempStreet2 = street2 ?? string.Empty;

            bool houseNbIsEmpty = string.IsNullOrWhiteSpace(houseNb);
            bool apartmentNbIsEmpty = string.IsNullOrWhiteSpace(apartmentNb);
            bool street2IsEmpty = string.IsNullOrWhiteSpace(tempStreet2);

            // The house and flat numbers are appended as " 12/3". The slash appears only when both
            // are present, so a flat number alone is glued directly to the street text.
            if (!houseNbIsEmpty) tempStreet1 += " " + houseNb;
            if (!houseNbIsEmpty && !apartmentNbIsEmpty) tempStreet1 += "/";
            if (!apartmentNbIsEmpty) tempStreet1 += apartmentNb;
            
            if (Street1MaxLenght.HasValue && Street2MaxLenght.HasValue)
            {
                // Splitting happens only if either line is over its limit. For example, with
                // "Main", "12", "3", no street2 and limits 4 and 10, the joined text is "Main 12/3
                // ", so Street1 becomes "Main" and Street2 " 12/3 ". Spaces are not trimmed, and
                // any excess beyond Street2's limit is dropped.
                if (tempStreet1.Length > Street1MaxLenght.Value || tempStreet2.Length > Street2MaxLenght.Value)
                {
                    // split street to address lines
                    var fullAddress = tempStreet1 + " " + tempStreet2;
                    tempStreet1 = fullAddress.Substring(0, Math.Min(Street1MaxLenght.Value, fullAddress.Length));
                    tempStreet2 = fullAddress.Length > Street1MaxLenght.Value ? fullAddress.Substring(Street1MaxLenght.Value) : string.Empty;

                    if (tempStreet2.Length > Street2MaxLenght.Value)
                        tempStreet2 = tempStreet2.Substring(0, Street2MaxLenght.Value);
                }
            }
            else
            {
                // Giving exactly one of the two limits throws NotImplementedException. Giving
                // neither stores the lines uncut.
                if ((Street1MaxLenght.HasValue == false && Street2MaxLenght.HasValue == true) || (Street1MaxLenght.HasValue == true && Street2MaxLenght.HasValue == false))
                    throw new NotImplementedException();
            }

            customerAddres.Street1 = tempStreet1;
            customerAddres.Street2 = tempStreet2;
        }

        public static string GetFullStreetAddress(this ICustomerAddress customerAddress)
        {
            // string.Format turns null lines into empty text, and Trim removes the joining space
            // when either line is empty.
            return string.Format("{0} {1}", customerAddress.Street1, customerAddress.Street2).Trim();
        }
    }
}
