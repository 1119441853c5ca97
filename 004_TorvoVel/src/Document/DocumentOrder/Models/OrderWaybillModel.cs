/*
 * Carries waybill data for one order: courier, waybill, return waybill, new status and shop
 * document version. The order is identified either by its numeric id or by its order number. Each
 * Create factory sets exactly one of those two. SetOrderNumberBasedOnOrderId can later copy the id
 * into the number, so code reading the number also works for id-based instances.
 */
namespace TorvoVel.Document.DocumentOrder.Models
{
    public class OrderWaybillModel
    {
        public int DocumentOrderId { get; set; }
        public string CourierName { get; set; }
        public string Waybill { get; set; }
        public string NewDocumentOrderStatus { get; set; }
        public int? ShopDocumentVersion { get; set; }
        public string DocumentOrderNumber { get; set; }
        public string ReturnWaybill { get; set; }

        /// <summary>
        /// The constructor leaves both DocumentOrderId and DocumentOrderNumber unset; the factories
        /// add one of them through an object initializer.
        /// </summary>
        internal OrderWaybillModel(string courierName, string waybill, string returnWaybill, string newDocumentOrderStatus, int? shopDocumentVersion)
        {
            CourierName = courierName;
            Waybill = waybill;
            NewDocumentOrderStatus = newDocumentOrderStatus;
            ShopDocumentVersion = shopDocumentVersion;
            ReturnWaybill = returnWaybill;
        }

        /// <summary>
        /// Id-based factory: DocumentOrderNumber stays null until SetOrderNumberBasedOnOrderId is
        /// called.
        /// </summary>
        public static OrderWaybillModel Create(int documentOrderId, string courierName, string waybill, string returnWaybill,
            string newDocumentOrderStatus, int? shopDocumentVersion)
        {
            return new OrderWaybillModel(courierName, waybill, returnWaybill, newDocumentOrderStatus, shopDocumentVersion)
            {
                DocumentOrderId = documentOrderId
            };
        }

        /// <summary>
        /// Number-based factory: DocumentOrderId stays 0.
        /// </summary>
        public static OrderWaybillModel Create(string documentOrderNumber, string courierName, string waybill, string returnWaybill,
            string newDocumentOrderStatus, int? shopDocumentVersion)
        {
            return new OrderWaybillModel(courierName, waybill, returnWaybill, newDocumentOrderStatus, shopDocumentVersion)
            {
                DocumentOrderNumber = documentOrderNumber
            };
        }

        public void SetOrderNumberBasedOnOrderId()
        {
            // An existing number is kept, and an id of 0 counts as absent. For example, id 1234
            // with no number gives the number "1234", while id 0 leaves the number null.
            if(DocumentOrderNumber == null && DocumentOrderId != 0)
                DocumentOrderNumber = DocumentOrderId.ToString();
        }
    }
}
