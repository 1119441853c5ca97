/*
 * Looks up a unit by code, and saves and lists both plain and bulk units through paged filters.
 * Only bulk units can be deleted here, by id.
 */
namespace TorvoVel.Article
{
	using System;
	using System.Collections.Generic;
	using TorvoVel.Infrastructure.DataFilter;

    public partial interface IArticleUnitService
	{
		TorvoVel.Article.IArticleUnit GetUnitByCode(string code);
		void SaveArticleUnit(List<IArticleUnit> articleUnits);
		void SaveArticleBulkUnit(List<IArticleBulkUnit> articleUnits);
		DatasourcePagedResult<TorvoVel.Article.IArticleUnit> GetArticleUnitList(IArticleUnitFilter filter);
		DatasourcePagedResult<TorvoVel.Article.IArticleBulkUnit> GetArticleBulkUnitList(IArticleBulkUnitFilter filter);
		void DeleteArticleBulkUnit(Int32 bulkUnitId);
	}
}
