/*
 * Kinds of warehouse location field, each tagged with a StringValue text.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;

	/// <summary>
	/// The values are powers of two, so kinds combine: DeliveryField | PickupField = 2 + 8 = 10.
	/// </summary>
	[Flags]
	public enum LocalizationFieldType
	{
		[StringValue("Aktywna")]
		NormalLocation = 1,
		[StringValue("Dostawa")]
		DeliveryField = 2,
		[StringValue("Pakowanie")]
		PackingField = 4,
		[StringValue("Wydanie")]
		PickupField = 8,
		[StringValue("Gniazdo komasacji")]
		AssemblingField = 16,
		[StringValue("Wysokie składowanie")]
		HighRackField = 32
	}
}
