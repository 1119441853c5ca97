/*
 * Sends related-document requests through the XLDokumentyZwiazane API: action 0 with a GID number
 * and type, or action -1 with no GID. Each call's result goes to AxcExceptionService.Validate
 * under DokumentyZwiazane.
 */
using cdn_api;

namespace SolleVik
{
    public class AxcDocumentSADService
    {
        public static void AddRelatedDocument(int gidNumber, int gidType)
        {
            var result = cdn_api.cdn_api.XLDokumentyZwiazane(new XLZwiazanyDokInfo_20251
            {
                Wersja = AxcService.APIVersion,
                Akcja = 0,
                GIDNumer = gidNumber,
                GIDTyp = gidType
            });
            AxcExceptionService.Validate(ValidateFuntions.DokumentyZwiazane, result);
        }

        public static void ClearRelatedDocuments()
        {
            // No GID fields are set here, so the request carries only the API version and action
            // -1.
            var result = cdn_api.cdn_api.XLDokumentyZwiazane(new XLZwiazanyDokInfo_20251
            {
                Wersja = AxcService.APIVersion,
                Akcja = -1
            });
            AxcExceptionService.Validate(ValidateFuntions.DokumentyZwiazane, result);
        }       
    }
}
