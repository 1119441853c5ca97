/*
 * Names a region of a warehouse by code, name and description. It carries both a single
 * WarehouseId and a WarehouseIds collection, and nothing here keeps the two consistent. Its
 * setters are plain, so no assignment reports a change.
 */
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Warehouse;
using System;
using System.Collections.Generic;

namespace TorvoVel.Stocks.Implementation.Warehouse
{
    [Serializable]
    public class WarehouseRegion : WelbelioBusinessObject, IWarehouseRegion
    {
        #region Properties

        #region Public

        public string Code { get; set; }

        public string Description { get; set; }

        public int? ForeignId { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public int WarehouseId { get; set; }

        public ICollection<int> WarehouseIds { get; set; }

        #endregion

        #endregion
    }
}
