/*
 * Definition of an attribute class. It covers the type and description, multi-value and multiline
 * flags, foreign ids and a category. It carries object lists for values, keys and codes, plus a
 * typed list of class values. It also holds requirement, new-value and source settings, and links
 * to document types.
 */
namespace TorvoVel.Attribute
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IAttributeClass
	{
			System.Nullable<System.Int32> Id{get; set; }
			System.String Name{get; set; }
			System.Nullable<System.Int32> ClassTypeId{get; set; }
			System.Nullable<TorvoVel.Enums.AttributeClassTypes> ClassType{get; set; }
			System.String Description{get; set; }
			System.Boolean Multivalued{get; set; }
			System.Boolean IsTextMultiline{get; set; }
			/// <summary>
			/// ForeignId and ForeignParentId are Int64, while Id and CategoryId are Int32.
			/// </summary>
			System.Nullable<System.Int64> ForeignId{get; set; }
			System.String ForeignCode{get; set; }
			System.Nullable<System.Int64> ForeignParentId{get; set; }
			System.String CategoryPath{get; set; }
			System.Nullable<System.Int32> CategoryId{get; set; }

			List<System.Object> ValueList{get; set; }
			List<System.Object> KeyList{get; set; }
			List<System.Object> CodeList{get; set; }

			System.Nullable<System.Int32> ModuleAccountId{get; set; }
			System.Boolean IsRequired{get; set; }
			System.String Code{get; set;}

			List<TorvoVel.Attribute.IAttributeClassValue> AttributeClassValueList{get; set; }

			System.Nullable<Boolean> AllowNewValue{get;set;}

		/// <summary>
		/// IsTextType has only a getter, so it cannot be set through this interface.
		/// </summary>
		Boolean IsTextType{ get; }
		System.String SourceName {get; set; }
		System.Nullable<System.Int32> SourceId { get; set; }

		System.Nullable<int> AutoOnDocumentTypeId{get; set; }

		/// <summary>
		/// The document type appears both as a nullable int id and as a nullable
		/// DocumentStorageTypes value.
		/// </summary>
		System.Nullable<DocumentStorageTypes> AutoOnDocumentType{get; set; }

		System.Nullable<int> RequiredOnDocumentMask{ get; set; }
	}
}
