/*
 * Holds one option row: its Id, the CourierConfigurationId it is stored under, a Text and a Value.
 */
namespace TorvoVel.Shipment.Implementation
{
    public class CourierConfigurationListValue : ICourierConfigurationListValue
    {
        public int Id { get; set; }
        public int CourierConfigurationId { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
