/*
 * Declares trade operations built around storage documents. The two Generate methods take a
 * storage document or a WM id plus a destination warehouse code and report through ISaveResult.
 * GetNew, GetNewItem and Save mirror IDocumentStorageService.
 */
using TorvoVel.Document.DocumentStorage;
using TorvoVel.Document.Order;
using TorvoVel.Enums;
using TorvoVel.Main;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentTrade
{
    public interface IDocumentTradeService
    {
        #region wykonujące konkretne działanie na bazie danych

        ISaveResult GenerateMMWByExternalWZ(IDocumentStorage document, string destinationWarehouseCode);
        ISaveResult GenerateMMWMMPByWM(int wmDocumentId, string destinationWarehouseCode);
        List<IDocumentTrade> GetDocumentTradeList(IDocumentTradeFilter documentTradeFilter);
        IDocumentStorage GetNew();
        IDocumentStorageItem GetNewItem();
        ISaveResult Save(IDocumentStorage documentStorage, DocumentCloseMode closeMode, bool forceAddDocument);
        bool IsFzPzOrPziConfirmedByPm(int pmDocumentId);
        void Fiscalize(int gidNumer, int gidTyp);

        #endregion
    }
}
