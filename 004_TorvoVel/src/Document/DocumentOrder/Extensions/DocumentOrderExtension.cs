/*
 * Extension methods that record exception details on an order and merge them with the order's own
 * description into one text. AddDescriptionError fills DescriptionErrorList and
 * DescriptionStackTrace. DescriptionFinal later reads those two properties plus Description to
 * build the combined string.
 */
using TorvoVel.Document.Order;
using System;
using System.Collections.Generic;
using System.Text;

namespace TorvoVel.Document.DocumentOrder.Extensions
{
    public static class DocumentOrderExtension
    {
        public static void AddDescriptionError(this IDocumentOrder documentOrder, Exception ex)
        {
            // The list is created on first use, so an order that never had an error keeps a null
            // list.
            if (documentOrder.DescriptionErrorList == null)
                documentOrder.DescriptionErrorList = new List<string>();

            documentOrder.DescriptionErrorList.Add(ex.Message);
            // Messages pile up in the list, but each call overwrites the stack trace, so only the
            // last exception's full text is kept.
            documentOrder.DescriptionStackTrace = ex.ToString();
        }

        public static string DescriptionFinal(this IDocumentOrder documentOrder)
        {
            StringBuilder sb = new StringBuilder();

            if (documentOrder.DescriptionErrorList != null && documentOrder.DescriptionErrorList.Count > 0)
            {
                sb.Append("BŁĘDY: ");
                sb.AppendLine(string.Join(Environment.NewLine, documentOrder.DescriptionErrorList));
            }

            if (!string.IsNullOrWhiteSpace(documentOrder.DescriptionStackTrace))
            {
                if (sb.Length > 0)
                {
                    // Appending a newline through AppendLine leaves a blank line between sections,
                    // so errors, trace and description are separated by an empty line.
                    sb.AppendLine(Environment.NewLine);
                }

                sb.Append("ST: ");
                sb.AppendLine(documentOrder.DescriptionStackTrace.Trim());
            }

            if (!string.IsNullOrWhiteSpace(documentOrder.Description))
            {
                if (sb.Length > 0)
                {
                    sb.AppendLine(Environment.NewLine);
                }
                sb.AppendLine(documentOrder.Description.Trim());
            }

            // Trim drops the line break left by the last AppendLine. An order with no errors, no
            // trace and a blank description yields an empty string.
            return sb.ToString().Trim();
        }
    }
}
