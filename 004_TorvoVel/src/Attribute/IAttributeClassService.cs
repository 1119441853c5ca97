namespace TorvoVel.Attribute
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;

    public partial interface IAttributeClassService
	{
		/// <summary>
		/// Saves a class, and AttachClassToObject ties it to an object kind.
		/// </summary>
		TorvoVel.Main.ISaveResult Save(TorvoVel.Attribute.IAttributeClass attributeClass);
		TorvoVel.Attribute.IAttributeClass GetNew();
		void AttachClassToObject(IAttributeClass attributeClass, TorvoVel.Enums.ObjectType objecType);
	}
}
