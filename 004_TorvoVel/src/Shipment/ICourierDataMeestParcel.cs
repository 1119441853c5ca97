/*
 * One position in a shipment's parcelPositionApiBeans list: names, weight, count, value, codes,
 * EAN, size and a second value. It also extends ICourierData.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataMeestParcel : ICourierData
    {
        string name { get; set; }
        string nameUk { get; set; }
        float weight { get; set; }
        /// <summary>
        /// count is a float, not an integer.
        /// </summary>
        float count { get; set; }
        float value { get; set; }
        string customCode { get; set; }
        string countryCode { get; set; }
        string productEan { get; set; }
        string productSize { get; set; }
        /// <summary>
        /// valueUah is a separate non-nullable float from value; each reads 0 unless set.
        /// </summary>
        float valueUah { get; set; }
    }
}
