/*
 * One text/value option in a courier configuration's select list.
 */
namespace TorvoVel.Shipment {
    public interface ICourierConfigurationListValue {
        int Id { get; set; }
        int CourierConfigurationId { get; set; }
        string Text { get; set; }
        string Value { get; set; }
    }
}
