/*
 * Runs a Comarch XL printout described by an AxcPrintSpecification. It calls
 * cdn_api.XLWykonajPodanyWydruk and hands the result code, with the arguments, to
 * AxcExceptionService.Validate. The specification carries the source, print and format ids, SQL
 * and TPS filters, and an optional output file.
 */
using SolleVik.Database;
using cdn_api;
using System;

namespace SolleVik
{
    /// <summary>
    /// Usługa drukowania
    /// </summary>
    public static class AxcPrintService
    {
        /// <summary>
        /// Drukuje dokument
        /// </summary>
        /// <param name="printSpec">Dane do wydruku</param>
        public static void Print(AxcPrintSpecification printSpec)
        {
            // A null specification throws instead of returning silently.
            if (printSpec == null) throw new Exception("Brak definicji wydruku");
            XLWydrukInfo_20251 args = new XLWydrukInfo_20251();
            args.Wersja = AxcService.APIVersion;
            args.Zrodlo = printSpec.SourceId;
            args.Wydruk = printSpec.PrintId;
            args.Format = printSpec.FormatId;
            args.FiltrSQL = printSpec.SQLFilter;
            args.FiltrTPS = printSpec.TPSFilter;
            // Output to file is switched on only when PrintToFile is set. Otherwise OutputFilePath
            // is not sent and DrukujDoPliku keeps its default.
            if (printSpec.PrintToFile)
            {
                args.DrukujDoPliku = 1;
                args.PlikDocelowy = printSpec.OutputFilePath;
            }

            // Unlike the other cdn_api calls in this code, this one is not given
            // AxcService.SessionId.
            int x = cdn_api.cdn_api.XLWykonajPodanyWydruk(args);
            AxcExceptionService.Validate(
                    ValidateFuntions.WykonajPodanyWydruk,
                    x, null, args);
        }
    }

    /// <summary>
    /// Opis wydruku
    /// </summary>
    public class AxcPrintSpecification
    {
        public int SourceId { get; set; }
        public int PrintId { get; set; }
        public int FormatId { get; set; }
        public string SQLFilter { get; set; }
        public string TPSFilter { get; set; }
        public int PrinterDevice { get; set; }
        public bool PrintToFile { get; set; }
        public string OutputFilePath { get; set; }
    }
}
