/*
 * Holds one allowed value of an attribute class, linked by AttributeClassId. Only Value reports a
 * change, and it does so on every assignment.
 */
using System;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Attribute.Implementation
{
	[Serializable]
	public class AttributeClassValue : WelbelioBusinessObject, IAttributeClassValue
	{
		#region IAttributeClassValue Members

		public int? AttributeClassId { get; set; }

		public int? ForeignId { get; set; }

		public int? Id { get; set; }

		string _value;
		public string Value
		{
			get => _value;
			set
			{
				_value = value;
				SetEntityState(EntityStateType.Modified, "Value");
			}
		}

		#endregion
	}
}
