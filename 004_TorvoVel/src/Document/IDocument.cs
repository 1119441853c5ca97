/*
 * Base document: nullable id, number, FGUID string and shipment waybill, as a business object.
 */
using TorvoVel.Main;

namespace TorvoVel.Document
{
    public interface IDocument : IWelbelioBusinessObject
    {
        int? Id { get; set; }

        string DocumentNumber { get; set; }

        string FGUID { get; set; }

        string ShipmentWaybill { get; set; }
    }
}
