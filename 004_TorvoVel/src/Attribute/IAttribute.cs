/*
 * Attribute instance attached to an object, identified by ObjectId and ObjectType. It has a class
 * id, codes and a name. Its value is held in several forms: text, display text, object, typed
 * nullable fields, a list and a code.
 */
namespace TorvoVel.Attribute
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IAttribute
	{
			System.Nullable<System.Int32> Id{get; set; }
			System.Nullable<System.Int32> ForeignId{get; set; }
			System.Nullable<System.Int32> ClassId{get; set; }
			System.String Code{get; set; }
			System.String ForeignCode{get; set; }
			System.String Name{get; set; }
			System.String Description{get; set; }
			
			System.String Value{get; set; }
			/// <summary>
			/// ValueDisplay has only a getter, so it can be read but not assigned through this
			/// interface.
			/// </summary>
			System.String ValueDisplay{ get; }
			System.Object ValueObject{get; set; }

			System.Int32 ObjectId{get; set; }
			System.Int32 ObjectType{get; set; }

			/// <summary>
			/// Each typed value field is nullable, so an attribute can leave the fields it does not
			/// use empty.
			/// </summary>
			System.Nullable<System.Int32> ValueInt{get; set; }
			System.Nullable<System.Decimal> ValueDecimal{get; set; }
			System.Nullable<System.DateTime> ValueDateTime{get; set; }
			System.Nullable<System.Boolean> ValueBoolean{get; set; }

			System.Collections.Generic.List<Object> ValueList{get; set; }
			System.String ValueCode{get; set; }

			System.String SourceName {get; set; }
			System.Nullable<System.Int32> SourceId { get; set; }

	}
}
