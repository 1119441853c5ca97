/*
 * Plain property containers: one describes a document by identifiers, dates, warehouse codes and
 * ids, and attributes; the other describes an item by article, quantities, unit, attributes and
 * sub-items. Neither class holds logic or references the other. Each constructor creates its
 * lists, so a new instance starts with empty collections rather than null.
 */
using System;
using System.Security.Policy;
using System.Collections.Generic;
using SolleVikBase;
using TorvoVel;

namespace SolleVik
{
    public class AxcDocument
    {
        private AxcGID _gid;
        /// <summary>
        /// Starts as null, so an unassigned recipient id stays distinguishable from any real
        /// number.
        /// </summary>
        private int? _customerRecipientId = null;
        private string _customerCode;
        private AxcGID _sourceGID;

        public AxcGID Gid { get => _gid; set => _gid = value; }
        public int? CustomerRecipientId { get => _customerRecipientId; set => _customerRecipientId = value; }
        public string CustomerCode { get => _customerCode; set => _customerCode = value; }
        public AxcGID SourceGID { get => _sourceGID; set => _sourceGID = value; }

        public DateTime? DocumentDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public DateTime? StorageDate { get; set; }
        public string Description { get; set; }
        public string ForeignNumber { get; set; }
        public string OrderForeignNumber { get; set; }
        public string SourceWarehouseCode { get; set; }
        public int? SourceWarehouseId { get; set; }
        public string DestinationWarehouseCode { get; set; }
        public int? DestinationWarehouseId { get; set; }
        public List<AxcAttribute> Attributes { get; set; }
        public string Serial { get; set; }

        public int? IdApi { get; set; }

        public GIDTypes? DocumentType { get; set; }

        public AxcDocument()
        {
            // Callers can add attributes straight away, though the public setter can still replace
            // the list with null.
            Attributes = new List<AxcAttribute>();
        }
    }


    public class AxcDocumentItem
    {
        private AxcArticle _article;
        private AxcGID itemGid;
        /// <summary>
        /// Null until assigned; QuantityNotAdded is a separate nullable value and is not derived
        /// from this one.
        /// </summary>
        private decimal? _quantity = null;

        public AxcArticle Article { get => _article; set => _article = value; }
        public decimal? Quantity { get => _quantity; set => _quantity = value; }
        public decimal? QuantityNotAdded { get; set; }
        public string QuantityNotAddedDescription { get; set; }
        public bool QuantityRequired { get; set; }
        public string Description { get; set; }
        public List<AxcAttribute> Attributes { get; set; }
        public string Unit { get; set; }
        public List<AxcDocumentSubItem> SubItems { get; set; }

        public AxcGID ItemGid { get => itemGid; set => itemGid = value; }

        public AxcDocumentItem()
        {
            Attributes = new List<AxcAttribute>();
            // New items start with QuantityRequired true instead of the bool default false.
            QuantityRequired = true;
            // Starts empty so sub-items can be appended without creating the list first.
            SubItems = new List<AxcDocumentSubItem>();
        }
    }
}
