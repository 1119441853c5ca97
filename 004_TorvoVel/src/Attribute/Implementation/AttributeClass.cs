/*
 * Describes a class of attributes: its type, whether it is multivalued or required, and its list
 * of allowed values. Description, IsRequired, AutoOnDocumentTypeId and RequiredOnDocumentMask
 * report changes through SetEntityState, which is inherited from WelbelioBusinessObject. The other
 * properties are plain and report nothing. ClassType and AutoOnDocumentType are enum views over
 * the int ids, so each pair shares one stored value. Fields marked OptionalField let serialized
 * data that lacks them still deserialize.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Attribute.Implementation
{
	[Serializable]
	[KnownType(typeof(AttributeClassValue))]
	public class AttributeClass : WelbelioBusinessObject, IAttributeClass
	{
		/// <summary>
		/// Backing list for AttributeClassValueList. It stays null until the getter first runs.
		/// </summary>
		private List<IAttributeClassValue> _attributeClassValueList;

		[OptionalField]
		public int? _categoryId;
		public int? CategoryId
		{
			get
			{
				return _categoryId;
			}
			set
			{
				_categoryId = value;
			}
		}

		public string CategoryPath { get; set; }

		public string _description;

		public int? ClassTypeId { get; set; }
		/// <summary>
		/// Casts to and from ClassTypeId, so setting ClassType to a member stores that member's
		/// integer value. An id with no matching member still casts without error.
		/// </summary>
		public TorvoVel.Enums.AttributeClassTypes? ClassType 
		{ 
			get 
			{
				return (TorvoVel.Enums.AttributeClassTypes?)ClassTypeId;
			}
			set
			{
				ClassTypeId = (int?)value;
			}
		}

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				// Every assignment is marked Modified, even one that repeats the current value.
				SetEntityState(EntityStateType.Modified, "Description");
				_description = value;
			}
		}

		public long? ForeignId { get; set; }

		public string ForeignCode { get; set; }

		public long? ForeignParentId { get; set; }

		public int? Id { get; set; }

		public bool IsTextMultiline { get; set; }

		public int? ModuleAccountId { get; set; }

		public bool Multivalued { get; set; }

		public string Name { get; set; }

		public List<object> ValueList { get; set; }
		public List<object> KeyList { get; set; }
		public List<object> CodeList { get; set; }

		[OptionalField]
		public bool _isRequired;
		public bool IsRequired
		{
			get
			{
				return _isRequired;
			}
			set
			{
				SetEntityState(EntityStateType.Modified, "IsRequired");
				_isRequired = value;
			}
		}
		public string Code { get; set; }
		public List<IAttributeClassValue> AttributeClassValueList
		{
			get
			{
				// Creates an empty list on first read, so the getter never returns null. Assigning
				// null is replaced by a new empty list on the next read.
				if (_attributeClassValueList == null)
					_attributeClassValueList = new List<IAttributeClassValue>();
				return _attributeClassValueList;
			}
			set { _attributeClassValueList = value; }
		}
		[OptionalField]
		public bool? _allowNewValue;
		public bool? AllowNewValue
		{
			get
			{
				return _allowNewValue;
			}
			set
			{
				_allowNewValue = value;
			}

		}
		public bool IsTextType
		{
			get
			{
				// True only for text, list and SQL. A null ClassTypeId gives false.
				return ClassType == TorvoVel.Enums.AttributeClassTypes.text || ClassType == TorvoVel.Enums.AttributeClassTypes.list || ClassType == TorvoVel.Enums.AttributeClassTypes.SQL;
			}
		}
		[OptionalField]
		int? _sourceId;
		/// <summary>
		/// Id źródła atrybutu
		/// </summary>
		public int? SourceId
		{
			get => _sourceId;
			set => _sourceId = value;
		}

		[OptionalField]
		int? _autoOnDocumentTypeId;
		public int? AutoOnDocumentTypeId
		{
			get => _autoOnDocumentTypeId;
			set
			{
				// Marks a change only when the value differs. Null compared with null counts as
				// equal, so no change is reported.
				if (value != _autoOnDocumentTypeId)
					this.SetEntityState(EntityStateType.Modified, "AutoOnDocumentTypeId");
				_autoOnDocumentTypeId = value;
			}
		}

		public TorvoVel.Enums.DocumentStorageTypes? AutoOnDocumentType
		{
			get
			{
				return (TorvoVel.Enums.DocumentStorageTypes?)AutoOnDocumentTypeId;
			}
			set
			{
				// Goes through the AutoOnDocumentTypeId setter, so setting the enum view is
				// change-tracked too.
				AutoOnDocumentTypeId = (int?)value;
			}
		}

		[OptionalField]
		string _sourceName;
		/// <summary>
		/// Nazwa źródła atrybutu
		/// </summary>
		public string SourceName
		{
			get => _sourceName;
			set => _sourceName = value;
		}

		[OptionalField]
		int? _requiredOnDocumentMask;
		public int? RequiredOnDocumentMask
		{
			get => _requiredOnDocumentMask;
			set
			{
				// Same rule as AutoOnDocumentTypeId: an unchanged value is stored without marking
				// the object Modified.
				if (value != _requiredOnDocumentMask)
					this.SetEntityState(EntityStateType.Modified, "RequiredOnDocumentMask");
				_requiredOnDocumentMask = value;
			}
		}
	}
}
