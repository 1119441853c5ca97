/*
 * One item line of a Meest shipment: names, customs and product codes, and float weight, count,
 * value and valueUah.
 */
namespace TorvoVel.Shipment.Implementation
{
    public class CourierDataMeestParcel : ICourierDataMeestParcel
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string name { get; set; }
        public string nameUk { get; set; }
        public float weight { get; set; }
        /// <summary>
        /// count is a float, not an int, so fractional quantities can be stored.
        /// </summary>
        public float count { get; set; }
        public float value { get; set; }
        public string customCode { get; set; }
        public string countryCode { get; set; }
        public string productEan { get; set; }
        public string productSize { get; set; }
        public float valueUah { get; set; }
    }
}
