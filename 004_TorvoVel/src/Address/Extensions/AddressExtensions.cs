/*
 * Extension methods on IAddress that split a raw tax identifier into a country prefix and a
 * number, and build display strings from the street, building, flat and name fields.
 * SetVatNumberAuto writes to the address, while the other methods only read it.
 * GetStreetNameAndNumber combines the results of GetStreet1Street2 and GetBuildingNoFlatNo.
 */
using System;
using System.Linq;

namespace TorvoVel.Address.Extensions
{
    public static class AddressExtensions
    {
        /// <summary>
        /// Zapisuje do obiektu address dane o nr identyfikacyjnym (automatycznie wyciagajac prefix Country jesli taki jest w numerze przy okazji odcinajac myslniki i spacje)
        /// </summary>
        /// <param name="address"></param>
        /// <param name="vatNumber"></param>
        public static void SetVatNumberAuto(this IAddress address, string vatNumber)
        {
            // A null input sets both the number and the prefix to null. Any non-null input leaves
            // the prefix either two characters long or as an empty string.
            if (vatNumber != null)
            {
                string value = vatNumber.Replace("-", "").Replace(" ", "");

                // The first two characters become the prefix only when neither is numeric and at
                // least one character follows them. For example, "PL 123-456" becomes "PL123456",
                // giving prefix "PL" and number "123456", while "PL" alone stays whole as the
                // number with an empty prefix.
                if (value.Length > 2 && !char.IsNumber(value[0]) && !char.IsNumber(value[1]))
                {
                    address.VatNumberPrefix = value.Substring(0, 2);
                    address.VatNumber = value.Substring(2);
                }
                else
                {
                    address.VatNumber = value;
                    address.VatNumberPrefix = string.Empty;
                }
            }
            else
            {
                address.VatNumber = null;
                address.VatNumberPrefix = null;
            }
        }

        public static string GetBuildingNoFlatNo(this IAddress address)
        {
            // Blank parts are dropped before joining, so building "12" and flat "3" give "12/3", a
            // building alone gives "12", and a null address gives an empty string.
            return string.Join("/", (new string[] { address?.BuildingNo, address?.FlatNo }).Where(a => !string.IsNullOrWhiteSpace(a)));
        }

        public static string GetStreet1Street2(this IAddress address)
        {
            // Blank parts are kept here, and null parts join as empty strings, so a missing
            // Street2 leaves a trailing space.
            return string.Join(" ", new string[] { address?.Street1, address?.Street2 });
        }

        public static string GetStreetNameAndNumber(this IAddress address)
        {
            return string.Join(" ", new string[] { address?.GetStreet1Street2(), address?.GetBuildingNoFlatNo() });
        }

        public static string GetFullName(this IAddress address)
        {
            // Joining leaves a double space where a middle name is missing, and that is collapsed
            // before trimming. For example, Name1 "A", Name2 null and Name3 "B" give "A  B", which
            // becomes "A B".
            return string.Join(" ", new string[] { address?.Name1, address?.Name2, address?.Name3 })?.Replace("  ", " ")?.Trim();
        }
    }
}
