/*
 * Plain data holder for one courier setting: a ConfigurationCode with DisplayName and Description,
 * plus separate typed value slots (StringValue, IntValue, DatetimeValue, NumericValue) and
 * ListValues for select-list settings.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Shipment.Implementation
{
    public class CourierConfiguration : ICourierConfiguration
    {
        public int Id { get; set; }
        public int CourierId { get; set; }
        public string ConfigurationCode { get; set; }
        public int SettableValue { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public bool IsSelectList { get; set; }
        public string StringValue { get; set; }
        public int? IntValue { get; set; }
        public DateTime? DatetimeValue { get; set; }
        public decimal? NumericValue { get; set; }
        /// <summary>
        /// Null until assigned, because no constructor creates it.
        /// </summary>
        public List<CourierConfigurationListValue> ListValues { get; set; }
    }
}
