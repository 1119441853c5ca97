/*
 * Declares the contract for storage documents. It covers moving a document through realization
 * states and reading paged lists of headers, documents, items, realizations and localizations
 * through filter objects. It also covers saving and deleting documents and items and recording
 * shipment data. Most state-changing calls take the document id and the acting user id and return
 * an int, while save and generate calls report through ISaveResult. List reads wrap results in
 * DatasourcePagedResult, so paging is decided by the filter object passed in.
 */
using TorvoVel.Document.DocumentTrade;
using TorvoVel.Document.Order;
using TorvoVel.Enums;
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.Main;
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageService
    {
        #region funkcje na MM (stan magazynowy)

        int DoDocumentStorageClearRealization(int documentStorageId, int userId);
        /// <summary>
        /// quantityRealized is nullable, so a call may carry no quantity at all.
        /// </summary>
        int DoDocumentStorageRealized(int documentStorageId, int userId, decimal? quantityRealized);
        int DoDocumentStorageStartRealization(int documentStorageId, int userId, bool forceUserChange, int? realizationTypeId, int? userSessionId);
        /// <summary>
        /// assignedUserIdToRealizationIsSpecified travels beside the nullable user id, so a null id
        /// can be passed as a value in its own right and still be told apart from an argument left
        /// unset.
        /// </summary>
        int DoDocumentStorageToRealization(int documentStorageId, int userId, int? assignedUserIdToRealization, bool assignedUserIdToRealizationIsSpecified, int? userSessionId);
        DatasourcePagedResult<IDocumentStorageHeader> GetDocumentStorageHeaderList(IDocumentStorageFilter filter);
        DatasourcePagedResult<IDocumentStorage> GetDocumentStorageList(IDocumentStorageFilter filter);
        DatasourcePagedResult<IDocumentStorageItem> GetDocumentStorageItemList(IDocumentStorageItemFilter filter);
        DatasourcePagedResult<IDocumentStorageItemExtended> GetDocumentStorageItemExtendedList(IDocumentStorageItemFilter filter);
        IDocumentStorage GetDocumentStorageById(int documentStorageId);
        /// <summary>
        /// There are three ways to record a waybill and shipment name: by foreign id, by FGUID, or
        /// by storage document id. Only the FGUID variant returns an int, and only the storage-id
        /// variant also takes a return waybill.
        /// </summary>
        void SaveShipmentOnDocumentByForeignId(int foreignId, string shipmentWaybill, string shipmentName);
        int SaveShipmentOnDocumentsByFGUID(string fguid, string shipmentWaybill, string shipmentName);
        void SaveShipmentOnDocumentByDocumentStorageId(int foreignId, string shipmentWaybill, string shipmentName, string shipmentReturnWaybill);

        /// <summary>
        /// Returns a nullable id, so a save may finish without one.
        /// </summary>
        int? SaveDocumentStorage(IDocumentStorage document);
        void SaveDocumentStorageList(List<IDocumentStorage> documents);
        void RealizeAndApproveDocumentStorageList(List<IDocumentStorage> documents);
        void SaveDocumentItems(List<IDocumentStorageItem> documentItems);
        void DeleteDocumentItems(List<IDocumentStorageItem> documentStorageItems);
        void DeleteDocumentItem(int headerId, int foreignId);
        void DeleteDocument(int headerId);
        int DeleteDocumentStorageItem(int documentStorageId, int documentStorageItemId, int userId);

        int ChangeDocumentStorageRealizationState(int documentStorageId, DocumentStorageRealizationStates documentStorageRealizationState, int userId);
        int CreateDocumentINK(int documentStorageId, int userId, int? assignedUserId, int? realizingUserId, List<int> localizationIdsList);
        /// <summary>
        /// Takes many storage ids at once and answers with a list of ISaveResult, unlike
        /// CreateDocumentINK, which handles one id and returns a single int.
        /// </summary>
        List<ISaveResult> CreateDocumentVerification(List<int> documentsStorageIds, int userId, int? assignedUserId, int? realizingUserId);
        int ReleaseWarehouseLocalizations(int documentStorageId, int userId, List<int> localizationIdsList);
        int UpdateAttributeValue(int attributeId, string value, int userId);

        /// <summary>
        /// Handles a whole list of ids in one call and reports once through a single ISaveResult,
        /// with the unzip flag passed alongside.
        /// </summary>
        ISaveResult GroupDocumentsStorage(List<int> documentsStorageIds, int userId, bool unzip);

        /// <summary>
        /// The lockDocument flag picks the direction, so locking and unlocking share this one entry
        /// point.
        /// </summary>
        int LockUnlockkDocument(int documentStorageId, int userId, bool lockDocument);

        int CancelDocumentStorage(int documentStorageId, int userId);
        int ReleaseOrderDocumentStocksRealizedByStorageDocument(int documentOrderId, int userId);

        IDocumentStorage GetNew();
        IDocumentStorageItem GetNewItem();
        /// <summary>
        /// Takes a DocumentCloseMode and a forceAddDocument flag and answers with ISaveResult
        /// rather than an id. GetNew and GetNewItem hand out instances of the interfaces it
        /// accepts.
        /// </summary>
        ISaveResult Save(IDocumentStorage document, DocumentCloseMode closeMode, bool forceAddDocument);
        List<IDocumentStorage> GenerateDocumentStorageBySql(string code, int? objectId, int? objectTypeId, int? object2Id, int? objectType2Id);
        void MoveArticlesToUnknownLocalization(string warehouseCode, int articleStartId, int articlePerDocument);
        bool AreDocumentWarehousesLocked(IDocumentStorage document);
        /// <summary>
        /// The ERP connection string is passed in on each call instead of coming from
        /// IErpService.ConnectionString.
        /// </summary>
        void VerifyDocumentStorageItemsLocalization(int documentStorageId, int documentStorageTypeId, string erpConnectionString);
        /// <summary>
        /// excludeDocumentId leaves one document out of the returned headers for the given
        /// warehouse.
        /// </summary>
        List<IDocumentStorageHeader> GetDocumentsBlockingStocktaking(int excludeDocumentId, int warehouseId);
        void SaveDocumentStorageRealizationList(List<IDocumentStorageRealization> documentRealizations);
        DatasourcePagedResult<IDocumentStorageRealization> GetDocumentStorageRealizationList(IDocumentStorageRealizationFilter filter);
        void SaveDocumentStorageLocalizationList(List<IDocumentStorageLocalization> documentStorageLocalizations);
        DatasourcePagedResult<IDocumentStorageLocalization> GetDocumentStorageLocalizationList(IDocumentStorageLocalizationFilter filter);
        void SaveDocumentStorageHeader(List<IDocumentStorageHeader> documents);
        IDocumentStorageHeader GetDocumentStorageHeaderById(int documentStorageId);
        /// <summary>
        /// Both switches default to false, so a call passing only the id runs with both off;
        /// FillWmByReleaseMP shares this parameter shape.
        /// </summary>
        ISaveResult GenerateWZByReleaseMP(int documentStorageId, bool takeOnlyPackingMP = false, bool takeUnrealizedQuantiy = false);
        /// <summary>
        /// Unlike GetDocumentStorageById, this takes a nullable id.
        /// </summary>
        IDocumentStorageItem GetDocumentStorageItemById(int? id);
        void VerifyDocumentStorage(int documentStorageId, DocumentStorageTypes documentStorageType);

        int DeleteDocumentStorageRealization(IDocumentStorageRealizationFilter filter);
        void UpdateDocumentItems(IDocumentStorage document);
        int DoDocumentStorageClearRealizingUser(int documentStorageId, int userId);

        void UpdateDocumentStorageUpdateDate(List<int> documentStorageIds, DateTime date);

        ISaveResult FillWmByReleaseMP(int documentStorageId, bool takeOnlyPackingMP = false, bool takeUnrealizedQuantiy = false);
        int GetWmIdByPmFromMmpMmw(int documentStorageId);
        void GroupedItemScanFixGroupedItemIds(int? sourceDocumentStorageId);
        int RelocateSupply(int documentStorageId);

        #endregion
    }
}
