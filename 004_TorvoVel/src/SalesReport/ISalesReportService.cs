/*
 * Saves trade documents with their configurations for a date range and a copy flag. It also reads
 * sales back as trade documents filtered by dates, document types, warehouses, article group
 * paths, purchase price type and center.
 */
using TorvoVel.Configuration;
using TorvoVel.Document.DocumentTrade;
using System;
using System.Collections.Generic;

namespace TorvoVel.SalesReport
{
    public interface ISalesReportService
    {
        void Save(IEnumerable<IDocumentTrade> documentStorageList, IEnumerable<IConfiguration> configurationList, DateTime? dateBegin, DateTime? dateEnd, bool? isCopy);
        List<IDocumentTrade> GetSalesReport(DateTime? dateBegin, DateTime? dateEnd, List<int> documentTypeIdList, List<string> warehouseCodeList, List<string> articleGroupPathList, string purchasePriceType, string centerName);
    }
}
