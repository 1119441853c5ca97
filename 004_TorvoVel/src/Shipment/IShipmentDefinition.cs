/*
 * Declares a shipment definition tied to an integration and a couriers delivery type, with an
 * Archival flag.
 */
namespace TorvoVel.Shipment
{
    public interface IShipmentDefinition
    {
        int Id { get; set; }

        string ForeignKey { get; set; }

        string AdditionalInformation { get; set; }

        bool Archival { get; set; }

        int IntegrationId { get; set; }

        int CouriersDeliveryTypeId { get; set; }
    }
}
