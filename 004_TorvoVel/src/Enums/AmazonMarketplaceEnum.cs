
/*
 * Maps marketplaces to StringValue data in the order country code, marketplace identifier, service
 * endpoint. Members are numbered from 0, so a default value reads as Brazil. For the countries
 * both enums share, the identifiers match those in AmazonMarketplace, but this list adds China and
 * lacks Belgium, Sweden and Poland.
 */
namespace TorvoVel.Enums
{
    public enum AmazonMarketplaceEnum
    {
        [StringValue("BR", "A2Q3Y263D00KWC", "https://mws.amazonservices.com")]
        Brazil = 0,
        [StringValue("CA", "A2EUQ1WTGCTBG2", "https://mws.amazonservices.ca")]
        Canada = 1,
        [StringValue("MX", "A1AM78C64UM0Y8", "\thttps://mws.amazonservices.com.mx")]
        Mexico = 2,
        [StringValue("US", "ATVPDKIKX0DER", "https://mws.amazonservices.com")]
        US = 3,
        [StringValue("AE", "A2VIGQ35RCS4UG", "https://mws.amazonservices.ae")]
        UnitedArabEmirates = 4,
        /// <summary>
        /// Many European and Middle Eastern entries share this endpoint, so the endpoint does not
        /// identify a single marketplace.
        /// </summary>
        [StringValue("DE", "A1PA6795UKMFR9", "https://mws-eu.amazonservices.com")]
        Germany = 5,
        [StringValue("ES", "A1RKKUPIHCS9HS", "https://mws-eu.amazonservices.com")]
        Spain = 6,
        [StringValue("FR", "A13V1IB3VIYZZH", "https://mws-eu.amazonservices.com")]
        France = 7,
        /// <summary>
        /// This entry's country code is GB, while the same identifier is tagged UK in
        /// AmazonMarketplace, so matching the two enums needs the identifier rather than the code.
        /// </summary>
        [StringValue("GB", "A1F83G8C2ARO7P", "https://mws-eu.amazonservices.com")]
        UK = 8,
        [StringValue("IN", "A21TJRUUN4KGV", "https://mws.amazonservices.in")]
        India = 9,
        [StringValue("IT", "APJ6JRA9NG5V4", "https://mws-eu.amazonservices.com")]
        Italy = 10,
        [StringValue("TR", "A33AVAJ2PDY3EV", "https://mws-eu.amazonservices.com")]
        Turkey = 11,
        [StringValue("AU", "A39IBJ37TRP1C6", "https://mws.amazonservices.com.au")]
        Australia = 12,
        [StringValue("JP", "A1VC38T7YXB528", "https://mws.amazonservices.jp")]
        Japan = 13,
        [StringValue("CN", "AAHKV2X7AFYLW", "https://mws.amazonservices.com")]
        China = 14,
        [StringValue("EG", "ARBP9OOSHTCHU", "https://mws-eu.amazonservices.com")]
        Egypt = 15,
        [StringValue("NL", "A1805IZSGTT6HS", "https://mws-eu.amazonservices.com")]
        Netherlands = 16,
        [StringValue("SA", "A17E79C6D8DWNP", "https://mws-eu.amazonservices.com")]
        SaudiArabia = 17,
        [StringValue("SG", "A19VAU5U5O7RUS", "https://mws-fe.amazonservices.com\t")]
        Singapore = 18,
    }
}
