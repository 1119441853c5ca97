/*
 * Links an integration type id to a product id held as a string.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IProduct
	{
		int IntegrationTypeId { get; set; }
		String ProductId { get; set; }

	}
}
