/*
 * Plain holder for one stock record: article code and optional id, quantity, warehouse id and
 * code, article type and a SupplyGid.
 */
using SolleVik.Database;

namespace SolleVik
{
    /// <summary>
    /// Opis stanu magazynowego
    /// </summary>
    public class AxcStock
    {
        private string articleCode;
        public string ArticleCode { get { return articleCode; } set { articleCode = value; } }
        private decimal _quantity;
        public decimal Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        private int _warehouseId;
        public int WarehouseId
        {
            get { return _warehouseId; }
            set { _warehouseId = value; }
        }
        public string WarehouseCode { get; set; }
        public AxcArticleTypes ArticleType { get; set; }
        /// <summary>
        /// Nullable, so a record can carry the article code without an id.
        /// </summary>
        public int? ArticleId { get; set; }
        public AxcGID SupplyGid { get; set; }
    }
}
