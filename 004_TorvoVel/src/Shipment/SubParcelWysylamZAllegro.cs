/*
 * Plain record for one sub-parcel linked by CourierDataWysylamZAllegroId, holding dimensions,
 * weight as both float and decimal, and a type.
 */
namespace TorvoVel.Shipment
{
    public class SubParcelWysylamZAllegro
    {
        public int? Id { get; set; }

        public int? CourierDataWysylamZAllegroId { get; set; }

        public int? Height { get; set; }

        public int? Width { get; set; }

        public int? Length { get; set; }

        public float? Weight { get; set; }

        /// <summary>
        /// The decimal weight is not derived from or synchronized with the float Weight.
        /// </summary>
        public decimal? WeightDecimal { get; set; }

        public string Type { get; set; }
    }
}
