/*
 * A VAT group with a nullable rate value and a nullable VAT type.
 */
using TorvoVel.Enums;

namespace TorvoVel.Vats
{
	public interface IVatRate
	{
		string VatGroup { get; set; }

		decimal? VatValue { get; set; }

		VatTypes? VatType { get; set; }
	}
}
