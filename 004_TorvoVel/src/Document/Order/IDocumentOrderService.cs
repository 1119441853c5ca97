using TorvoVel.Attribute;
using TorvoVel.Document.DocumentOrder;
using TorvoVel.Enums;
using TorvoVel.Main;
using System.Collections.Generic;

namespace TorvoVel.Document.Order
{
    /// <summary>
    /// Odpowiada za wykonywanie operacji w bazie danych dotyczącej dokumentów zawierających parametr sid_obj = ES.
    /// Uwaga: nie należy mylić z funkcjami GetSidDocNorm obsługującymi dokumenty zamówienr.
    /// </summary>
    public interface IDocumentOrderService
    {
        #region wykonujące konkretne działanie na bazie danych

        /// <summary>
        /// Zapisuje w bazie danych dokument typu zamówienie (parametr sid_obj = ES)
        /// </summary>
        /// <param name="order"></param>
        /// <param name="accept"></param>
        /// <param name="forceAddDocument"></param>
        /// <returns></returns>
        ISaveResult Save(IDocumentOrder order, bool accept, bool forceAddDocument);

        /// <summary>
        /// Pobiera dokument typu zamówienie (parametr sid_obj = ES)
        /// </summary>
        /// <param name="documentOrderId"></param>
        /// <returns></returns>
        IDocumentOrder GetDocumentOrderById(int documentOrderId);

        /// <summary>
        /// Pobiera dokument typu zamówienie (parametr sid_obj = ES)
        /// </summary>
        /// <param name="documentOrderId"></param>
        /// <param name="onlyStorageItems"></param>
        /// <returns></returns>
        IDocumentOrder GetDocumentOrderById(int documentOrderId, bool onlyStorageItems);

        /// <summary>
        /// unrealizedQuantity asks for lines to include the quantity still left to realize.
        /// </summary>
        IDocumentOrder GetDocumentOrderById(int documentOrderId, bool onlyStorageItems, bool unrealizedQuantity);

        /// <summary>
        /// Pobiera numer zewnętrzny (obcy) dokumentu typu Zamówienie (parametr sid_obj = ES)
        /// Alternatywnie pobiera identyfikator ERPid dokumentu dla typu Faktura sprzedaży (parametr sid_obj = SS)
        /// </summary>
        /// <param name="documentOrderId"></param>
        /// <returns></returns>
        int? GetDocumentOrderId(string foreignNumber, List<IAttribute> attributeList, int AccountId);
        /// <summary>
        /// Deletes every item of the order but keeps its header.
        /// </summary>
        void DeleteDocumentOrderItems(int documentOrderId);
        IDocumentOrderHeader GetDocumentOrderHeader(string foreignNumber, List<IAttribute> attributeList);

        /// <summary>
        /// Looks up by foreign number within the listed integrations only.
        /// </summary>
        IDocumentOrder GetDocumentOrder(string foreignNumber, List<int> integrationIds);

        /// <summary>
        /// Pobiera identyfikator back-office (back office) dokumentu typu zamówienie (parametr sid_obj = ES)
        /// </summary>
        /// <param name="documentOrderId"></param>
        /// <returns></returns>
        int? GetDocumentOrderForeignId(int documentOrderId, out int? shopDocumentVersion);

        /// <summary>
        /// Returns the foreign number as text, unlike the int id lookups above.
        /// </summary>
        string GetDocumentOrderForeignNumber(int documentOrderId);

        IDocumentOrder GetNew();
        IDocumentOrderItem GetNewItem();

        /// <summary>
        /// Records the date the sales document print went to the shop; the Is method below checks
        /// it.
        /// </summary>
        void SetDocumentOrderStatus_SalesDocumentPrintingSendedToShop(int documentOrderId, System.DateTime date);

        bool IsDocumentOrderStatus_SalesDocumentPrintingSendedToShop(int documentOrderId);

        #endregion

        string GetCustomerCodeByDocumentOrderId(int documentOrderId);

        /// <summary>
        /// Releases the stock reserved for the given order.
        /// </summary>
        void RemoveOrderStockReservation(int orderId);
    }
}
