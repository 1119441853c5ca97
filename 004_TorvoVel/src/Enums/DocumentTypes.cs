/*
 * Sales and warehouse document kinds numbered 0 to 11, with NotSet at 12.
 */
namespace TorvoVel.Enums
{
    public enum DocumentTypes
    {
        SalesInvoice = 0,
        SalesInvoiceExport = 1,
        Receipt = 2,
        ReceiptCorrection = 3,
        ExternalRelease = 4,
        ExternalReleaseExport = 5,
        ExternalReleaseCorrection = 6,
        ExternalReleaseExportCorrection = 7,
        InternalAcceptance = 8,
        InternalRelease = 9,
        InternalInvoice = 10,
        InternalInvoiceCorrection = 11,
        NotSet = 12
    }

    /// <summary>
    /// Shares its names and values 0 to 2 with DocumentTypes, but NotSet is 3 here. As a
    /// DocumentTypes value, 3 is ReceiptCorrection.
    /// </summary>
    public enum SalesDocumentTypes
    {
        SalesInvoice=0,
        SalesInvoiceExport=1,
        Receipt=2,
        NotSet = 3
    }
}
