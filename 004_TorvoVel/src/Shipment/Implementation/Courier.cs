/*
 * Courier entry paired with an optional delivery type, exposing a display name and an id pair
 * derived from both.
 */
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class Courier : ICourier
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public CouriersDeliveryType DeliveryType { get; set; }

        /// <summary>
        /// Without a delivery type this is just Name; otherwise Name, " - " and the delivery type
        /// name.
        /// </summary>
        public string DisplayName => DeliveryType == null ? Name : $"{Name} - {DeliveryType?.DeliveryTypeName}";

        /// <summary>
        /// A missing delivery type yields 0 as the pair's value, e.g. (5, 0).
        /// </summary>
        public KeyValuePair<int,int> CourierDeliveryTypeIdPair => new KeyValuePair<int, int>(this.Id, DeliveryType?.DeliveryTypeId ?? 0);
    }
}
