/*
 * A marketplace entry with a price, a nullable Added flag, an optional integration id and sales
 * parameters held as an untyped Object.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IMarketplace
	{
		int Id{get; set; }
		string Name{get; set; }
		IArticlePrice Price{get; set; }
		Nullable<bool> Added { get; set; }
		Nullable<int> IntegrationId { get; set; }
		Object SalesParameters { get; set; }

	}
}
