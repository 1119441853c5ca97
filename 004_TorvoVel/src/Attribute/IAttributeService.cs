/*
 * Attribute operations: save one or many, and list by object or through paged filters for
 * attributes and classes. Attributes can be added to, copied between or removed from objects, and
 * deleted by list, by ids or by filter.
 */
namespace TorvoVel.Attribute
{
	using System;
	
    using System.Collections.Generic;
    using TorvoVel.Main;
    using TorvoVel.Infrastructure.DataFilter;
	using Enums;
	

    public partial interface IAttributeService
    {
        TorvoVel.Main.ISaveResult Save(TorvoVel.Attribute.IAttribute attribute);        
        TorvoVel.Attribute.IAttribute GetNew();
        void InstallAttributes(System.Collections.Generic.List<string> attributeNameList);        
        System.Collections.Generic.List<TorvoVel.Attribute.IAttribute> GetAttributeListByObject(int objectId, int objectTypeId);        
        DatasourcePagedResult<IAttribute> GetAttributeList(IAttributeFilter filter);
        DatasourcePagedResult<IAttributeClass> GetAttributeClassList(IAttributeClassFilter filter);
        void DeleteAttributes(List<TorvoVel.Attribute.IAttribute> attributes);
        void Save(List<IAttribute> attributes);
	    /// <summary>
	    /// This overload takes an explicit overwritExisting flag.
	    /// </summary>
	    void Save(List<IAttribute> attributes, bool overwritExisting);
	    void SaveAttributeClassList(List<IAttributeClass> attributes);
        /// <summary>
        /// The value is passed in five forms: text, int, decimal, date and boolean, all but the
        /// text nullable.
        /// </summary>
        void AddAttributeToObject(int objectId, int objectTypeId, int attributeClassId, string valueText, int? valueInt, decimal? valueDecimal, DateTime? valueDateTime, bool? valueBoolean);
        void CopyAttributesByFGUID(int sourceObjectId, int sourceObjectType, List<int> attributeClassIds);
        /// <summary>
        /// attributeId defaults to null, so callers may omit it.
        /// </summary>
        void RemoveAttributeFromObject(int objectId, int objectType, int attributeClassId, int? attributeId = null);
        void DeleteAttributesByIds(IEnumerable<int> attributeIds);
        void DeleteAttributeByFilter(IAttributeFilter attributeFilter);
    }
}
