/*
 * One allowed value of an attribute class, with a nullable id, foreign id and owning class id,
 * plus the value text.
 */
namespace TorvoVel.Attribute
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IAttributeClassValue : IWelbelioBusinessObject
	{
			System.Nullable<System.Int32> Id{get; set; }
			System.Nullable<System.Int32> ForeignId{get; set; }
			System.Nullable<System.Int32> AttributeClassId{get; set; }
			System.String Value{get; set; }

	}
}
