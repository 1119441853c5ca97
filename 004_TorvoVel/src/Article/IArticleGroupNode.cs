/*
 * Article group that also holds its child nodes, forming a tree.
 */
using System.Collections.Generic;

namespace TorvoVel.Article
{
    public interface IArticleGroupNode : IArticleGroup
    {
        List<IArticleGroupNode> SubItemList { get; set; }
    }
}
