/*
 * Settles two XL objects against each other with one cdn_api.XLRozliczaj call. The two GIDs go in
 * as a GID pair and an optional amount goes in the settlement info. The API's answer is then
 * copied back into the AxcSettlement as the settlement's GID and the settled amount.
 */
using SolleVik.Database;
using cdn_api;
using System;
using System.Globalization;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Usługa rozrachunkowa
    /// </summary>
    public static class AxcSettlementService
    {
        /// <summary>
        /// Rozlicza obiekty do siebie
        /// </summary>
        /// <param name="settlement">Definicja rozliczenia</param>
        public static void Settle(AxcSettlement settlement)
        {
            XLGIDParaInfo_20251 args1 = new XLGIDParaInfo_20251();
            XLRozliczenieInfo_20251 args2 = new XLRozliczenieInfo_20251();
            args1.Wersja = AxcService.APIVersion;
            // Both argument structures are sent with mode 2.
            args1.Tryb = 2;
            args1.GID1Firma = settlement.Object1.GIDFirma;
            args1.GID1Lp = settlement.Object1.GIDLp;
            args1.GID1Numer = settlement.Object1.GIDNumer;
            args1.GID1Typ = settlement.Object1.GIDTyp;
            args1.GID2Firma = settlement.Object2.GIDFirma;
            args1.GID2Lp = settlement.Object2.GIDLp;
            args1.GID2Numer = settlement.Object2.GIDNumer;
            args1.GID2Typ = settlement.Object2.GIDTyp;
            // With no Value, Kwota is left at its default.
            if (settlement.Value != null)
                args2.Kwota = settlement.Value.Value.ToString();
            args2.Wersja = AxcService.APIVersion;
            args2.Tryb = 2;
            int x = cdn_api.cdn_api.XLRozliczaj(AxcService.SessionId, args1, args2);
            AxcExceptionService.Validate(
                    ValidateFuntions.Rozliczaj,
                    x, null, settlement, args2);
            // The settlement GID is read from args2 as the API filled it in.
            settlement.SettlementGid = new AxcGID(args2.GIDTyp, args2.GIDNumer, args2.GIDLp, args2.GIDFirma);
            decimal kwota;
            // The comma is changed to a dot and then parsed with the invariant culture.
            if (!string.IsNullOrWhiteSpace(args2.Kwota) && Decimal.TryParse(args2.Kwota.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out kwota))
            {
                settlement.SettlementValue = kwota;
            }
        }
    }

    /// <summary>
    /// Rozliczenie dwóch obiektów
    /// </summary>
    public class AxcSettlement
    {
        /// <summary>
        /// Object1 and Object2 must both be set, because Settle reads their fields without a null
        /// check.
        /// </summary>
        public AxcGID Object1;
        public AxcGID Object2;
        public AxcGID SettlementGid { get; set; }
        public Nullable<decimal> Value;
        public decimal SettlementValue { get; set; }
    }
}
