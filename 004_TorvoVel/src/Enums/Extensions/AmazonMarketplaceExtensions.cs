/*
 * Maps marketplace values to strings. Identifiers, country codes and URLs are read by reflection
 * from the StringValueAttribute on each enum member: StringValue is the marketplace id,
 * StringValue2 is the country code and StringValue3 is the URL. The int overloads scan every
 * defined value and return an empty string when nothing matches. Shop domains come from a fixed
 * switch in ShopUrl, and MarketplaceName strips the scheme from that result.
 */
using System.Linq;

namespace TorvoVel.Enums.Extensions
{
    public static class AmazonMarketplaceExtensions
    {
        /// <summary>
        /// Example: an int that matches no defined member returns an empty string instead of
        /// throwing.
        /// </summary>
        public static string GetUrl(this int enumId)
        {
            var enumValues = EnumExtensions.GetValues<AmazonMarketplace>();
            foreach (var e in enumValues)
                if (enumId == (int)e)
                    return EnumExtensions.GetStringValue3(e);

            return string.Empty;
        }

        /// <summary>
        /// Returns the attribute's first string value for the matching member.
        /// </summary>
        public static string GetMarketplaceId(this int enumId)
        {
            var enumValues = EnumExtensions.GetValues<AmazonMarketplace>();
            foreach (var e in enumValues)
                if (enumId == (int)e)
                    return EnumExtensions.GetStringValue(e);

            return string.Empty;
        }

        /// <summary>
        /// Goes through the int overload, so an undefined value yields an empty string.
        /// </summary>
        public static string GetMarketplaceId(this AmazonMarketplace marketplace)
        {
            return GetMarketplaceId((int)marketplace);
        }

        /// <summary>
        /// The value must be a defined member that carries StringValueAttribute. For an undefined
        /// value, ToString gives a number and GetMember finds nothing, so First throws.
        /// </summary>
        public static string CountryCode(this AmazonMarketplace marketplace)
        {
            var fi = marketplace.GetType().GetMember(marketplace.ToString()).First();
            var attr = fi.GetCustomAttributes(typeof(StringValueAttribute), false).FirstOrDefault() as StringValueAttribute;
            return attr.StringValue2;
        }

        /// <summary>
        /// Uses the same reflection lookup and preconditions as CountryCode, returning the first
        /// string slot.
        /// </summary>
        public static string ForeignId(this AmazonMarketplace marketplace)
        {
            var fi = marketplace.GetType().GetMember(marketplace.ToString()).First();
            var attr = fi.GetCustomAttributes(typeof(StringValueAttribute), false).FirstOrDefault() as StringValueAttribute;
            return attr.StringValue;
        }

        /// <summary>
        /// Reads the same third string slot as GetUrl, but through direct reflection instead of a
        /// scan.
        /// </summary>
        public static string Url(this AmazonMarketplace marketplace)
        {
            var fi = marketplace.GetType().GetMember(marketplace.ToString()).First();
            var attr = fi.GetCustomAttributes(typeof(StringValueAttribute), false).FirstOrDefault() as StringValueAttribute;
            return attr.StringValue3;
        }

        /// <summary>
        /// Any marketplace not listed falls back to ".com", the same as UnitedStatesOfAmerica.
        /// </summary>
        public static string ShopUrl(this AmazonMarketplace AmazonMarketplace)
        {
            var url = "https://amazon";
            switch (AmazonMarketplace)
            {
                case AmazonMarketplace.Spain:
                    return url + ".es";
                case AmazonMarketplace.UnitedKingdom:
                    return url + ".co.uk";
                case AmazonMarketplace.France:
                    return url + ".fr";
                case AmazonMarketplace.Belgium:
                    return url + ".com.be";
                case AmazonMarketplace.Netherlands:
                    return url + ".nl";
                case AmazonMarketplace.Germany:
                    return url + ".de";
                case AmazonMarketplace.Italy:
                    return url + ".it";
                case AmazonMarketplace.Sweden:
                    return url + ".se";
                case AmazonMarketplace.Poland:
                    return url + ".pl";
                case AmazonMarketplace.Egypt:
                    return url + ".eg";
                case AmazonMarketplace.Turkey:
                    return url + ".com.tr";
                case AmazonMarketplace.SaudiArabia:
                    return url + ".sa";
                case AmazonMarketplace.UnitedArabEmirates:
                    return url + ".ae";
                case AmazonMarketplace.India:
                    return url + ".in";
                case AmazonMarketplace.Canada:
                    return url + ".ca";
                case AmazonMarketplace.UnitedStatesOfAmerica:
                    return url + ".com";
                case AmazonMarketplace.Mexico:
                    return url + ".com.mx";
                case AmazonMarketplace.Brazil:
                    return url + ".com.br";
                case AmazonMarketplace.Singapore:
                    return url + ".sg";
                case AmazonMarketplace.Australia:
                    return url + ".com.au";
                case AmazonMarketplace.Japan:
                    return url + ".co.jp";
                default:
                    return url + ".com";
            }
        }

        public static string MarketplaceName(this AmazonMarketplace marketplace)
        {
            var url = marketplace.ShopUrl();
            var fullname = url.Replace("https://", string.Empty);
            return fullname;
        }
    }
}
