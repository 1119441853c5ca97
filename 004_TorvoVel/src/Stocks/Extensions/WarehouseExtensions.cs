/*
 * Extension helpers for IWarehouse. One formats the code and description as labelled lines, and
 * the other decides whether a warehouse belongs to a main warehouse, either as that same warehouse
 * or as a virtual child of it.
 */
using TorvoVel.Stocks.Warehouse;
using System.Text;

namespace TorvoVel.Stocks.Extensions
{
    public static class WarehouseExtensions
    {
        public static string ToLongString(this IWarehouse warehouse)
        {
            StringBuilder result = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(warehouse.Code))
            {
                if (result.Length > 0) result.AppendLine();
                result.AppendFormat("Kod: {0}", warehouse.Code);
            }

            if (!string.IsNullOrWhiteSpace(warehouse.Description))
            {
                // The length check adds a line break only between two entries. A warehouse with
                // only a description gives a single line, and one with neither gives an empty
                // string.
                if (result.Length > 0) result.AppendLine();
                result.AppendFormat("Opis: {0}", warehouse.Description);
            }

            return result.ToString();
        }

        public static bool IsPartOf(this IWarehouse warehouse, IWarehouse mainWarehouse)
        {
            if (warehouse != null && mainWarehouse != null && warehouse.Id == mainWarehouse.Id)
                return true;

            // A virtual warehouse whose ParentWarehouseId equals mainWarehouse.Id counts as part
            // of it. A null on either side, or a non-virtual child, falls through to false.
            if (mainWarehouse != null && warehouse?.IsVirtual == true && warehouse?.ParentWarehouseId == mainWarehouse.Id)
                return true;

            return false;
        }
    }
}
