/*
 * Filters article units by code and extends the shared filter specification; CodeIsSpecified sits
 * beside the code.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleUnitFilter:TorvoVel.Infrastructure.DataFilter.IDataFilterSpecification
	{

			System.String Code{get; set; }
			System.Boolean CodeIsSpecified{get; set; }

	}
}
