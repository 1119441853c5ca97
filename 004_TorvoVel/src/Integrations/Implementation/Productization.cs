/*
 * Keeps products per integration type in a list that starts empty. AddProduct appends without
 * checking for duplicates, and lookup by integration type returns the first match or null.
 */
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Article;

namespace TorvoVel.Integrations.Implementation
{
    public class Productization : IProductization
    {
        public List<IProduct> Products { get; set; } = new List<IProduct>();

        public IProduct GetProductByIntegrationTypeId(int integrationTypeId)
        {
            // When ids are duplicated, the product added earliest is the one returned.
            return Products.FirstOrDefault(product => product.IntegrationTypeId == integrationTypeId);
        }

        public void AddProduct(int integrationTypeId, string productId)
        {
            Products.Add(new Product { IntegrationTypeId = integrationTypeId, ProductId = productId });
        }
    }
}
