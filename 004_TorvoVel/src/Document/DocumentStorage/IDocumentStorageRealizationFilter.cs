/*
 * Declares the criteria for selecting scan records through GetDocumentStorageRealizations, each
 * paired with a boolean flag that marks it as set. Null tests are their own flag pairs, as with
 * ParentScanIdIsNull and GroupedItemIdIsNull, rather than a null value.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using TorvoVel.Infrastructure.DataFilter;
using TorvoVel.Main;
using TorvoVel.Stocks.Warehouse;
using static System.Drawing.Color;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageRealizationFilter : IDataFilterSpecification
    {
        /// <summary>
        /// Id and DocumentStorageId are nullable here in addition to having flags.
        /// </summary>
        int? Id { get; set; }
        bool IdIsSpecified { get; set; }

        int[] IdIn { get; set; }
        bool IdInIsSpecified { get; set; }

        int? DocumentStorageId { get; set; }
        bool DocumentStorageIdIsSpecified { get; set; }

        int ScanStatusId { get; set; }
        bool ScanStatusIdIsSpecified { get; set; }

        int ExecutionScanId { get; set; }
        bool ExecutionScanIdIsSpecified { get; set; }

        int ParentScanId { get; set; }
        bool ParentScanIdIsSpecified { get; set; }
        /// <summary>
        /// ParentScanId can be selected either by value or by being null, and each of these has its
        /// own flag.
        /// </summary>
        bool ParentScanIdIsNull { get; set; }
        bool ParentScanIdIsNullIsSpecified { get; set; }

        bool GroupedItemIdIsNull { get; set; }
        bool GroupedItemIdIsNullIsSpecified { get; set; }

        IEnumerable<int> ScanStatusIdIn { get; set; }
        bool ScanStatusIdInIsSpecified { get; set; }

        string ScanText { get; set; }
        bool ScanTextIsSpecified { get; set; }

        /// <summary>
        /// ScanDateOlderThan is a non-nullable DateTime, so the flag below is the only way to leave
        /// this criterion out.
        /// </summary>
        DateTime ScanDateOlderThan { get; set; }
        bool ScanDateOlderThanIsSpecified { get; set; }
    }
}
