/*
 * One courier setting identified by a code, with a display name and description. It has value
 * slots for string, int, date-time and decimal, and select-list settings carry their options in
 * ListValues.
 */
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment {
    public interface ICourierConfiguration {
        int Id { get; set; }
        int CourierId { get; set; }
        string ConfigurationCode { get; set; }
        int SettableValue { get; set; }
        string DisplayName { get; set; }
        string Description { get; set; }
        bool IsSelectList { get; set; }
        string StringValue { get; set; }
        int? IntValue { get; set; }
        DateTime? DatetimeValue { get; set; }
        decimal? NumericValue { get; set; }
        List<CourierConfigurationListValue> ListValues { get; set; }
    }
}
