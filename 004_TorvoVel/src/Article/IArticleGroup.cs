/*
 * Contract for an article category node, linked to its parent by code and by id, with matching
 * foreign ids, a path, a level and an integrator account reference.
 */
namespace TorvoVel.Article
{
    public interface IArticleGroup
    {
        int? Id { get; set; }

        string Path { get; set; }

        string Code { get; set; }
        string ParentCode { get; set; }
        int? ParentId { get; set; }

        /// <summary>
        /// nazwa kategorii - własna (wybierana przez użytkownika, ale max do 40 znaków)
        /// </summary>
        string Name { get; set; }
        int? ForeignId { get; set; }
        int? ForeignParentId { get; set; }

        int? Level { get; set; }

        int? ModuleAccountId { get; set; }
        string OriginalIdDownloadedFromIntegrator { get; set; }

        /// <summary>
        /// Options is typed as object, so its contents are not fixed here.
        /// </summary>
        object Options { get; set; }
    }
}
