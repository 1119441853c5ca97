/*
 * Creates fixed-asset cards and fixed-asset documents through the cdn_api session held by
 * AxcService, looking up GIDs by code in the XL database where the caller supplied only codes.
 * AddAsset fills one XLSrtInfo_20251 record, calls XLNowySrt, writes the new number back into the
 * asset and then sets the purchase date with a separate SQL update. AddAssetDocument runs
 * ProcessAddAssetDocument inside a transaction, which opens the header, adds each item and then
 * closes the document. Every API return code goes through AxcExceptionService.Validate before the
 * next step uses the call's output.
 */
using SolleVik.Database;
using System;
using System.Linq;

namespace SolleVik
{
    /// <summary>
    /// Usługi na środkach trwałych i dok. dotyczących środków trwałych
    /// </summary>
    public static class AxcAssetService
    {
        /// <summary>
        /// This type is stamped on new asset GIDs. Its negation filters asset groups in
        /// GetAssetGroupGid.
        /// </summary>
        internal const int AssetGidType = 368;
        /// <summary>
        /// These two types are compared with document.GID.GIDTyp to decide which extra item fields
        /// are sent: AM items get calculation months and OT items get rates.
        /// </summary>
        private const int AssetDocumentAmGidType = 2432;
        private const int AssetDocumentOtGidType = 2556;

        /// <summary>
        /// A null asset is ignored without error. Group and employee are resolved before the API
        /// call, and the purchase-date update needs the GIDNumer that the call returns.
        /// </summary>
        public static void AddAsset(AxcAsset asset)
        {
            if (asset == null) return;

            AxcExceptionService.Validate(asset);

            cdn_api.XLSrtInfo_20251 data = new cdn_api.XLSrtInfo_20251();
            data.Wersja = AxcService.APIVersion;

            // A blank group code leaves the SrG fields unset. A non-blank code that matches no
            // group throws before any card is created.
            if (!string.IsNullOrWhiteSpace(asset.AssetGroupCode))
            {
                var gidGrupa = GetAssetGroupGid(asset.AssetGroupCode);

                if (gidGrupa == null)
                    throw new Exception(string.Format("Nie znaleziono grupy środka trwałego o nazwie '{0}'", asset.AssetGroupCode));

                data.SrGFirma = gidGrupa.GIDFirma;
                data.SrGLp = gidGrupa.GIDLp;
                data.SrGNumer = gidGrupa.GIDNumer;
                data.SrGTyp = (int)gidGrupa.GIDTyp;
            }

            using (DataClassesXLDataContext dc = AxcDatabaseService.GetXLDataBase())
            {
                // Takes the first employee whose Prc_Akronim equals EmployeeCode. With no match,
                // the method throws before the API call.
                AxcGID gidEmp = (from emp in dc.PrcKarties where emp.Prc_Akronim == asset.EmployeeCode select new AxcGID(emp.Prc_GIDTyp.Value, emp.Prc_GIDNumer, emp.Prc_GIDLp.Value, emp.Prc_GIDFirma.Value)).FirstOrDefault();

                if (gidEmp == null)
                    throw new Exception(string.Format("Nie znaleziono pracownika o kodzie '{0}'", asset.EmployeeCode));
                else
                {
                    data.PrcFirma = gidEmp.GIDFirma;
                    data.PrcLp = gidEmp.GIDLp;
                    data.PrcNumer = gidEmp.GIDNumer;
                    data.PrcTyp = (int)gidEmp.GIDTyp;
                }
            }

            data.Akronim = asset.Code;
            data.Nazwa = asset.Name;
            data.NrEwid = asset.RegistrationNumber;
            if (asset.DateAdded.HasValue) data.Data = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(asset.DateAdded.Value);
            data.NrInw = (int)asset.InventoryNumber;
            data.Rodzaj = (int)asset.Type;
            data.Ksiega = asset.BookInventoryCode;
            data.KRST = asset.KRST;
            data.Waluta = asset.Currency;
            data.Opis = asset.Description;
            data.MetodaUm = (int)asset.BalanceDepreciationMethod;
            data.Stawka = asset.BalanceDepreciationRate.ToString();
            data.MsNaliczania = (int)asset.BalanceDepreciationCalculationMonth;
            // One AdjustmentFactor property feeds different API fields depending on the method.
            // With StraightLineMethod and a factor of 1.2 it is sent as WspUmAm = "1.2" via
            // decimal.ToString(). With DecliningBalance it goes to WspDegr, and with any other
            // method it is not sent.
            if (asset.BalanceDepreciationMethod == AxcDepreciationMethod.StraightLineMethod) data.WspUmAm = asset.BalanceDepreciationAdjustmentFactor.ToString();
            else if (asset.BalanceDepreciationMethod == AxcDepreciationMethod.DecliningBalance) data.WspDegr = asset.BalanceDepreciationAdjustmentFactor.ToString();

            // Tax-side depreciation is sent only when DepreciationVariant is set. Otherwise the
            // asset's tax method, month, rate and factor are ignored.
            if (asset.DepreciationVariant)
            {
                data.Dwutorowosc = 1;
                data.MetodaAm = (int)asset.TaxDepreciationMethod;
                data.MsNaliczaniaAm = (int)asset.TaxDepreciationCalculationMonth;
                data.StawkaAm = asset.TaxDepreciationRate.ToString();
                if (asset.TaxDepreciationMethod == AxcDepreciationMethod.StraightLineMethod) data.WspAm = asset.TaxDepreciationAdjustmentFactor.ToString();
                else if (asset.TaxDepreciationMethod == AxcDepreciationMethod.DecliningBalance) data.WspDegrAm = asset.TaxDepreciationAdjustmentFactor.ToString();
            }

            data.KontoGl = asset.MainAccount;
            data.KontoUm = asset.AmortizationAccount;
            data.KontoAmB = asset.BalanceDepreciationAccount;
            data.KontoAmP = asset.TaxDepreciationAccount;
            data.OdliczeniaVAT = (int)asset.VatDeduction;

            int ret = cdn_api.cdn_api.XLNowySrt(AxcService.SessionId, data);
            // The return code is checked before data.SRTNumer is read.
            AxcExceptionService.Validate(ValidateFuntions.NowySrt, ret);

            // Writes the created card's number back so that callers, and the purchase-date update
            // below, can address the record.
            asset.GID.GIDNumer = data.SRTNumer;
            asset.GID.GIDTyp = AssetGidType;

            // The purchase date is written with a direct SQL update once the card exists.
            // ExecuteCommand passes the {0}..{2} placeholders as command parameters, and any
            // affected-row count other than one throws.
            if (asset.PurchaseDate.HasValue)
            {
                string query = @"UPDATE CDN.SrtKarty
                                    SET
                                        Srt_DataZak = {2}
                                    WHERE Srt_GIDNumer = {0} AND Srt_GIDTyp = {1}";
                int ret2 = AxcDatabaseService.GetXLDataBase().ExecuteCommand(query, asset.GID.GIDNumer, asset.GID.GIDTyp, AxcDateTimeService.GetClarionDateTime_1800_12_28_day(asset.PurchaseDate.Value));

                if (ret2 != 1) throw new Exception("Błąd aktualizacji SQL daty zakupu");
            }
        }

        /// <summary>
        /// Rolls back and rethrows on any exception from the header, item or close steps, and
        /// commits only when ProcessAddAssetDocument completes. A null document still commits an
        /// empty transaction.
        /// </summary>
        public static void AddAssetDocument(AxcAssetDocument document)
        {
            try
            {
                AxcService.TransactionBegin();
                ProcessAddAssetDocument(document);
            }
            catch
            {
                AxcService.TransactionRollback();
                throw;
            }
            AxcService.TransactionCommit();
        }

        private static void ProcessAddAssetDocument(AxcAssetDocument document)
        {
            if (document == null) return;

            // Only the AM, OT, MW and ZSA document types are accepted. Any other GIDTyp throws
            // before any API call.
            if (!(new GIDTypes[] { GIDTypes.AssetDocument_AM, GIDTypes.AssetDocument_OT, GIDTypes.AssetDocument_MW, GIDTypes.AssetDocument_ZSA }).Contains((GIDTypes)document.GID.GIDTyp))
                throw new Exception(string.Format("Nieobsługiwany typ dok. śr trwałego: '{0}'", document.GID.GIDTyp));

            // Every item is checked up front for a positive AssetGID.GIDNumer or a non-blank
            // AssetCode, so a bad item is rejected before the header is created.
            if (document.DocumentItems != null)
                if (document.DocumentItems.Any(di => (di.AssetGID == null || di.AssetGID.GIDNumer <= 0) && string.IsNullOrWhiteSpace(di.AssetCode)))
                    throw new Exception("Pozycja dokumentu musi mieć przypisany GidNumer lub kod śr. trwałego");

            cdn_api.XLSrtNagInfo_20251 data = new cdn_api.XLSrtNagInfo_20251();
            data.Wersja = AxcService.APIVersion;
            data.SHNTyp = document.GID.GIDTyp;
            data.PopSymbolDok = document.ForeignNumber;
            data.Opis = document.Description;
            if (document.DocumentDate.HasValue) data.Data = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DocumentDate.Value);
            // Creates the header. Its number, returned in data.SHNNumer, is copied to the document
            // GID and used to attach every item.
            int ret = cdn_api.cdn_api.XLDodajDokumentSRT(AxcService.SessionId, data);
            AxcExceptionService.Validate(ValidateFuntions.DodajDokumentSrt, ret);

            document.GID.GIDNumer = data.SHNNumer;

            foreach (AxcAssetDocumentItem docItem in document.DocumentItems)
            {
                cdn_api.XLSrtElemInfo_20251 data2 = new cdn_api.XLSrtElemInfo_20251();
                data2.Wersja = AxcService.APIVersion;
                data2.Tryb = 2;
                data2.SHENumer = document.GID.GIDNumer;
                data2.SHETyp = document.GID.GIDTyp;
                data2.Opis = docItem.Description;
                // A positive AssetGID number wins, and only SrtNumer is sent. Otherwise the asset
                // is looked up by AssetCode, all four GID parts are sent, and the found GID
                // replaces docItem.AssetGID.
                if (docItem.AssetGID != null && docItem.AssetGID.GIDNumer > 0)
                {
                    data2.SrtNumer = docItem.AssetGID.GIDNumer;
                }
                else
                {
                    using (DataClassesXLDataContext dc = AxcDatabaseService.GetXLDataBase())
                    {
                        AxcGID gidAsset = (from a in dc.SrtKarties where a.Srt_Akronim == docItem.AssetCode select new AxcGID(a.Srt_GIDTyp.Value, a.Srt_GIDNumer, a.Srt_GIDLp.Value, a.Srt_GIDFirma.Value)).FirstOrDefault();

                        // An unknown code throws partway through the loop. AddAssetDocument then
                        // rolls back the header and any items already added.
                        if (gidAsset == null)
                            throw new Exception(string.Format("Nieprawidłowy akronim śr. trwałego '{0}'", docItem.AssetCode));
                        else
                        {
                            data2.SrtFirma = gidAsset.GIDFirma;
                            data2.SrtLp = gidAsset.GIDLp;
                            data2.SrtNumer = gidAsset.GIDNumer;
                            data2.SrtTyp = gidAsset.GIDTyp;
                            docItem.AssetGID = gidAsset;
                        }
                    }
                }
                data2.Waluta = docItem.CurrencySymbol;
                data2.KwotaInw = docItem.BaseBalanceAmount.ToString();
                data2.PodstawaAm = docItem.BaseTaxAmount.ToString();
                data2.KwotaUm = docItem.BalanceDepreciationAmount.ToString();
                data2.KwotaAm = docItem.TaxDepreciationAmount.ToString();
                // MW and ZSA items match neither branch, so their month and rate properties are
                // not sent.
                if (document.GID.GIDTyp == AssetDocumentAmGidType)
                {
                    data2.MsObow = (int)docItem.BalanceDepreciationCalculationMonth;
                    data2.MsObowAm = (int)docItem.TaxDepreciationCalculationMonth;
                }
                if (document.GID.GIDTyp == AssetDocumentOtGidType)
                {
                    data2.Stawka = docItem.BalanceDepreciationRate.ToString();
                    data2.StawkaAm = docItem.TaxDepreciationRate.ToString();
                }
                int ret2 = cdn_api.cdn_api.XLDodajPozycjeDokSRT(AxcService.SessionId, data2);
                AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeSrt, ret2);

                // Copies the item GID that the API filled into data2, narrowing Lp and Typ to
                // short.
                docItem.GID.GIDFirma = data2.SHEFirma;
                docItem.GID.GIDLp = (short)data2.SHELp;
                docItem.GID.GIDTyp = (short)data2.SHETyp;
                docItem.GID.GIDNumer = data2.SHENumer;
            }

            // Closes the document only after all items are added, using the type and number of the
            // header created above.
            cdn_api.XLSrtNag2Info_20251 data3 = new cdn_api.XLSrtNag2Info_20251();
            data3.Wersja = AxcService.APIVersion;
            data3.SHNTyp = data.SHNTyp;
            data3.SHNNumer = data.SHNNumer;
            int ret3 = cdn_api.cdn_api.XLZamknijDokumentSRT(AxcService.SessionId, data3);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentSrt, ret3);
        }

        /// <summary>
        /// Pobiera informacje z bazy danych na podstawie nazwy grupy właściwości
        /// </summary>
        /// <param name="groupName">Nazwa grupy właściwości</param>
        /// <returns></returns>
        public static AxcGID GetAssetGroupGid(string groupName)
        {
            if (string.IsNullOrWhiteSpace(groupName)) return null; // Jeśli nie podano akronimu zwracany jest null żeby w przypadku śr. trwałego nie zmieniać przypisanej grupy

            using (DataClassesXLDataContext dc = AxcDatabaseService.GetXLDataBase())
            {
                // Matches on SrG_Akronim and on a GIDTyp equal to the negative of AssetGidType.
                // Returns the first match, or null when there is none, and AddAsset turns that
                // null into an exception.
                return (from ag in dc.SrtGrupies where ag.SrG_GIDTyp == -AssetGidType && ag.SrG_Akronim == groupName select new AxcGID(ag.SrG_GIDTyp, ag.SrG_GIDNumer, ag.SrG_GIDLp.Value, ag.SrG_GIDFirma.Value)).FirstOrDefault();
            }
        }
    }
}
