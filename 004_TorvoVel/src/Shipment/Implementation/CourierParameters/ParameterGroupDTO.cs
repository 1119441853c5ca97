/*
 * A named parameter group with its CourierParameter list; the list is virtual, so derived types
 * may override it, and it starts null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Shipment.Implementation.CourierParameters
{
    public class ParameterGroupDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public virtual List<CourierParameter> CourierParameter { get; set; }

    }
}
