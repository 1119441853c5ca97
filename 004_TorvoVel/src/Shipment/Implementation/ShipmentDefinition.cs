/*
 * Plain shipment definition linking a foreign key, additional information and an archival flag to
 * an integration id and a courier delivery type id.
 */
namespace TorvoVel.Shipment.Implementation
{
    public class ShipmentDefinition : IShipmentDefinition
    {
        public int Id { get; set; }

        public string ForeignKey { get; set; }

        public string AdditionalInformation { get; set; }

        public bool Archival { get; set; }

        public int IntegrationId { get; set; }

        public int CouriersDeliveryTypeId { get; set; }
    }
}
