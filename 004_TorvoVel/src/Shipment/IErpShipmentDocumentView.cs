/*
 * Extends IPackageHeader with document and customer fields for list views, as returned by
 * IShipmentService.GetPackageHeaderDocumentView.
 */
using System;

namespace TorvoVel.Shipment
{
    public interface IErpShipmentDocumentView : IPackageHeader
    {
        string DocumentNumber { get; set; }

        string PaymentFormName { get; set; }

        string CustomerCode { get; set; }

        string ReciverCode { get; set; }

        string CourierName { get; set; }

        DateTime? DocumentDate { get; set; }
    }
}
