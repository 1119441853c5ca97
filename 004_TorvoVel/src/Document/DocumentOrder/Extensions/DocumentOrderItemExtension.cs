/*
 * Builds a one-line label for an order item from its article code, Id, EAN and name, each written
 * only when present. Quantity and unit are added only when the name is given. The final Trim
 * removes the trailing space each part leaves.
 */
using TorvoVel.Document.Order;
using System.Text;

namespace TorvoVel.Document.DocumentOrder.Extensions
{
    public static class DocumentOrderItemExtension
    {
        public static string HeaderString(this IDocumentOrderItem documentOrderItem)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(documentOrderItem.ArticleCode))
                sb.AppendFormat("Kod '{0}' ", documentOrderItem.ArticleCode);

            if (documentOrderItem.ArticleId.HasValue)
                sb.AppendFormat("Id '{0}' ", documentOrderItem.ArticleId);

            if (!string.IsNullOrWhiteSpace(documentOrderItem.ArticleEan))
                sb.AppendFormat("Ean '{0}' ", documentOrderItem.ArticleEan);

            if (!string.IsNullOrWhiteSpace(documentOrderItem.ArticleName))
                sb.AppendFormat("Nazwa '{0}' ", documentOrderItem.ArticleName);

            // This tests ArticleName, not the quantity. For example, code "A1", name "Pen",
            // quantity 2 and unit "szt" give "Kod 'A1' Nazwa 'Pen' - 2szt".
            if (!string.IsNullOrWhiteSpace(documentOrderItem.ArticleName))
            {
                if (sb.Length > 0)
                    sb.Append("- ");

                sb.AppendFormat("{0}{1} ", documentOrderItem.Quantity, documentOrderItem.Unit);
            }

            return sb.ToString().Trim();
        }
    }
}
