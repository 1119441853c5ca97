/*
 * Holds settings for printing through an external program or printer: program paths and
 * parameters, printer name and matching, a query for files to print, Dx page orientation, scale
 * and margins, the last printer used, and interaction and dynamic-selection flags.
 */
namespace TorvoVel.Configuration
{
    public interface IExternalPrinterConfiguration : TorvoVel.Main.IWelbelioBusinessObject
    {
        int Id { get; set; }

        string ExternalName { get; set; }

        string AcroRd32FilePath { get; set; }

        string AcroRd32Parameters { get; set; }

        string PrinterFilePath { get; set; }

        string PrinterName { get; set; }

        bool PrinterNameStartWith { get; set; }

        bool PrintToMode { get; set; }

        bool SqlThrowExceptionWhenPrinterNotFound { get; set; }

        string PrintFilesQuery { get; set; }

        bool DxMode { get; set; }

        string DxPageOrientation { get; set; }

        string DxScaleMode { get; set; }

        decimal DxScale { get; set; }

        int DxMargins { get; set; }

        string LastPrinterName { get; set; }

        bool UserInteractionMode { get; set; }
        bool IsDynamicPrinterSelection { get; set; }
    }
}
