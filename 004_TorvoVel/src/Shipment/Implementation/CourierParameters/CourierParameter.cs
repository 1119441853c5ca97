/*
 * Describes one courier parameter: its type is stored as the integer ParameterTypeId and exposed
 * as the ParameterType enum through a checked getter, and it lists dependencies and allowed values
 * as sequences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections;

namespace TorvoVel.Shipment.Implementation.CourierParameters
{
    public class CourierParameter
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public bool Required { get; set; }
        public int? ParameterGroupId { get; set; }
        public string ParameterGroupName { get; set; }
        public int ParameterTypeId { get; set; }
        public int? CourierId { get; set; }
        public int? DeliveryTypeId { get; set; }
        public bool Subparcel { get; set; }
        public ParameterType ParameterType
        {
            get
            {
                // Runs on every read: an integer without a named ParameterType member throws
                // ArgumentOutOfRangeException instead of being cast to an unnamed enum value.
                if (!Enum.IsDefined(typeof(ParameterType), ParameterTypeId))
                    throw new ArgumentOutOfRangeException(string.Format("WelbelioShipment ParameterType: {0} does not exists. ", ParameterTypeId));

                return (ParameterType)ParameterTypeId;
            }
        }
        public IEnumerable<int> DependsOnParameterIds { get; set; }
        public IEnumerable<int> DependsOnParameterValueIds { get; set; }
        public IEnumerable<ParameterValue> ParameterValues { get; set; }
    }
}
