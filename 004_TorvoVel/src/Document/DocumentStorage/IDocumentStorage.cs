/*
 * A storage document with its items and attributes, plus read-only counts, percentages and display
 * strings for items, attributes and shipment data.
 */
using TorvoVel.Attribute;
using TorvoVel.Document;
using TorvoVel.Main;
using System;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorage : IDocumentStorageHeader
    {
        List<IDocumentStorageItem> DocumentItems { get; set; }

        List<TorvoVel.Attribute.IAttribute> AttributeList { get; set; }

        /// <summary>
        /// Every member after the two lists has only a getter, so none of them can be assigned
        /// through this interface.
        /// </summary>
        string AttributeListDisplay { get; }

        int DocumentItemsRealizedCount { get; }

        int DocumentItemsCollectedCount { get; }

        string DocumentItemsRealizationCountDisplay { get; }

        int DocumentItemsRealizationPercent { get; }

        int DocumentItemsCollectedPercent { get; }

        string ShipmentContactDisplay { get; }

        string ShipmentEmailDisplay { get; }

        string ShipmentAddressDisplay { get; }

        string ShipmentTargetPointDisplay { get; }
    }
}
