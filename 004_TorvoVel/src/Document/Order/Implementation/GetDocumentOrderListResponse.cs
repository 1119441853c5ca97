/*
 * Wraps a list of single-order responses. Its constructors turn each source file name into a
 * GetDocumentOrderResponse with only DocumentOrderSourceFile set. HasOrders reports whether that
 * list has any entries.
 */
using TorvoVel.Document.DocumentOrder.Implementation;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Document.Order.Implementation
{
    public class GetDocumentOrderListResponse : IGetDocumentOrderListResponse
    {
        public GetDocumentOrderListResponse() { }

        public GetDocumentOrderListResponse(string[] documentOrderSourceFileArray)
        {
            // A null array leaves GetDocumentOrderResponseList null rather than empty; HasOrders
            // still returns false in that case.
            if (documentOrderSourceFileArray != null)
            {
                // The typed ToList builds an interface-typed list that fits the IList property.
                // File names keep their order, and duplicates are kept.
                GetDocumentOrderResponseList = documentOrderSourceFileArray.Select(f => new GetDocumentOrderResponse() { DocumentOrderSourceFile = f}).ToList<IGetDocumentOrderResponse>();
            }
        }

        public GetDocumentOrderListResponse(List<string> documentOrderSourceFileList)
        {
            // As with the array constructor, a null list leaves the response list null.
            if (documentOrderSourceFileList != null)
            {
                GetDocumentOrderResponseList = documentOrderSourceFileList.Select(f => new GetDocumentOrderResponse() { DocumentOrderSourceFile = f }).ToList<IGetDocumentOrderResponse>();
            }
        }

        public IList<IGetDocumentOrderResponse> GetDocumentOrderResponseList { get; set; }

        /// <summary>
        /// True only when the list exists and holds at least one entry.
        /// </summary>
        public bool HasOrders => GetDocumentOrderResponseList != null && GetDocumentOrderResponseList.Any();
    }
}
