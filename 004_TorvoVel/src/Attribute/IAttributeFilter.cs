/*
 * Search criteria for attributes, extending the shared filter specification. Ids, foreign id,
 * owning object, object type, class, the required-value setting and the source each come with an
 * IsSpecified flag. There are also inclusion and exclusion id lists.
 */
namespace TorvoVel.Attribute
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IAttributeFilter:TorvoVel.Infrastructure.DataFilter.IDataFilterSpecification
	{
			System.Nullable<System.Int32> Id{get; set; }
			System.Boolean IdIsSpecified{get; set; }
			List<int> IdIn {get; set; }
			bool IdInIsSpecified {get; set;}
			/// <summary>
			/// IdNotIn, with its flag, allows ids to be excluded alongside the IdIn inclusion list.
			/// </summary>
			bool IdNotInIsSpecified {get; set;}
			List<int> IdNotIn {get; set;}
			System.Nullable<System.Int32> ForeignId{get; set; }
			System.Boolean ForeignIdIsSpecified{get; set; }
			System.Int32 ObjectId{get; set; }
			System.Boolean ObjectIdIsSpecified{get; set; }
			System.Int32 ObjectType{get; set; }
			System.Boolean ObjectTypeIsSpecified{get; set; }
			System.Int32 ClassId{get; set; }
			System.Boolean ClassIdIsSpecified{get; set; }
			System.Boolean ClassValueIsRequired{get; set; }
			System.Boolean ClassValueIsRequiredIsSpecified{get; set; }

			Boolean ClassIdInIsSpecified{get; set; }
			IEnumerable<System.Int32> ClassIdIn{get; set; }
			Boolean ObjectIdInIsSpecified{get; set; }
			/// <summary>
			/// ObjectIdIn is a List, whereas ClassIdIn is an IEnumerable.
			/// </summary>
			List<System.Int32> ObjectIdIn{get; set; }
			System.Nullable<int> SourceId { get; set; }
			System.Boolean SourceIdIsSpecified{get; set; }
	}
}
