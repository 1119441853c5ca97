/*
 * Extends the trade header with its attribute list, item list and three addresses: buyer, ship-to
 * and bill-to. Each is a settable reference that a caller can leave unset.
 */
using TorvoVel.Address;
using TorvoVel.Attribute;
using TorvoVel.Main;
using System.Collections.Generic;

namespace TorvoVel.Document.DocumentTrade
{
    public interface IDocumentTrade : IDocumentTradeHeader
    {
        #region Atrybuty własne

        List<IAttribute> AttributeList { get; set; }

        List<IDocumentTradeItem> ItemList { get; set; }

        IAddress AddressBuyer { get; set; }
        IAddress AddressShipTo { get; set;  }

        IAddress AddressBillTo { get; set; }

        #endregion
    }
}
