/*
 * Join record linking one warehouse to one storage location, with an optional region. It holds
 * both the ids and the related objects, and setting one does not update the other. KnownType lets
 * data contract serialization accept the concrete Warehouse and WarehouseLocalization types.
 */
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Warehouse;
using System;
using System.Runtime.Serialization;

namespace TorvoVel.Stocks.Implementation.Warehouse
{
    [Serializable]
    [KnownType(typeof(Implementation.Warehouse.Warehouse))]
    [KnownType(typeof(WarehouseLocalization))]
    public class WarehouseWarehouseLocalization : WelbelioBusinessObject, IWarehouseWarehouseLocalization
    {
        #region Properties

        #region Public

        public int Id { get; set; }

        public int WarehouseId { get; set; }

        public int LocalizationId { get; set; }

        public int? RegionId { get; set; }

        public IWarehouse Warehouse { get; set; }

        public IWarehouseLocalization WarehouseLocalization { get; set; }

        #endregion

        #endregion
    }
}
