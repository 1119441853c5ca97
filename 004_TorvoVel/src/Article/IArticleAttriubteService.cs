using TorvoVel.Attribute;
using TorvoVel.Enums;
using System.Collections.Generic;

namespace TorvoVel.Article
{
    /// <summary>
    /// Service for article attribute classes. Its name is spelled "Attriubte" and must be used as
    /// it stands.
    /// </summary>
    public interface IArticleAttriubteService
    {
        /// <summary>
        /// Zwraca pobiera wersję listy atrybutów klasy
        /// </summary>
        /// <returns>Wersja listy atrybutów klasy</returns>
        string GetArticleAttributeClassListCurrentVersion();

        /// <summary>
        /// Both arguments are optional. Null means no category list and no sync start date.
        /// </summary>
        List<IArticleAttributeClass> GetArticleAttributeClassList(List<IArticleGroup> pagedCategories = null, System.DateTime? syncFromDate = null);

        List<object> GetArticleAttributeClassListV2();

        /// <summary>
        /// Zapisuje atrybuty artykułu
        /// </summary>
        /// <param name="articleAttriubteClassList">Lista atrybutów artykułu</param>
        /// <param name="CategoryStartPath"></param>
        void Save(List<IArticleAttributeClass> articleAttriubteClassList, string CategoryStartPath, int? CategoryIntegrationId = null);

        /// <summary>
        /// Zwraca listę warunków serwisowych
        /// </summary>
        /// <param name="AccountName">Nazwa integratora</param>
        /// <param name="AccountId">Id integratora</param>
        /// <returns>Lista warunków serwisowych</returns>
        List<IArticleAttributeClass> GetServiceConditionsListAsAttribute(string AccountName, int? AccountId);

        List<IArticleAttributeClass> GetSpecyficAttributesFromShop();

        /// <summary>
        /// Returns attributes for the object id, object type and account given.
        /// </summary>
        List<IAttribute> GetMappedAttributes(int ObjectId, int ObjectTypeId, int AccountId);
    }
}
