/*
 * Contract for keeping shop items in step with ERP articles. It works through journal records of
 * type IShopErpIntegrationSiteJournalArticles and their variants, plus a journal of shop orders
 * waiting to be loaded. A caller can create a blank record with GetNewSiteJournalArticles, fill it
 * in, and persist it with Save, which returns an int.
 */
using TorvoVel.Document.Order;
using TorvoVel.Integration.ShopErp;
using TorvoVel.Workflow;
using System;
using System.Collections.Generic;

namespace TorvoVel.Integration
{
    public interface IShopErpIntegrationArticleSyncService
    {


        List<IWorkflowObject> GetSyncObjects(int objectId, int? objectTypeId, bool checkMinRequirements);
        IShopErpIntegrationSiteJournalArticles GetSiteJournalArticles(int? objectId, int? objectTypeId, Boolean? closed, string shopItemCode, long? shopItemId);
        /// <summary>
        /// Same lookup as the overload above, narrowed to one integrationId.
        /// </summary>
        IShopErpIntegrationSiteJournalArticles GetSiteJournalArticles(int? objectId, int? objectTypeId, Boolean? closed, string shopItemCode, long? shopItemId, int integrationId);
        List<IShopErpIntegrationSiteJournalArticlesVariants> GetSiteJournalArticlesVariants(int SiteJournalArticlesId);
        int Save(IShopErpIntegrationSiteJournalArticles siteJournalArticles);

        Article.IArticle GetArticleDefault(int objectId, int objectTypeId, bool getArticleVariants);

        IShopErpIntegrationSiteJournalArticles GetNewSiteJournalArticles();

        #region  ### BAZA POMOCNICZA MIĘDZY ERP A SKLEPEM SITEJOURNALORDERS ###

        // WORZYSTAIN - POBRANIE LISTY ZAMÓWIEŃ DO ZAŁADOWANIA
        IGetDocumentOrderListResponse GetSiteJournalOrdersList_ToLoad();

        void SaveSiteJournalOrdersList(IList<IShopErpIntegrationSiteJournalOrders> SiteJournalOrdersList);

        # endregion


    }
}
