/*
 * Finds trade document headers in the TraNag table and changes documents through the cdn_api
 * session calls. The lookup methods each run one LINQ query over TraNags, map the first matching
 * row into an AxcGID and return null when nothing matches. The editing methods share one sequence:
 * XLOtworzDokument opens the document in mode 2 and writes a buffer handle into tradeBuffer, the
 * add call and XLZamknijDokument use that handle, and most return codes go to
 * AxcExceptionService.Validate. GetVatTable instead reads VAT totals with raw SQL into a
 * DataTable.
 */
using TorvoVel;
using SolleVik.Database;
using SolleVik.Exceptions;
using SolleVik.Vat;
using cdn_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolleVik
{
    public static class AxcDocumentTradeService
    {

        /// <summary>
        /// Matches on the foreign document number and GID type and skips rows with TrN_Stan 6. The
        /// first row the query yields is used, with no ordering applied. Nullable GID columns
        /// become 0, so a null TrN_GIDLp gives GIDLp 0. With no match both the return value and
        /// state stay null.
        /// </summary>
        public static AxcGID GetDocumentGIDByForeignNumber(string foreignNumber, GIDTypes gidType, out AxcDocumentTradeStates? state)
        {
            AxcGID resultGid = null;
            state = null;
            using (var db = AxcDatabaseService.GetXLDataBase())
            {
                var gidData = db.TraNags.Where(trn =>
                        trn.TrN_DokumentObcy == foreignNumber
                        && trn.TrN_Stan != 6
                        && trn.TrN_GIDTyp == (int)gidType
                    ).Select(trn => new { GID = new AxcGID { GIDFirma = (trn.TrN_GIDFirma == null ? 0 : (int)trn.TrN_GIDFirma.Value), GIDLp = (trn.TrN_GIDLp == null ? (short)0 : Convert.ToInt16(trn.TrN_GIDLp.Value)), GIDNumer = trn.TrN_GIDNumer, GIDTyp = (trn.TrN_GIDTyp == null ? (short)0 : (short)trn.TrN_GIDTyp.Value) }, State = (AxcDocumentTradeStates)trn.TrN_Stan }).FirstOrDefault();

                // state is assigned only on a match, so callers must check it for null alongside
                // the returned GID.
                if (gidData != null)
                {
                    state = gidData.State;
                    resultGid = gidData.GID;
                }
            }
            return resultGid;
        }

        /// <summary>
        /// Unlike the foreign-number lookup, this keeps rows in every state, including TrN_Stan 6.
        /// The query runs through the static AxcDatabaseService.XLDataBase property while the
        /// object from GetXLDataBase is held open by the using block.
        /// </summary>
        public static AxcGID GetTradeDocumentGID(int documentId, int documentTypeId)
        {
            AxcGID resultGid = null;
            using (AxcDatabaseService.GetXLDataBase())
            {
                var gidData = AxcDatabaseService.XLDataBase.TraNags.Where(trn => trn.TrN_GIDNumer == documentId && trn.TrN_GIDTyp == documentTypeId).Select(trn => new { GID = new AxcGID { GIDFirma = (trn.TrN_GIDFirma == null ? 0 : (int)trn.TrN_GIDFirma.Value), GIDLp = (trn.TrN_GIDLp == null ? (short)0 : Convert.ToInt16(trn.TrN_GIDLp.Value)), GIDNumer = trn.TrN_GIDNumer, GIDTyp = (trn.TrN_GIDTyp == null ? (short)0 : (short)trn.TrN_GIDTyp.Value) }, State = (AxcDocumentTradeStates)trn.TrN_Stan }).FirstOrDefault();

                if (gidData != null)
                {
                    resultGid = gidData.GID;
                }
            }
            return resultGid;
        }

        /// <summary>
        /// Matches on GIDNumer alone across all GID types, so the type of the returned GID is
        /// whatever the first matching row has.
        /// </summary>
        public static AxcGID GetTradeDocumentGID(int documentId)
        {
            AxcGID resultGid = null;
            using (AxcDatabaseService.GetXLDataBase())
            {
                var gidData = AxcDatabaseService.XLDataBase.TraNags.Where(trn => trn.TrN_GIDNumer == documentId).Select(trn => new { GID = new AxcGID { GIDFirma = (trn.TrN_GIDFirma == null ? 0 : (int)trn.TrN_GIDFirma.Value), GIDLp = (trn.TrN_GIDLp == null ? (short)0 : Convert.ToInt16(trn.TrN_GIDLp.Value)), GIDNumer = trn.TrN_GIDNumer, GIDTyp = (trn.TrN_GIDTyp == null ? (short)0 : (short)trn.TrN_GIDTyp.Value) }, State = (AxcDocumentTradeStates)trn.TrN_Stan }).FirstOrDefault();

                if (gidData != null)
                {
                    resultGid = gidData.GID;
                }
            }
            return resultGid;
        }

        /// <summary>
        /// Finds the first header of the requested type whose TrN_ZaNNumer equals zanId, with no
        /// filter on state.
        /// </summary>
        public static AxcGID GetTradeDocumentGIDByZanNumer(int zanId, int targetGIDTyp)
        {
            AxcGID resultGid = null;
            using (AxcDatabaseService.GetXLDataBase())
            {
                var gidData = AxcDatabaseService.XLDataBase.TraNags.Where(trn => trn.TrN_ZaNNumer == zanId && trn.TrN_GIDTyp == targetGIDTyp).Select(trn => new { GID = new AxcGID { GIDFirma = (trn.TrN_GIDFirma == null ? 0 : (int)trn.TrN_GIDFirma.Value), GIDLp = (trn.TrN_GIDLp == null ? (short)0 : Convert.ToInt16(trn.TrN_GIDLp.Value)), GIDNumer = trn.TrN_GIDNumer, GIDTyp = (trn.TrN_GIDTyp == null ? (short)0 : (short)trn.TrN_GIDTyp.Value) }, State = (AxcDocumentTradeStates)trn.TrN_Stan }).FirstOrDefault();

                if (gidData != null)
                {
                    resultGid = gidData.GID;
                }
            }
            return resultGid;
        }

        /// <summary>
        /// Every null argument drops its filter, so calling with all nulls returns the first header
        /// whose TrN_Stan is not 6. A warehouse id of 0 or less makes its clause false, so
        /// sourceWarehouseId 0 matches nothing and the method returns null.
        /// </summary>
        public static AxcGID GetDocumentGID(string foreignNumber, GIDTypes? gidType, int? sourceWarehouseId, int? targetWarehouseId, bool? buffor, DateTime? dateTimeBegin)
        {
            AxcGID resultGid = null;
            // The start date is turned into the integer day form kept in TrN_Data3 before the
            // query, so the comparison is done on integers in the database.
            int? dateTimeBeginClarion = dateTimeBegin.HasValue ? AxcDateTimeService.GetClarionDateTime_1800_12_28_day(dateTimeBegin.Value) : (int?)null;
            using (AxcDatabaseService.GetXLDataBase())
            {
                // buffor true keeps states 1 and 2, and buffor false keeps states above 2. For
                // example, a row in state 3 passes only when buffor is false or null.
                var gidData = AxcDatabaseService.XLDataBase.TraNags.Where(trn =>
                        (foreignNumber == null || trn.TrN_DokumentObcy == foreignNumber)
                        && (gidType == null || trn.TrN_GIDTyp == (int)gidType)
                        && (sourceWarehouseId == null || sourceWarehouseId > 0 && trn.TrN_MagZNumer == sourceWarehouseId)
                        && (targetWarehouseId == null || targetWarehouseId > 0 && trn.TrN_MagDNumer == targetWarehouseId)
                        && (buffor == null || ((buffor.Value == true && ((trn.TrN_Stan == 1) || (trn.TrN_Stan == 2))) || (buffor.Value == false && trn.TrN_Stan > 2)))
                        && (trn.TrN_Stan != 6)
                        && (dateTimeBeginClarion == null || trn.TrN_Data3 >= dateTimeBeginClarion)
                    ).Select(trn => new { GID = new AxcGID { GIDFirma = (trn.TrN_GIDFirma == null ? 0 : (int)trn.TrN_GIDFirma.Value), GIDLp = (trn.TrN_GIDLp == null ? (short)0 : Convert.ToInt16(trn.TrN_GIDLp.Value)), GIDNumer = trn.TrN_GIDNumer, GIDTyp = (trn.TrN_GIDTyp == null ? (short)0 : (short)trn.TrN_GIDTyp.Value) }, State = (AxcDocumentTradeStates)trn.TrN_Stan }).FirstOrDefault();

                if (gidData != null)
                {
                    resultGid = gidData.GID;
                }
            }

            return resultGid;
        }

        /// <summary>
        /// Deletion goes through AxcDocumentService.ChangeDocumentTrade in Delete mode, with null
        /// as the third argument.
        /// </summary>
        public static void DeleteDocumentTrade(AxcGID gid)
        {
            AxcDocumentService.ChangeDocumentTrade(gid, AxcDocumentTradeCloseMode.Delete, null);
        }

        /// <summary>
        /// Sends action 0 with the given GID number and type to XLDokumentyZwiazane, then passes
        /// the return code to Validate.
        /// </summary>
        public static void AddRelatedDocument(int gidNumber, int gidType)
        {
            int ret = cdn_api.cdn_api.XLDokumentyZwiazane(new XLZwiazanyDokInfo_20251()
            {
                Wersja = AxcService.APIVersion,
                Akcja = 0,
                GIDNumer = gidNumber,
                GIDTyp = gidType
            });
            AxcExceptionService.Validate(ValidateFuntions.DokumentyZwiazane, ret, null, null, null, null);
        }
        /// <summary>
        /// Sends action -1 with no GID set, using the same API call and the same validation as
        /// AddRelatedDocument.
        /// </summary>
        public static void ClearRelatedDocuments()
        {
            int ret = cdn_api.cdn_api.XLDokumentyZwiazane(new XLZwiazanyDokInfo_20251()
            {
                Wersja = AxcService.APIVersion,
                Akcja = -1
            });
            AxcExceptionService.Validate(ValidateFuntions.DokumentyZwiazane, ret, null, null, null, null);
        }

        /// <summary>
        /// VAT rows are not read from the document itself. The join finds the headers whose
        /// TrN_SpiTyp and TrN_SpiNumer point at it, and TraVAT is read for those headers. The R and
        /// P parts of net and VAT are summed, so NettoR 100 and NettoP 20 give TaxableAmount 120.
        /// </summary>
        public static List<AxcDocumentVatItem> GetVatTable(int documentId)
        {
            // documentId is an int, so the formatted WHERE clause holds only digits. The currency
            // columns multiply by TrN_KursM/TrN_KursL and round to two places: VAT 23 with KursM 4
            // and KursL 1 gives 92.00.
            DataTable dataTable = AxcDatabaseService.GetDataTable(String.Format(@"SELECT
cast(TrV_StawkaPod as decimal(15,2)) As TaxRate,
--CASE WHEN TrV_StawkaPod=0 THEN 'E' ELSE 'S' END AS TaxCategoryCode,
(TrV_VATR + TrV_VATP) AS TaxAmount,	
(TrV_NettoR + TrV_NettoP) AS TaxableAmount,	
(TrV_NettoR + TrV_NettoP + TrV_VATR + TrV_VATP) AS GrossAmount, 
cast((TrV_VATR + TrV_VATP)*  (TrN_KursM/TrN_KursL) as decimal(15,2)) AS TaxAmount_InCurrency, 
cast((TrV_NettoR + TrV_NettoP)*  (TrN_KursM/TrN_KursL) as decimal(15,2)) AS TaxableAmount_InCurrency, 
cast((TrV_NettoR + TrV_NettoP + TrV_VATR + TrV_VATP)*  (TrN_KursM/TrN_KursL) as decimal(15,2)) AS GrossAmount_InCurrency,
TrV_FlagaVat as 'TaxFlag',
TrV_DeklRok as 'DeclarationYear',
TrV_DeklMiesiac as 'DeclarationMonth',
TrV_Rozliczac as 'Settle'
FROM cdn.TraNag TraNag
JOIN (select TrN_GIDTyp AS SpiNag_GIDTyp, TrN_GIDNumer AS SpiNag_GIDNumer, TrN_SpiTyp AS SpiNag_SpiTyp, TrN_SpiNumer AS SpiNag_SpiNumer from CDN.TraNag  ) as SpiNag  ON TrN_GIDTyp = SpiNag_SpiTyp AND TrN_GIDNumer = SpiNag_SpiNumer 
JOIN cdn.TraVAT on SpiNag_GIDNumer=TrV_GIDNumer and SpiNag_GIDTyp=TrV_GIDTyp 
WHERE TrN_GIDNumer = {0}", documentId));

            // A null DataTable gives null, while a query that finds no rows gives an empty list.
            if (dataTable != null)
            {
                // Each nullable field is cast straight to its non-nullable type, so a NULL in any
                // selected column throws InvalidOperationException while the list is built. Settle
                // is true for any nonzero byte.
                return dataTable.AsEnumerable().Select(dr => new AxcDocumentVatItem
                {
                    GrossAmount = (decimal)dr.Field<decimal?>("GrossAmount"),
                    GrossAmount_InCurrency = (decimal)dr.Field<decimal?>("GrossAmount_InCurrency"),
                    TaxableAmount_InCurrency = (decimal)dr.Field<decimal?>("TaxableAmount_InCurrency"),
                    TaxAmount_InCurrency = (decimal)dr.Field<decimal?>("TaxAmount_InCurrency"),
                    TaxRate = (decimal)dr.Field<decimal?>("TaxRate"),
                    TaxAmount = (decimal)dr.Field<decimal?>("TaxAmount"),
                    TaxableAmount = (decimal)dr.Field<decimal?>("TaxableAmount"),
                    TaxFlag = Convert.ToInt32((byte)dr.Field<byte?>("TaxFlag")),
                    DeclarationYear = (short)dr.Field<short?>("DeclarationYear"),
                    DeclarationMonth = (short)dr.Field<short?>("DeclarationMonth"),
                    Settle = (byte)dr.Field<byte?>("Settle") != 0,
                }).ToList();
            }

            return null;
        }

        /// <summary>
        /// Passes fiscalisation 0 to the six-argument overload, which then passes a null VAT
        /// declaration flag.
        /// </summary>
        public static int AddDocumentDownPaymentVAT(int docId, int gidTyp, decimal value, int VATRate, AxcDocumentTradeCloseMode closeMode)
        {
            return AddDocumentDownPaymentVAT(docId, gidTyp, value ,VATRate,closeMode, 0);
        }

        public static int AddDocumentDownPaymentVAT(int docId, int gidTyp, decimal value, int VATRate, AxcDocumentTradeCloseMode closeMode, int fiscalisation = 0)
        {
            return AddDocumentDownPaymentVAT(docId, gidTyp, value, VATRate, closeMode, fiscalisation, null);
        }
        public static int AddDocumentDownPaymentVAT(int docId, int gidTyp, decimal value, int VATRate, AxcDocumentTradeCloseMode closeMode, int fiscalisation = 0, int? includeVAT7Declaration = null)
        {
            // XLOtworzDokument writes its buffer handle into tradeBuffer, and the VAT and close
            // calls both use it, so the open call must come first.
            int tradeBuffer = 0;
            XLOtwarcieNagInfo_20251 nagInfo = new XLOtwarcieNagInfo_20251();
            nagInfo.Wersja = AxcService.APIVersion;
            nagInfo.Tryb = 2;  // tryb 2 otwierania = edycja	    
            nagInfo.GIDNumer = docId;
            nagInfo.GIDTyp = gidTyp;

            // The return code of this open call is not passed to Validate, unlike the calls that
            // follow it.
            cdn_api.cdn_api.XLOtworzDokument(AxcService.SessionId, ref tradeBuffer, nagInfo);

            // The declaration month and year come from the local clock at call time. The rate is
            // scaled so that 23 is sent as 2300. Wartosc is the decimal formatted with the current
            // culture.
            XLVatInfo_20251 vatInfo = new XLVatInfo_20251()
            {
                Wersja = AxcService.APIVersion,
                DeklMiesiac = DateTime.Now.Month,
                DeklRok = DateTime.Now.Year,
                FlagaVat = 1,
                Wartosc = value.ToString(),
                Zrodlowa = 0,
                FlagaNB = "B",
                StawkaPod = VATRate * 100 // I don't understand why they did this in old (additional) api, but we are making consistency here
            };

            // Rozliczac is set only when a value is supplied; otherwise it keeps the default the
            // new XLVatInfo_20251 object has.
            if (includeVAT7Declaration.HasValue)
            {
                vatInfo.Rozliczac = includeVAT7Declaration.Value;
            }

            // The XLDodajVAT code is checked first and is the value the method returns, after the
            // close call has also passed validation.
            int ret = cdn_api.cdn_api.XLDodajVAT(tradeBuffer, vatInfo);
            AxcExceptionService.Validate(ValidateFuntions.DodajVat, ret, null, null, null, null);

            // The close uses mode 1 with LimitKnt 2 regardless of the closeMode argument.
            XLZamkniecieDokumentuInfo_20251 zamkniecieDokumentu = new XLZamkniecieDokumentuInfo_20251()
            {
                Wersja = AxcService.APIVersion,
                Tryb = 1,
                LimitKnt = 2,
            };

            int retz = cdn_api.cdn_api.XLZamknijDokument(tradeBuffer, zamkniecieDokumentu);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, retz, null, null, null, null);
            return ret;
        }

        /// <summary>
        /// Uses the same open, add and close sequence as the down-payment VAT method, but adds a
        /// payment of the given amount. VATRate is not read.
        /// </summary>
        public static int AddDocumentPayment(int docId, int gidType, decimal value, int VATRate)
        {
            int tradeBuffer = 0;
            XLOtwarcieNagInfo_20251 nagInfo = new XLOtwarcieNagInfo_20251();
            nagInfo.Wersja = AxcService.APIVersion;
            nagInfo.Tryb = 2;
            nagInfo.GIDNumer = docId;
            nagInfo.GIDTyp = gidType;
            cdn_api.cdn_api.XLOtworzDokument(AxcService.SessionId, ref tradeBuffer, nagInfo);

            XLPlatnoscInfo_20251 platnoscInfo = new XLPlatnoscInfo_20251();
            platnoscInfo.Wersja = AxcService.APIVersion;
            // The amount is sent as text formatted with the current culture.
            platnoscInfo.Kwota = value.ToString();
            int ret = cdn_api.cdn_api.XLDodajPlatnosc(tradeBuffer, platnoscInfo);
            AxcExceptionService.Validate(ValidateFuntions.DodajPlatnosc, ret, null, null, null, null);

            XLZamkniecieDokumentuInfo_20251 zamkniecieDokumentu = new XLZamkniecieDokumentuInfo_20251()
            {
                Wersja = AxcService.APIVersion,
                Tryb = 1,
                LimitKnt = 2,
            };

            // The close result is validated, but the method returns the XLDodajPlatnosc code.
            int retz = cdn_api.cdn_api.XLZamknijDokument(tradeBuffer, zamkniecieDokumentu);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, retz, null, null, null, null);

            return ret;
        }

        /// <summary>
        /// Opens the document for editing and closes it at once, using closeMode as the close mode
        /// and fiscalisation as the fiscal flag. Unlike the methods above, the open result is
        /// validated here.
        /// </summary>
        public static int OpenCloseDocument(int docId, int gidTyp, AxcDocumentTradeCloseMode closeMode, int fiscalisation = 0)
        {
            var retVal = -1;
            int tradeBuffer = 0;
            XLOtwarcieNagInfo_20251 nagInfo = new XLOtwarcieNagInfo_20251();
            nagInfo.Wersja = AxcService.APIVersion;
            nagInfo.Tryb = 2; //tryb edycji
            nagInfo.GIDNumer = docId;
            nagInfo.GIDTyp = gidTyp;
            int otworzDokRetVal = cdn_api.cdn_api.XLOtworzDokument(AxcService.SessionId, ref tradeBuffer, nagInfo);
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentHan, otworzDokRetVal, null, null, null, null);

            // Tryb is the numeric value of closeMode, so the enum values must match the modes
            // XLZamknijDokument accepts.
            XLZamkniecieDokumentuInfo_20251 zamkniecieDokumentu = new XLZamkniecieDokumentuInfo_20251()
            {
                Wersja = AxcService.APIVersion,
                Tryb = (int)closeMode
            };
            // The mode and fiscal flag are written to the console before the close call, which
            // helps trace what was sent when the call fails.
            Console.WriteLine("OpenCloseDocument -> zamkniecieDokumentu.Tryb: {0}", zamkniecieDokumentu.Tryb);
            zamkniecieDokumentu.Fiskalny = fiscalisation;
            Console.WriteLine("OpenCloseDocument -> zamkniecieDokumentu.Fiskalny: {0}", zamkniecieDokumentu.Fiskalny);
            int zamknijDokRetVal = cdn_api.cdn_api.XLZamknijDokument(tradeBuffer, zamkniecieDokumentu);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, zamknijDokRetVal, null, null, null, null);
            // retVal always ends up as the close code after validation; its initial -1 is never
            // returned.
            retVal = zamknijDokRetVal;
            return retVal;
        }
    }
}
