/*
 * Pairs an integration type id with the product id used for that integration.
 */
using TorvoVel.Article;

namespace TorvoVel.Integrations.Implementation
{
    public class Product : IProduct
    {
        public int IntegrationTypeId { get; set; }
        public string ProductId { get; set; }
    }
}
