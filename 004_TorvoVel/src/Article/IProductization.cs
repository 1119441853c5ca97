/*
 * Holds products per integration type, with a lookup by integration type id and an adder that
 * takes the type and a product id.
 */
namespace TorvoVel.Article
{
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using TorvoVel.Article;
	
    public partial interface IProductization
	{
		List<IProduct> Products { get; set; }
		IProduct GetProductByIntegrationTypeId(int integrationTypeId);
		void AddProduct(int integrationTypeId, string productId);
	}
}
