/*
 * Plain property bag describing an order: integration and organization names, location, value,
 * currency, event and order dates, and current and previous status. Value and both dates are
 * nullable so they can be absent, and no logic is attached.
 */
using System;

namespace TorvoVel.RabbitObjects
{
    public class RabbitOrder
    {
        public string IntegrationType { get; set; }
        public string IntegrationName { get; set; }
        public string DatabaseName { get; set; }
        public string OrganizationName { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public decimal? Value { get; set; }
        public DateTime? EventDate { get; set; }
        public string FGUID { get; set; }
        public string Country { get; set; }
        public string Currency { get; set; }
        public DateTime? OrderDate { get; set; }
        public string Status { get; set; }
        public string PreviousStatus { get; set; }
    }
}
