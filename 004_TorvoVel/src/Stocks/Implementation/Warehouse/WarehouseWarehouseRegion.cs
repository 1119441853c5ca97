/*
 * Join record linking one warehouse to one region. It holds both the ids and the related objects,
 * which are set independently. KnownType lets data contract serialization accept the concrete
 * Warehouse and WarehouseRegion types behind the interface-typed members.
 */
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Warehouse;

using System;
using System.Runtime.Serialization;

namespace TorvoVel.Stocks.Implementation.Warehouse
{
    [Serializable]
    [KnownType(typeof(Implementation.Warehouse.Warehouse))]
    [KnownType(typeof(WarehouseRegion))]
    public class WarehouseWarehouseRegion : WelbelioBusinessObject, IWarehouseWarehouseRegion
    {
        #region Properties

        #region Public

        public int Id { get; set; }

        public int WarehouseId { get; set; }

        public int RegionId { get; set; }

        public IWarehouse Warehouse { get; set; }

        public IWarehouseRegion WarehouseRegion { get; set; }

        #endregion

        #endregion
    }
}
