/*
 * Plain record for one sub-parcel linked by CourierDataAllegroOneId, with dimensions, weight,
 * description, amount, currency and type.
 */
namespace TorvoVel.Shipment
{
    public class SubParcelAllegroOne
    {
        public int? Id { get; set; }

        public int? CourierDataAllegroOneId { get; set; }

        public int? Height { get; set; }

        public int? Width { get; set; }

        public int? Depth { get; set; }

        public float? Weight { get; set; }

        /// <summary>
        /// Weight is held both as float and as decimal; nothing here keeps the two in step.
        /// </summary>
        public decimal? WeightDecimal { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Amount is a string, so no numeric format is enforced here.
        /// </summary>
        public string Amount { get; set; }

        public string Currency { get; set; }

        public string Type { get; set; }
    }
}
