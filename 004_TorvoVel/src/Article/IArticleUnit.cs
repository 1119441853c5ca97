/*
 * Unit of measure for an article, with a code and a name. IsDefault, Nominator, Denominator and
 * UnitRounding are all nullable, so any of them may be absent.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleUnit
	{
		int Id{get; set; }
		String Code { get; set; }
		String Name { get; set; }
		Nullable<bool> IsDefault { get; set; }
		Nullable<Decimal> Nominator { get; set; }
		Nullable<int> Denominator { get; set; }
		Nullable<int> UnitRounding { get; set; }

	}
}
