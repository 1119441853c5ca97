/*
 * Tree node form of ArticleGroup; each node keeps its child nodes in SubItemList, which starts
 * null.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleGroupNode : ArticleGroup, IArticleGroupNode
    {
        public List<IArticleGroupNode> SubItemList { get; set; }
    }
}
