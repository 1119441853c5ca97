/*
 * Contract for article maintenance and lookup. It has several Save overloads: for single articles,
 * plain lists, integration imports and articles with stock. It looks articles up by id, code, EAN
 * or mixed keys, and reads them in pages by synchronization date. It also generates an article
 * list, with a status query by request id, and links articles, offers and integrations. Several
 * lookups return a nullable int, so callers must handle the case where no id comes back. Out and
 * ref parameters carry extra results back to the caller.
 */
namespace TorvoVel.Article
{
    using System.Collections.Generic;
    using TorvoVel.Stocks;
    using TorvoVel.Enums;
    using TorvoVel.Main;
    using TorvoVel.Infrastructure.DataFilter;
    using System;

    public partial interface IArticleService
	{
        /// <summary>
        /// CategoryNotFundWarning is an out parameter, so every implementation must assign it on
        /// every return path.
        /// </summary>
        void Save(List<TorvoVel.Article.IArticle> articles, int IntegrationId, string ArticleGroupErpStartWith, out string CategoryNotFundWarning);
		TorvoVel.Main.ISaveResult Save(TorvoVel.Article.IArticle article);
		void Save(System.Collections.Generic.List<TorvoVel.Article.IArticle> articles);
		TorvoVel.Main.ISaveResult Save(TorvoVel.Article.IArticle article,IList<IStock> stockList);
		TorvoVel.Main.ISaveResult GetResponseForCommand(string commandId);
		TorvoVel.Main.ISaveResult GetResponseByAsyncProcessingInfo(string asyncProcessingInfoForFurtherCheck, DateTime? LastSyncDate);

		TorvoVel.Article.IArticle GetNew();
		IArticleIdentification GetNewArticleIdentification();
		TorvoVel.Article.IArticle GetArticleById(int articleId);
        string GetErpArticleIdentificatonExceptionMessage();
        TorvoVel.Article.IArticle GetArticleByCode(string articleCode);
        /// <summary>
        /// Three overloads share the code lookup; the extra argument is either a JSON string or a
        /// list of nullable source ids.
        /// </summary>
        TorvoVel.Article.IArticle GetArticleByCode(string articleCode, string jsonObject);
        TorvoVel.Article.IArticle GetArticleByCode(string articleCode, List<int?> sourceIds);
		List<TorvoVel.Article.IArticle> GetArticleByCodes(List<string> articleCodes);
		string GetArticleSalesUnitByArticleId(long articleId);
		TorvoVel.Article.IArticle GetArticleByIdOrCode(long? articleId, string articleCode);
        int? GetArticleIdByCode(string articleCode);
        int? GetArticleIdByCode(string articleCode, List<int?> sourceIds);
        int? GetArticleIdByCodeOrEan(string articleCode, string articleEan);
        /// <summary>
        /// Returns the article code and hands the id back through a nullable out value, so the id
        /// may be null.
        /// </summary>
        string GetArticleCodeAndIdByEan(string articleEan, out int? articleId);
        void InstallArticles(System.Collections.Generic.List<string> articleCodeList);
		/// <summary>
		/// lastSynchDate, lastPage and countPage are ref parameters, so the method can read and
		/// overwrite the caller's values. getAllArticle defaults to false.
		/// </summary>
		List<TorvoVel.Article.IArticle> GetArticleBySynchronizationDate(ref DateTime? lastSynchDate, int? pages, ref int? lastPage, ref int? countPage, bool getAllArticle = false);
		/// <summary>
		/// The same ref paging pattern applies here, with a dictionary mapping int keys to price
		/// strings.
		/// </summary>
		List<TorvoVel.Article.IArticle> GetArticlePriceBySynchronizationDate(ref DateTime? lastSynchDate, int? pages, ref int? lastPage, ref int? countPage, Dictionary<int, string> priceMappings);
		string GenerateArticleList();
		/// <summary>
		/// Takes a string request id and returns an ArticleListProcessingStatus value.
		/// </summary>
		TorvoVel.Enums.ArticleListProcessingStatus GetArticleListProcessingStatus(string requestId);
		DatasourcePagedResult<TorvoVel.Article.IArticle> GetArticleList(IArticleFilter filter);
		string GetArticleLastKnownWarehouseLocalization(int articleId,int? warehouseId);
		/// <summary>
		/// Returns a plain int rather than a nullable one, unlike the code lookups above.
		/// </summary>
		int GetArtcileVariantIdByArticleIdAndVariantCode(IArticleIdentification Article);
		void JoinArticleWithOffer(string offerCode, string articleCode);
		void FixArticleGroupAfterGroupTreeChange(int IntegrationId);
		List<IArticle> GetArticleListByIds(IEnumerable<int> articleIds);
	    List<int> GetArticleIdsByCodeOrNameOrEan(string scanText, List<int?> sourceIds);
	    List<int> GetArticleIdsByCodeOrNameOrEanLike(string scanText, List<int?> sourceIds);
	    void DeactivateIntegrationForOffer(int offerId, int integrationId);
    }
}
