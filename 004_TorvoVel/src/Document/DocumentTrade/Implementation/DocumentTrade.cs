/*
 * Plain data holder for a trade document, carrying its addresses, dates, items, attributes and
 * source and destination warehouses as both codes and ids. Change tracking is inert: the state
 * flags are constant false and the Mark methods do nothing, so the instance never reports itself
 * as new, dirty or deleted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorvoVel.Attribute;
using TorvoVel.Enums;
using TorvoVel.Address;

namespace TorvoVel.Document.DocumentTrade.Implementation
{
    public class DocumentTrade : IDocumentTrade
    {
        #region public properties

        public List<IAttribute> AttributeList { get; set; }

        public List<IDocumentTradeItem> ItemList { get; set; }

        public IAddress AddressBuyer { get; set; }

        public IAddress AddressShipTo { get; set; }

        public IAddress AddressBillTo { get; set; }

        public DateTime? DocumentDate { get; set; }

        public DateTime? SaleDate { get; set; }

        public DateTime? StorageDate { get; set; }

        public string Description { get; set; }

        public string ForeignNumber { get; set; }
        public string FGUID { get; set; }
        public string SourceWarehouseCode { get; set; }

        public int? SourceWarehouseId { get; set; }

        public string DestinationWarehouseCode { get; set; }

        public int? DestinationWarehouseId { get; set; }

        public int? Id { get; set; }

        public string DocumentNumber { get; set; }

        public bool IsChecked { get; set; }

        public bool IsSelected { get; set; }

        public bool IsDirty => false;

        public bool IsDeleted => false;

        public bool IsNew => false;
        public int? DocumentTypeId { get; set; }
        public string Waybill { get; set; }
        /// <summary>
        /// OptionalField lets serialized data that lacks this field still be read, leaving the
        /// waybill null.
        /// </summary>
        [OptionalField]
        private string _shipmenWaybill;
        public string ShipmentWaybill { get => _shipmenWaybill; set => _shipmenWaybill = value; }

        #endregion public properties

        #region public methods

        /// <summary>
        /// Deliberately empty; marking has no effect on the flags above.
        /// </summary>
        public void MarkDeleted()
        {
        }

        public void MarkDirty()
        {
        }

        public void MarkNew()
        {
        }

        public void MarkOld()
        {
        }

        #endregion public methods
    }
}
