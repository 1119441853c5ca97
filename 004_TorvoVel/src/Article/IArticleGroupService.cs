/*
 * Service contract for reading and saving article categories as single groups, flat lists or tree
 * nodes, for reading list versions, and for assigning an article to a group.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleGroupService
    {
        /// <summary>
        /// Saving a single group returns a nullable int.
        /// </summary>
        int? Save(IArticleGroup articleGroup);

        List<IArticleGroup> GetArticleGroupList();

        object GetArticleGroupListV2();

        /// <summary>
        /// Zwraca wersję listy kategorii
        /// </summary>
        /// <returns></returns>
        string GetArticleGroupListCurrentVersion();

        void Save(List<IArticleGroup> articleGroupList);

        void Save(List<IArticleGroupNode> articleGroupNodeList);

        void AddArticleToGroup(int articleId, int articleGroupId);

        /// <summary>
        /// This overload also takes integration ids and an optional root category id, which
        /// defaults to null.
        /// </summary>
        void Save(List<IArticleGroupNode> articleGroupNodeList, List<int> integrationIds, int? rootCategoryId = null);
    }
}
