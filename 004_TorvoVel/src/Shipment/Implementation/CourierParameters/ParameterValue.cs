/*
 * One parameter value as an id, a name and a value string, with no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation.CourierParameters
{
    public class ParameterValue
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
