using System;
using CDNMag = cdn_api.XLDokumentMagNagInfo_20251;
using System.Collections.Generic;
using NetDokumentZamNagInfo = cdn_api.XLDokumentZamNagInfo_20251;
using WrapDokumentZamNagInfo = cdn_api.XLDokumentZamNagInfo_20251;
using NetDokumentNag = cdn_api.XLDokumentNagInfo_20251;
using WrapDokumentNag = cdn_api.XLDokumentNagInfo_20251;
using WrapDokumentSadNag = cdn_api.XLDokumentSadNagInfo_20251;
using WrapDokumentSadElem = cdn_api.XLDokumentSadElemInfo_20251;
using WrapDokumentSadKwotaDod = cdn_api.XLDokumentSadKwotaDodInfo_20251;
using WrapDokumentElemInfo = cdn_api.XLDokumentElemInfo_20251;
using WrapDokumentMagNagInfo = cdn_api.XLDokumentMagNagInfo_20251;
using WrapDokumentMagElemInfo = cdn_api.XLDokumentMagElemInfo_20251;
using WrapDokumentZamElemInfo = cdn_api.XLDokumentZamElemInfo_20251;
using NetXLAnulujDokumentInfo = cdn_api.XLAnulujDokumentInfo_20251;
using NetXLZamkniecieDokumentuInfo = cdn_api.XLZamkniecieDokumentuInfo_20251;
using NetXLZamkniecieDokumentuMagInfo = cdn_api.XLZamkniecieDokumentuMagInfo_20251;
using NetXLZamkniecieDokumentuZamInfo = cdn_api.XLZamkniecieDokumentuZamInfo_20251;
using NetXLOtwarcieMagNagInfo = cdn_api.XLOtwarcieMagNagInfo_20251;
using NetXLOtwarcieNagInfo = cdn_api.XLOtwarcieNagInfo_20251;
using NetXLNumerDokumentuInfo = cdn_api.XLNumerDokumentuInfo_20251;
using NetXLDokumentSadKwotaDodInfo = cdn_api.XLDokumentSadKwotaDodInfo_20251;
using SolleVik.Exceptions;

using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SolleVik.Database;
using SolleVik.Extensions;
using TorvoVel.Document.DocumentStorage.Implementation;
using TorvoVel.Document.DocumentStorage;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using EvraNix.InternationalData;


namespace SolleVik
{
    /// <summary>
    /// Holds no fields of its own. The methods share the API session in AxcService.SessionId, the
    /// named system mutexes and the database reached through AxcDatabaseService.
    /// </summary>
    public static class AxcDocumentService
    {
        #region Deletion

        /// <summary>
        /// A null gid is ignored and the method returns without doing anything. For a non-null gid,
        /// the GIDTyp must appear in the fixed list of accepted type values, checked with the In
        /// extension. Accepted types are deleted through
        /// AxcDocumentTradeService.DeleteDocumentTrade. Any other type raises a plain Exception
        /// whose message includes the rejected GIDTyp.
        /// </summary>
        public static void DeleteDocument(AxcGID gid)
        {
            if (gid != null)
            {
                if (gid.GIDTyp.In(new short[] { 2037, 2033, 2036, 1521, 1604, 1603, 2034, 2002, 2002, 1617, 1489, 2039, 1520, 1616, 2035, 1968, 2000, 2001, 2005 }))
                {
                    AxcDocumentTradeService.DeleteDocumentTrade(gid);
                }
                else
                {
                    throw new Exception(string.Format("Funkcja nie obsługuje GIDTyp: {0}", gid.GIDTyp));
                }
            }
        }

        #endregion

        #region Save documents

        /// <summary>
        /// Convenience overload for the common case. It deletes the document on error, passes no
        /// error description, stops on the first failing item and skips stock validation. The
        /// optional MMW mode stays null, which the full overload turns into Configuration for new
        /// documents.
        /// </summary>
        public static void Save(AxcDocumentTrade document, AxcDocumentTradeCloseMode? closeMode, AxcRelatedStorageDocumentGenerateMode? storageMode, AxcRelatedMMWDocumentGenerateMode? MMWRelatedDocumentMode = null)
        {
            Save(document, closeMode, storageMode, true, null, false, false, MMWRelatedDocumentMode);
        }

        /// <summary>
        /// Builds an AxcDocumentTradeExt from the caller's AxcDocumentTrade and creates the
        /// document through AxcDocumentServiceExt.AddDocument. A null document is ignored and a
        /// null Gid throws. A filled Gid throws NotImplementedException, so only new documents get
        /// through. After the call, document.Gid holds the created document's GID; callers such as
        /// ClipWZDocuments read the result from there.
        /// </summary>
        public static void Save(AxcDocumentTrade document, AxcDocumentTradeCloseMode? closeMode, AxcRelatedStorageDocumentGenerateMode? storageMode, bool deleteDocumentOnError, string documentErrorDescription, bool continueOnItemError, bool validateItemStock, AxcRelatedMMWDocumentGenerateMode? MMWRelatedDocumentMode = null)
        {
            if (document == null)
                return;

            // The Gid is required because the document type that selects the Ext wrapper is read
            // from its GIDTyp.
            if (document.Gid == null)
                throw new Exception("Brak typu dokumentu (AxcGID)");

            // An empty Gid is the signal for creation; its GIDTyp still selects the document type
            // passed to the Ext constructor.
            if (document.Gid.IsEmpty)
            {
                // New trade documents must state how they are closed. Unlike the storage and MMW
                // modes below, there is no default close mode.
                if (!closeMode.HasValue)
                    throw new Exception("Przy tworzeniu nowego dokumentu podanie trybu zamnknięcia jest wymagane");
                
                // The customer check only applies to types for which DocumentRequireCustomer
                // returns true. Any one of a customer code, a source sales order GID or a
                // recipient id satisfies it. For example, an invoice with no code but with
                // SourceSalesOrderGID set passes even when CustomerRecipientId is null.
                if (DocumentRequireCustomer((GIDTypes)document.Gid.GIDTyp) && string.IsNullOrWhiteSpace(document.CustomerCode) && document.SourceSalesOrderGID == null)
                    if (document.CustomerRecipientId == null)
                        throw new Exception("Brak akronimu (kodu) / id kontrahenta");

                // Null storage and MMW generation modes fall back to Configuration, so the Ext
                // constructor always receives concrete values.
                if (storageMode == null)
                    storageMode = AxcRelatedStorageDocumentGenerateMode.Configuration;

                if (!MMWRelatedDocumentMode.HasValue)
                    MMWRelatedDocumentMode = AxcRelatedMMWDocumentGenerateMode.Configuration;

                // The Ext wrapper owns the API header, close and item structures that are filled
                // below. Its constructor receives the type and the three modes, all non-null at
                // this point.
                AxcDocumentTradeExt documentExt = new AxcDocumentTradeExt((GIDTypes)document.Gid.GIDTyp, closeMode.Value, storageMode.Value, MMWRelatedDocumentMode.Value);

                // FixedSalesCost is written first. The CostAgreed block further down writes the
                // same KosztUstalono field later and wins whenever CostAgreed is set.
                if (document.FixedSalesCost.HasValue)
                    documentExt.DocumentHeader.DocumentNagInfoBase.KosztUstalono = document.FixedSalesCost.Value;

                if (document.ExchangeRateNo.HasValue)
                    documentExt.DocumentHeader.DocumentNagInfoBase.KursNr = document.ExchangeRateNo.Value;

                // The nominator is multiplied by 100 and sent as text. For example, 4.25 becomes
                // 425.00 before ToString, whose decimal separator follows the current culture.
                if (document.ExchangeRateNominator.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.KursL = (document.ExchangeRateNominator.Value * 100).ToString();
                }

                // The denominator is cast to int, which drops any fraction: 1.9 becomes 1.
                if (document.ExchangeRateDenominator.HasValue)
                    documentExt.DocumentHeader.DocumentNagInfoBase.KursM = (int)document.ExchangeRateDenominator.Value;

                // Fiscalization and both VAT declaration fields are always copied; the
                // declarations are sent as the integer values of their enums.
                documentExt.Fiscalization = document.Fiscalization;
                documentExt.DocumentHeader.DocumentNagInfoBase.DeklaracjaVAT7 = ((int)document.VAT7Declaration);
                documentExt.DocumentHeader.DocumentNagInfoBase.DeklaracjaVATUE = ((int)document.VATUeDeclaration);

                if (document.IgnoreDownPaymentInvoices.HasValue)
                    documentExt.DocumentHeader.DocumentNagInfoBase.IgnorujZaliczkowe = document.IgnoreDownPaymentInvoices.Value;

                // For a PK document created from a PZ, the source GID's type, number and Lp are
                // recorded in the Zwr fields of the header.
                if(document.Gid != null && document.Gid.GIDTyp == (short)GIDTypes.DocumentTrade_PK 
                    && document.SourceGID != null && document.SourceGID.GIDTyp == (short)GIDTypes.DocumentTrade_PZ)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZwrTyp = document.SourceGID.GIDTyp;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZwrNumer = document.SourceGID.GIDNumer;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZwrLp = document.SourceGID.GIDLp;
                }

                // A correction sets the flag and reason and links the header to SourceGID.
                // SourceGID must be non-null here, or a NullReferenceException is thrown. These
                // Zwr values replace the ones written by the PK/PZ block above when both apply.
                // GenaratePayments is only passed on for corrections.
                if (document.Correction)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.Korekta = 1;
                    documentExt.DocumentHeader.DocumentNagInfoBase.PrzyczynaKorekty = document.CorrectionDescription;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZwrTyp = document.SourceGID.GIDTyp;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZwrNumer = document.SourceGID.GIDNumer;
                    if (document.GenaratePayments.HasValue) {
                        documentExt.DocumentHeader.DocumentNagInfoBase.GenerujPlatnosci = document.GenaratePayments.Value;
                    }
                }

                // Document center (FRSID) and bank register (KarNumer) are passed only when they
                // have values; otherwise the header keeps its defaults.
                if (document.DocumentCenter.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.FRSID = document.DocumentCenter.Value;
                }

                if(document.BankRegisterId.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.KarNumer = document.BankRegisterId.Value;
                }

                // The list reference is assigned as is. The separate Zwiazane flag set further
                // down tells the header whether related documents are in use.
                documentExt.RelatedDocuments = document.RelatedDocumentsList;

                // Tryb is always 2 for new trade headers, the same value the storage Save uses.
                documentExt.DocumentHeader.DocumentNagInfoBase.Tryb = 2;

                // ClipDocument sets Spinacz to 1. ClipWZDocuments uses this flag together with
                // RelatedDocumentsList to build one invoice from several WZ documents.
                if (document.ClipDocument)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.Spinacz = 1;
                }

                // The recipient id is written as KnDNumer, and KnDTyp is fixed to the Customer GID
                // type.
                if (document.CustomerRecipientId.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.KnDNumer = (int)document.CustomerRecipientId.Value;
                    documentExt.DocumentHeader.DocumentNagInfoBase.KnDTyp = (short)GIDTypes.Customer;
                }

                // A blank customer code is not sent. A customer identified only by recipient id or
                // source order then relies on those fields.
                if (!String.IsNullOrWhiteSpace(document.CustomerCode))
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.Akronim = document.CustomerCode;
                }

                // Unlike the code fields around it, CustomerCodeRecipient is copied whenever it is
                // non-null, so an empty string is still sent.
                if(document.CustomerCodeRecipient != null)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.Docelowy = document.CustomerCodeRecipient;
                }

                // Each optional date is converted by
                // AxcDateTimeService.GetClarionDateTime_1800_12_28_day into the form the header
                // fields hold. Unset dates leave the header defaults.
                if (document.DocumentDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.Data = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DocumentDate.Value);
                }

                if (document.SaleDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.DataSpr = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.SaleDate.Value);
                }

                if(document.StorageDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.DataMag = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.StorageDate.Value);
                }

                if (document.VATDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.DataVat = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.VATDate.Value);
                }

                // Description and foreign number are always copied, so null values overwrite the
                // header defaults with null.
                documentExt.DocumentHeader.DocumentNagInfoBase.Opis = document.Description;
                documentExt.DocumentHeader.DocumentNagInfoBase.DokumentObcy = document.ForeignNumber;

                // Blank serial, currency and destination country leave the header defaults in
                // place, while ExpoNorm is copied whenever it has a value.
                if (!string.IsNullOrWhiteSpace(document.Serial))
                    documentExt.DocumentHeader.DocumentNagInfoBase.Seria = document.Serial;

                if (!string.IsNullOrWhiteSpace(document.Currency))
                    documentExt.DocumentHeader.DocumentNagInfoBase.Waluta = document.Currency;

                if(document.ExpoNorm.HasValue)
                    documentExt.DocumentHeader.DocumentNagInfoBase.ExpoNorm = document.ExpoNorm.Value;

                if (!string.IsNullOrWhiteSpace(document.DestinationCountry))
                    documentExt.DocumentHeader.DocumentNagInfoBase.Kraj = document.DestinationCountry;

                // The source warehouse can come from an id, resolved to a code via
                // AxcWarehouseService, or from a code. When both are set, the code assigned next
                // overwrites the id-based value. The destination warehouse follows the same order.
                if (document.SourceWarehouseId != null)
                    documentExt.DocumentHeader.DocumentNagInfoBase.MagazynZ = AxcWarehouseService.GetWarehouseCode(document.SourceWarehouseId.Value);

                if(!String.IsNullOrWhiteSpace(document.SourceWarehouseCode))
                    documentExt.DocumentHeader.DocumentNagInfoBase.MagazynZ = document.SourceWarehouseCode;

                if (document.DestinationWarehouseId != null)
                    documentExt.DocumentHeader.DocumentNagInfoBase.MagazynD = AxcWarehouseService.GetWarehouseCode(document.DestinationWarehouseId.Value);

                if(!String.IsNullOrWhiteSpace(document.DestinationWarehouseCode))
                    documentExt.DocumentHeader.DocumentNagInfoBase.MagazynD = document.DestinationWarehouseCode;

                // The NB flag is derived from VatFlag: an enum value of 0 gives "N", and any other
                // value gives "B".
                documentExt.DocumentHeader.DocumentNagInfoBase.NB = (int)document.VatFlag == 0 ? "N" : "B";

                // A payment form name takes precedence over PaymentType. When a name is given,
                // PaymentType is ignored, even if the name matches no form; in that case neither
                // the form nor the term is set from it.
                if (!string.IsNullOrWhiteSpace(document.PaymentFormName))
                {
                    AxcPaymentForm paymentForm = AxcPaymentService.GetPaymentFormByName(document.PaymentFormName);
                    if (paymentForm != null)
                    {
                        documentExt.DocumentHeader.DocumentNagInfoBase.Forma = paymentForm.Id;
                        documentExt.DocumentHeader.DocumentNagInfoBase.Termin = paymentForm.TermDays.GetValueOrDefault();
                    }
                }
                else if(document.PaymentType.HasValue)
                    documentExt.DocumentHeader.DocumentNagInfoBase.Forma = document.PaymentType.Value;

                // A non-negative PaymentTermDays overrides the term taken from the payment form,
                // and a negative value is ignored. For example, a form with 14 days and
                // PaymentTermDays = 30 yields 30, while -1 keeps 14.
                if (document.PaymentTermDays.HasValue)
                {
                    if (document.PaymentTermDays.Value >= 0)
                        documentExt.DocumentHeader.DocumentNagInfoBase.Termin = document.PaymentTermDays.Value;
                }

                // A blank delivery type is not sent.
                if (!string.IsNullOrWhiteSpace(document.DeliveryType))
                    documentExt.DocumentHeader.DocumentNagInfoBase.SposobDst = document.DeliveryType;

                // Zwiazane is 1 when RelatedDocuments is true and 0 otherwise. The list itself was
                // assigned earlier.
                documentExt.DocumentHeader.DocumentNagInfoBase.Zwiazane = document.RelatedDocuments ? 1 : 0;

                // A source sales order GID is copied into the Zam link fields of the header. The
                // same GID is what lets the customer check above pass without a customer code.
                if(document.SourceSalesOrderGID != null)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZamFirma = document.SourceSalesOrderGID.GIDFirma;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZamNumer = document.SourceSalesOrderGID.GIDNumer;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZamLp = document.SourceSalesOrderGID.GIDLp;
                    documentExt.DocumentHeader.DocumentNagInfoBase.ZamTyp = document.SourceSalesOrderGID.GIDTyp;
                }
				// Address and account manager GIDs are copied only when they are present and not
				// empty. A null or empty GID leaves those header fields untouched.
				if (document.DeliveryAddress != null && !document.DeliveryAddress.IsEmpty)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdwFirma = document.DeliveryAddress.GIDFirma;
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdwLp = document.DeliveryAddress.GIDLp;
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdwNumer = document.DeliveryAddress.GIDNumer;
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdwTyp = document.DeliveryAddress.GIDTyp;
                }

                if (document.MainAddress != null && !document.MainAddress.IsEmpty)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdrFirma = document.MainAddress.GIDFirma;
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdrLp = document.MainAddress.GIDLp;
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdrNumer = document.MainAddress.GIDNumer;
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdrTyp = document.MainAddress.GIDTyp;
                }

                // Only the GID number of the payer address is passed; its type, firm and Lp are
                // not set.
                if (document.PayerAddressGidNumber.HasValue)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.AdPNumer = document.PayerAddressGidNumber.Value;
                }

                if (document.AccountManager != null && !document.AccountManager.IsEmpty)
                {
                    documentExt.DocumentHeader.DocumentNagInfoBase.OpiFirma = document.AccountManager.GIDFirma;
                    documentExt.DocumentHeader.DocumentNagInfoBase.OpiLp = document.AccountManager.GIDLp;
                    documentExt.DocumentHeader.DocumentNagInfoBase.OpiNumer = document.AccountManager.GIDNumer;
                    documentExt.DocumentHeader.DocumentNagInfoBase.OpiTyp = document.AccountManager.GIDTyp;
                }

                // Attributes are appended with List.AddRange, which throws ArgumentNullException
                // if document.Attributes is null, so the model must carry at least an empty list.
                documentExt.Attributes.AddRange(document.Attributes);

                if (document.DocumentItems != null)
                {
                    foreach (AxcDocumentItemTrade docItem in document.DocumentItems)
                        documentExt.DocumentItemList.Add(docItem.ToDocumentItemExt());
                }

                // Register is always copied, even when null.
                documentExt.DocumentHeader.DocumentNagInfoBase.Rejestr = document.Register;

                // CustomerLimit goes to the close structure rather than the header, so it takes
                // effect in the closing step. ClipWZDocuments only passes values from -1 to 2.
                if (document.CustomerLimit.HasValue)
                    documentExt.Close.ZamkniecieDokumentuInfoBase.LimitKnt = document.CustomerLimit.Value;

                // IsFiscalDocument has three states: null leaves Fiskalny untouched, true gives 1
                // and false gives 0.
                if (document.IsFiscalDocument != null)
                    documentExt.DocumentHeader.DocumentNagInfoBase.Fiskalny = document.IsFiscalDocument.Value ? 1 : 0;

                // When CostAgreed is set, it overrides any FixedSalesCost: true writes 2 and false
                // writes 1 into KosztUstalono.
                if (document.CostAgreed != null)
                {
                    if (document.CostAgreed == true)
                        documentExt.DocumentHeader.DocumentNagInfoBase.KosztUstalono = 2;
                    else
                        documentExt.DocumentHeader.DocumentNagInfoBase.KosztUstalono = 1;
                }

                // The finally block runs whether or not AddDocument throws. If the API has already
                // assigned a GIDNumer greater than 0, the caller's Gid is updated, so a failed
                // save still reports which document was created. The exception then propagates,
                // and the foreign-number update below is skipped.
                try
                {
                    AxcDocumentServiceExt.AddDocument(documentExt, deleteDocumentOnError, documentErrorDescription, continueOnItemError, validateItemStock);
                }
                finally
                {
                    if(documentExt.DocumentHeader.DocumentNagInfoBase.GIDNumer > 0)
                    {
                        document.Gid.GIDNumer = documentExt.DocumentHeader.DocumentNagInfoBase.GIDNumer;
                        document.Gid.GIDTyp = (short)documentExt.DocumentHeader.DocumentNagInfoBase.GIDTyp;
                        document.Gid.GIDLp = (short)documentExt.DocumentHeader.DocumentNagInfoBase.GIDLp;
                        document.Gid.GIDFirma = documentExt.DocumentHeader.DocumentNagInfoBase.GIDFirma;
                    }
                }

                // The order's foreign number is written afterwards with a direct UPDATE on TraNag,
                // keyed by the new GID type and number. The update needs the Gid filled in by the
                // finally block above.
                if (!String.IsNullOrWhiteSpace(document.OrderForeignNumber))
                {
                    AxcDatabaseService.ExecuteCommand(
                            "UPDATE [CDN].[TraNag] SET [TrN_ZamDokumentObcy] = {0} WHERE [TrN_GIDTyp] = {1} and [TrN_GIDNumer] = {2}",
                            document.OrderForeignNumber, document.Gid.GIDTyp, document.Gid.GIDNumer);
                }
            }
            else
            {
                // A non-empty Gid means an existing document, and modifying trade documents is not
                // supported by this method.
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Looks up a TraNag header by GIDNumer alone and returns its full GID, or null when no row
        /// matches. GIDTyp is not part of the filter, so the first row with that number is returned
        /// whatever its type. The nullable columns are read with .Value, which throws if any of
        /// them is NULL.
        /// </summary>
        public static AxcGID GetTraNagGID(int documentId)
        {
            using (DataClassesXLDataContext db = AxcDatabaseService.GetXLDataBase(true))
            {
                return db.TraNags
                    .Where(dr => dr.TrN_GIDNumer == documentId)
                    .Select(dr => new AxcGID(dr.TrN_GIDTyp.Value, dr.TrN_GIDNumer, dr.TrN_GIDLp.Value, dr.TrN_GIDFirma.Value))
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Same lookup as GetTraNagGID, but against the MagNag storage headers: it matches on
        /// number only, returns null when there is no row, and throws on NULL GID columns.
        /// </summary>
        public static AxcGID GetMagNagGID(int documentId)
        {
            using (DataClassesXLDataContext db = AxcDatabaseService.GetXLDataBase(true))
            {
                return db.MagNags
                    .Where(dr => dr.MaN_GIDNumer == documentId)
                    .Select(dr => new AxcGID(dr.MaN_GIDTyp.Value, dr.MaN_GIDNumer, dr.MaN_GIDLp.Value, dr.MaN_GIDFirma.Value))
                    .FirstOrDefault();
            }
        }



        /// <summary>
        /// Rewrites the positions of an existing storage document and then closes it in closeMode.
        /// It reads the current MagElem rows, then opens the document or reuses an already open API
        /// handle passed in xlIdApi. It removes, re-adds or modifies positions from items and
        /// finally closes the document under a second mutex. All position calls use the single
        /// handle kept in openMagDocumentInfoReference, so the open must succeed before any of
        /// them.
        /// </summary>
        public static void EditDocumentElementsAndChangeDocumentState(AxcGID gid,
           List<DocumentStorageItem> items,
           AxcDocumentStorageCloseMode closeMode,
           bool setLocalizationFromWMS, int? xlIdApi)
        {
            // Snapshot of the document's current positions, taken before the document is opened.
            // Both branches below work from this list, not from a fresh read after opening.
            List<MagElem> currentMagElems;

            // A separate data context is used for this read and disposed before the API calls
            // start.
            using (var db = AxcDatabaseService.GetXLDataBase())
                currentMagElems = db.MagElems.Where(x => x.MaE_GIDNumer == gid.GIDNumer && x.MaE_GIDTyp == (int)gid.GIDTyp).ToList();


            // Open parameters: edit mode on the document identified by the gid number and type.
            var openMagDocumentInfo = new cdn_api.XLOtwarcieMagNagInfo_20251();
            openMagDocumentInfo.Wersja = AxcService.APIVersion;
            openMagDocumentInfo.Tryb = (int)AxcDocumentOpenMode.Edit;
            openMagDocumentInfo.GIDLp = (int)AxcDocumetOrderTypes.Welbelio;
            openMagDocumentInfo.GIDNumer = gid.GIDNumer;
            openMagDocumentInfo.GIDTyp = gid.GIDTyp;

            // For RW documents the linked order's lines are loaded, so that re-added positions can
            // be tied back to the order line with the same article code. For other types, or when
            // no order is linked, zamElems stays null and no links are set.
            List<ZamElem> zamElems = null;
            if (gid.GIDTyp == (int)GIDTypes.DocumentTrade_RW || gid.GIDTyp == (int)GIDTypes.DocumentStorage_RW)
            {
                using (var db = AxcDatabaseService.GetXLDataBase())
                {
                    // MaN_ZaNNumer holds the linked order number. A missing header yields the
                    // default value, which fails the > 0 test, so no order lines are read.
                    var zsGid = db.MagNags.Where(x => x.MaN_GIDNumer == gid.GIDNumer && x.MaN_GIDTyp == (int)gid.GIDTyp).Select(x => x.MaN_ZaNNumer).FirstOrDefault();
                    if (zsGid > 0)
                        zamElems = db.ZamElems.Where(x => x.ZaE_GIDNumer == zsGid && x.ZaE_GIDTyp == (int)GIDTypes.DocumentOrder).ToList();
                }

            }

            // Progress is written to the console before and after the edit, with the document
            // number and close mode.
            Console.WriteLine("- {1} ManNumer: {0}", gid.GIDNumer, closeMode.ToString());

            int openMagDocumentInfoReference = 0;

            // Opening is serialized across processes with a named mutex. The name is the
            // configured open-mutex prefix plus the lowercased close mode, so callers using
            // different close modes do not block each other. The access rule grants the World SID
            // modify and synchronize rights, so processes running under other accounts can open
            // the same mutex.
            bool mutexCreated;
            var mSecurity = new MutexSecurity();
            mSecurity.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            var mutex = new Mutex(false, string.Format("{0}_{1}", AxcSettings.AxcMutex_XLOtworzDokumentMag, closeMode.ToString().ToLower()), out mutexCreated, mSecurity);
            // If a previous holder ended without releasing, WaitOne throws
            // AbandonedMutexException, yet the calling thread still owns the mutex. The exception
            // is therefore swallowed and the work continues under the lock.
            try { mutex.WaitOne(); } catch (AbandonedMutexException) { }

            var openMagDocumentReturn = 0;
            // A positive xlIdApi is an already open API handle and is used as is. No open call is
            // made, and openMagDocumentReturn stays 0, which is the value validated below.
            if (xlIdApi != null && xlIdApi > 0)
            {
                openMagDocumentInfoReference = xlIdApi.Value;
            }
            else
            {
                // If the open call throws, the mutex is released before rethrowing. On a normal
                // return it is released just below, before validation, so a failed open does not
                // keep other processes waiting.
                try { openMagDocumentReturn = cdn_api.cdn_api.XLOtworzDokumentMag(AxcService.SessionId, ref openMagDocumentInfoReference, openMagDocumentInfo); }
                catch { mutex.ReleaseMutex(); throw; }
            }

            mutex.ReleaseMutex();
            // Validation runs after the release, with openMagDocumentInfo passed along as context.
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentMag, openMagDocumentReturn, null, null, openMagDocumentInfo);

            #region Body


            // A null items list leaves every position untouched, so the method then only changes
            // the document state on close.
            if (items != null)
            {

                if (setLocalizationFromWMS) // if even one localization from WMS, remove all and set localizations from WMS
                {
                    // In this mode every position from the snapshot is deleted first and the items
                    // are then added as new positions, so the old position numbers are not kept.
                    foreach (var item in currentMagElems)
                    {
                        int removeElementReturn = cdn_api.cdn_api.XLUsunPozycjeMag(openMagDocumentInfoReference, new cdn_api.XLUsunMagElemInfo_20251() { Pozycja = item.MaE_GIDLp, Wersja = AxcService.APIVersion });
                        AxcExceptionService.Validate(ValidateFuntions.UsunPozycjeMag, removeElementReturn);
                    }

                    foreach (var item in items)
                    {


                        // Items with zero quantity are skipped, so those articles are gone after
                        // the deletions above.
                        if(item.Quantity == 0)
                        {
                            continue;
                        }

                        // Source and destination location ids are read with .Value. A non-zero
                        // item without either one throws InvalidOperationException partway
                        // through, after the deletions have already been made on the open handle.
                        var newElement = new cdn_api.XLDokumentMagElemInfo_20251()
                        {
                            Wersja = AxcService.APIVersion,
                            Adres = item.SourceWarehouseLocationId.Value,
                            Dokad = item.DestinationWarehouseLocationId.Value,
                            Ilosc = item.Quantity.ToString(),
                            TowarKod = item.ArticleCode
                        };

                        if (zamElems != null && zamElems.Count > 0)
                        {
                            // The order line is matched by article code only, and the first match
                            // wins, so two items with the same code link to the same order line.
                            var ze = zamElems.Where(x => x.ZaE_TwrKod == item.ArticleCode).FirstOrDefault();

                            if (ze != null)
                            {
                                newElement.ZrdFirma = ze.ZaE_GIDFirma.Value;
                                newElement.ZrdLp = ze.ZaE_GIDLp;
                                newElement.ZrdNumer = ze.ZaE_GIDNumer;
                                newElement.ZrdTyp = ze.ZaE_GIDTyp.Value;
                            }
                        }


                        // Each add is validated right away, so the first failing item stops the
                        // loop.
                        int addElementReturn = cdn_api.cdn_api.XLDodajPozycjeMag(openMagDocumentInfoReference, newElement);
                        AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeMag, addElementReturn);
                    }
                }
                else
                {
                    // Without WMS, snapshot positions are matched to items whose ForeignId equals
                    // the position's GIDLp. Items that match no position are ignored, and
                    // positions that match no item are removed.
                    foreach (var e in currentMagElems)
                    {
                        var item = items.Where(x => x.ForeignId == e.MaE_GIDLp).FirstOrDefault();
                        // Buffor close uses the planned Quantity; every other close mode uses
                        // QuantityRealized. For example, a position with Quantity 10 and
                        // QuantityRealized 7 is set to 10 in Buffor mode and to 7 otherwise, and a
                        // realized 0 removes the position.
                        var amount = item != null ? (closeMode == AxcDocumentStorageCloseMode.Buffor ? item.Quantity : item.QuantityRealized) : null;

                        if (item == null || amount == 0)
                        {
                            var removeElementReturn = cdn_api.cdn_api.XLUsunPozycjeMag(openMagDocumentInfoReference, new cdn_api.XLUsunMagElemInfo_20251() { Pozycja = e.MaE_GIDLp, Wersja = AxcService.APIVersion });
                            AxcExceptionService.Validate(ValidateFuntions.UsunPozycjeMag, removeElementReturn);
                        }
                        else
                        {

                            // The modify call sends the new amount and passes the position's
                            // current MaE_Ilosc as both IlMaP and IlMaS.
                            var modifyElementReturn = cdn_api.cdn_api.XLModyfikujPozycjeMag(openMagDocumentInfoReference, new cdn_api.XLModyfikujMagElemInfo_20251() { EleLp = e.MaE_GIDLp, Wersja = AxcService.APIVersion, Ilosc = amount.ToString(), IlMaP = e.MaE_Ilosc.ToString(), IlMaS = e.MaE_Ilosc.ToString()});
                            AxcExceptionService.Validate(ValidateFuntions.ModyfikujePozycjeMagazynową, modifyElementReturn);
                        }

                    }
                }
            }

            #endregion

            // The close structure carries closeMode as its Tryb.
            var magDocumentInfo = new cdn_api.XLZamkniecieDokumentuMagInfo_20251();
            magDocumentInfo.Wersja = AxcService.APIVersion;
            magDocumentInfo.Tryb = (int)closeMode;

            // Closing uses its own named mutex, built from the close-mutex prefix and the same
            // lowercased mode suffix. The release sits in finally, so a throwing close does not
            // leave the mutex held.
            bool mutexCreated1;
            var mSecurity1 = new MutexSecurity();
            mSecurity1.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            var mutex1 = new Mutex(false, string.Format("{0}_{1}", AxcSettings.AxcMutex_XLZamknijDokumentMag, closeMode.ToString().ToLower()), out mutexCreated1, mSecurity1);
            try { mutex1.WaitOne(); } catch (AbandonedMutexException) { }
            int closeMagDocumentReturn;
            try { closeMagDocumentReturn = cdn_api.cdn_api.XLZamknijDokumentMag(openMagDocumentInfoReference, magDocumentInfo); }
            finally { mutex1.ReleaseMutex(); }
            // The close result is validated only after the mutex has been released.
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentMag, closeMagDocumentReturn);
            
            Console.WriteLine("- {1} MaNNumer: {0} OK", gid.GIDNumer, closeMode.ToString());
        }

        /// <summary>
        /// Creates a new storage document from an AxcDocumentStorage. A null document is ignored, a
        /// blank WarehouseCode throws, and a non-empty Gid throws NotImplementedException. After
        /// AddDocument, the header GID and the Ext's IdApi are copied back onto the caller's
        /// object.
        /// </summary>
        public static void Save(AxcDocumentStorage document, AxcDocumentStorageCloseMode closeMode)
        {
            if (document == null)
                return;
			
			if (string.IsNullOrWhiteSpace(document.WarehouseCode))
				throw new Exception("Brak kodu magazynu");

            // document.Gid is dereferenced without a null check, so a null Gid throws
            // NullReferenceException here.
            if (document.Gid.IsEmpty)
            {
                // The close mode is fixed when the wrapper is built; unlike the trade overload,
                // there are no storage or MMW generation modes.
                AxcDocumentStorageExt documentExt = new AxcDocumentStorageExt((GIDTypes)document.Gid.GIDTyp, closeMode);

                // Tryb 2 matches the value used for new trade headers.
                documentExt.DocumentHeader.DocumentMagNagInfoBase.Tryb = 2;

                if (document.DocumentDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.Data = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DocumentDate.Value);
                }

                documentExt.DocumentHeader.DocumentMagNagInfoBase.Magazyn = document.WarehouseCode;
                documentExt.DocumentHeader.DocumentMagNagInfoBase.Opis = document.Description;

                // The customer code check uses IsNullOrEmpty, so a whitespace-only code is still
                // sent.
                if (!String.IsNullOrEmpty(document.CustomerCode))
                {
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.Akronim = document.CustomerCode;
                }

                // A source GID links the new storage header to its origin document through the Zrd
                // fields.
                if(document.SourceGID != null)
                {
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.ZrdFirma = document.SourceGID.GIDFirma;
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.ZrdLp = document.SourceGID.GIDLp;
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.ZrdNumer = document.SourceGID.GIDNumer;
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.ZrdTyp = document.SourceGID.GIDTyp;
                }

                // Only a positive document center is passed; null or 0 leaves FRSID unset.
                if (document.DocumentCenter != null && document.DocumentCenter > 0)
                    documentExt.DocumentHeader.DocumentMagNagInfoBase.FRSID = document.DocumentCenter.Value;

                documentExt.Attributes.AddRange(document.Attributes);

                if (document.DocumentItems != null)
                {
                    foreach (AxcDocumentItemStorage docItem in document.DocumentItems)
                        documentExt.DocumentItemList.Add(docItem.ToDocumentItemStorageExt());
                }

                // AddDocument is not wrapped in try/finally here, so if it throws, the caller's
                // Gid stays empty.
                AxcDocumentServiceExt.AddDocument(documentExt);

                // The API-assigned GID parts replace the empty Gid, with GIDTyp and GIDLp narrowed
                // to short.
                document.Gid.GIDNumer = documentExt.DocumentHeader.DocumentMagNagInfoBase.GIDNumer;
                document.Gid.GIDTyp = (short)documentExt.DocumentHeader.DocumentMagNagInfoBase.GIDTyp;
                document.Gid.GIDLp = (short)documentExt.DocumentHeader.DocumentMagNagInfoBase.GIDLp;
                document.Gid.GIDFirma = documentExt.DocumentHeader.DocumentMagNagInfoBase.GIDFirma;

                document.IdApi = documentExt.IdApi;
            }
            else
            {
                throw new NotImplementedException("Modyfikacja dokumentu magazynowego nie jest obsługiwana");
            }
        }

        #endregion

        #region Document number generation

        /// <summary>
        /// Asks the API for the display number of the document identified by gid. All four GID
        /// parts go into the request, and XLPobierzNumerDokumentu fills NumerDokumentu in place.
        /// The return code is passed to AxcExceptionService.Validate before the string is read. A
        /// null gid throws NullReferenceException.
        /// </summary>
        public static string GetDocumentNumber(AxcGID gid)
        {
            NetXLNumerDokumentuInfo XLNumerDokumentuInfo = new NetXLNumerDokumentuInfo();
            XLNumerDokumentuInfo.Wersja = AxcService.APIVersion;
            XLNumerDokumentuInfo.GIDFirma = gid.GIDFirma;
            XLNumerDokumentuInfo.GIDLp = gid.GIDLp;
            XLNumerDokumentuInfo.GIDNumer = gid.GIDNumer;
            XLNumerDokumentuInfo.GIDTyp = gid.GIDTyp;

            int returnCode = cdn_api.cdn_api.XLPobierzNumerDokumentu(XLNumerDokumentuInfo);
            AxcExceptionService.Validate(ValidateFuntions.PobierzNumerDokumentu, returnCode);

            
            return XLNumerDokumentuInfo.NumerDokumentu;
        }

        #endregion

        #region Change documents

        public static void ChangeDocumentTrade(AxcGID gid, AxcDocumentTradeCloseMode? documentTradeCloseMode, List<AxcDocumentItemTrade> documentItems)
        {
            NetXLOtwarcieNagInfo XLOtwarcieNagInfo = new NetXLOtwarcieNagInfo();
            XLOtwarcieNagInfo.Wersja = AxcService.APIVersion;
            XLOtwarcieNagInfo.GIDLp = gid.GIDLp;
            XLOtwarcieNagInfo.GIDNumer = gid.GIDNumer;
            XLOtwarcieNagInfo.GIDTyp = gid.GIDTyp;

            int pXLDokumentHan = 0;
            // pXLDokumentHan receives the handle that every later call in this method uses.
            int returnCode = cdn_api.cdn_api.XLOtworzDokument(AxcService.SessionId, ref pXLDokumentHan, XLOtwarcieNagInfo);
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentHan, returnCode);

            // A null or empty list skips straight to closing, which then only changes the document
            // state.
            if (documentItems != null && documentItems.Any())
            {
                foreach (AxcDocumentItemTrade docItem in documentItems)
                {
                    DokumentElemInfoExt docItemExt = docItem.ToDocumentItemExt();

                    int returnCode2 = cdn_api.cdn_api.XLDodajPozycje(pXLDokumentHan, docItemExt.DokumentElemInfoBase);
                    AxcExceptionService.Validate(ValidateFuntions.DodajPozycje, returnCode2, null, null, docItemExt.DokumentElemInfoBase);
                }
            }

            // Close Document
            NetXLZamkniecieDokumentuInfo XLZamkniecieDokumentuInfo = new NetXLZamkniecieDokumentuInfo();
            XLZamkniecieDokumentuInfo.Wersja = AxcService.APIVersion;

            // Without an explicit mode, the document is closed with AutoConfigured.
            if (documentTradeCloseMode.HasValue)
                XLZamkniecieDokumentuInfo.Tryb = (int)documentTradeCloseMode.Value;
            else
                XLZamkniecieDokumentuInfo.Tryb = (int)AxcDocumentCloseMode.AutoConfigured;

            int returnCode3 = cdn_api.cdn_api.XLZamknijDokument(pXLDokumentHan, XLZamkniecieDokumentuInfo);
            AxcExceptionService.Validate(ValidateFuntions.ZamknijDokument, returnCode3);
        }

        /// <summary>
        /// Changes only the state of a storage document. It opens the document for edit and
        /// immediately closes it with closeMode, without touching positions. Open and close each
        /// run under their own named mutex keyed by the lowercased close mode, and each mutex is
        /// released in finally before the result is validated.
        /// </summary>
        public static void ChangeDocumentStorageState(AxcGID gid, AxcDocumentStorageCloseMode closeMode)
        {
            var openMagDocumentInfo = new cdn_api.XLOtwarcieMagNagInfo_20251();
            openMagDocumentInfo.Wersja = AxcService.APIVersion;
            openMagDocumentInfo.Tryb = (int)AxcDocumentOpenMode.Edit;
            openMagDocumentInfo.GIDLp = (int)AxcDocumetOrderTypes.Welbelio;
            openMagDocumentInfo.GIDNumer = gid.GIDNumer;
            openMagDocumentInfo.GIDTyp = gid.GIDTyp;

            Console.WriteLine("- {1} ManNumer: {0}", gid.GIDNumer, closeMode.ToString());

            int openMagDocumentInfoReference = 0;

            bool mutexCreated;
            var mSecurity = new MutexSecurity();
            mSecurity.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            var mutex = new Mutex(false, string.Format("{0}_{1}", AxcSettings.AxcMutex_XLOtworzDokumentMag, closeMode.ToString().ToLower()), out mutexCreated, mSecurity);
            try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
            int openMagDocumentReturn;
            try { openMagDocumentReturn = cdn_api.cdn_api.XLOtworzDokumentMag(AxcService.SessionId, ref openMagDocumentInfoReference, openMagDocumentInfo); }
            finally { mutex.ReleaseMutex(); }
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentMag, openMagDocumentReturn);


            var magDocumentInfo = new cdn_api.XLZamkniecieDokumentuMagInfo_20251();
            magDocumentInfo.Wersja = AxcService.APIVersion;
            magDocumentInfo.Tryb = (int)closeMode;

            bool mutexCreated1;
            var mSecurity1 = new MutexSecurity();
            mSecurity1.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            var mutex1 = new Mutex(false, string.Format("{0}_{1}", AxcSettings.AxcMutex_XLZamknijDokumentMag, closeMode.ToString().ToLower()), out mutexCreated1, mSecurity1);
            try { mutex1.WaitOne(); } catch (AbandonedMutexException) { }
            int closeMagDocumentReturn;
            try { closeMagDocumentReturn = cdn_api.cdn_api.XLZamknijDokumentMag(openMagDocumentInfoReference, magDocumentInfo); }
            finally { mutex1.ReleaseMutex(); }

			AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentMag, closeMagDocumentReturn);
			
			Console.WriteLine("- {1} ZaNNumer: {0} OK", gid.GIDNumer, closeMode.ToString());
        }

        /// <summary>
        /// Adds items to an existing order and closes it in closeMode. The order is opened under a
        /// mutex, and each item is added and receives its new GID and attributes; optionally, the
        /// item's previous position is then removed. The close is attempted twice before giving up.
        /// On validation failures, PreventObjectDeletion is called on the open handle before the
        /// exception propagates.
        /// </summary>
        public static void ChangeDocumentOrderState(int documentId, AxcDocumetOrderTypes orderType, AxcDocumentOrderCloseMode closeMode, List<AxcDocumentItemOrder> documentItems, bool replaceExistingItems)
        {
            // The existence check runs before any API call, so a missing order raises
            // AxcOrderNotExistsException while no handle is open.
            if (!AxcDocumentOrderService.OrderExists(documentId))
            {
                throw new AxcOrderNotExistsException(documentId);
            }
            
            // The order is opened in edit mode by number and type, with ZaNLp set to the Welbelio
            // enum value.
            var openDocumentInfo = new cdn_api.XLOtwarcieDokumentuZamInfo_20251();
            openDocumentInfo.Wersja = AxcService.APIVersion;
            openDocumentInfo.Tryb = (int)AxcDocumentOpenMode.Edit;
            openDocumentInfo.ZaNLp = (int)AxcDocumetOrderTypes.Welbelio;
            openDocumentInfo.ZaNNumer = documentId;
            openDocumentInfo.ZaNTyp = (int)orderType;

            Console.WriteLine("- {1} ZaNNumer: {0}", documentId, closeMode.ToString());

            int openDocumentInfoHanRef = 0;

            bool mutexCreated;
            var mSecurity = new MutexSecurity();
            mSecurity.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            var mutex = new Mutex(false, string.Format("{0}_{1}", AxcSettings.AxcMutex_XLOtworzDokumentZam, closeMode.ToString().ToLower()), out mutexCreated, mSecurity);
            try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
            int openDocumentReturn;
            // The open call sits inside try/finally so the mutex is always released, and the
            // result is validated afterwards.
            try { openDocumentReturn = cdn_api.cdn_api.XLOtworzDokumentZam(AxcService.SessionId, ref openDocumentInfoHanRef, openDocumentInfo); }
            finally { mutex.ReleaseMutex(); }
            AxcExceptionService.Validate(ValidateFuntions.OtworzDokumentZam, openDocumentReturn);

            if (documentItems != null && documentItems.Any())
            {
                foreach (AxcDocumentItemOrder docItem in documentItems)
                {
                    // The item's old position number is captured before conversion and before its
                    // GID is replaced below. An item without a GID yields 0, and nothing is then
                    // removed for it.
                    int docItemLp = (docItem.GID?.GIDLp).GetValueOrDefault();

                    DokumentZamElemInfoExt docItemExt = docItem.ToDocumentItemExt();
                    // Conversion uses the overload without international data, and the API version
                    // is set explicitly on the element.
                    docItemExt.DokumentZamElemInfoBase.Wersja = AxcService.APIVersion;

                    // The add call itself is outside the try; only a failed validation of its
                    // return code leads to PreventObjectDeletion.
                    var addDocumetItemHandler = cdn_api.cdn_api.XLDodajPozycjeZam(openDocumentInfoHanRef, docItemExt.DokumentZamElemInfoBase);
                    try
                    {
                        AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeZam, addDocumetItemHandler, null, null, docItemExt.DokumentZamElemInfoBase);
                    }
                    catch (AxcValidateException exception)
                    {
                        // PreventObjectDeletion receives the open handle, the order GID type and
                        // the session. The bare throw then rethrows the validation exception with
                        // its original stack trace.
                        SolleVikBase.Fixes.AxcFixServiceBase.PreventObjectDeletion(openDocumentInfoHanRef, (int)GIDTypes.DocumentOrder, AxcService.SessionId);
                        throw;
                    }

                    // After a successful add, the API has filled the element's GID. It is stored
                    // on the caller's item, replacing the old GID, and reused below as the owner
                    // of the item's attributes.
                    docItem.GID = new AxcGID(
                        docItemExt.DokumentZamElemInfoBase.GIDTyp, 
                        docItemExt.DokumentZamElemInfoBase.GIDNumer, 
                        docItemExt.DokumentZamElemInfoBase.GIDLp,
                        docItemExt.DokumentZamElemInfoBase.GIDFirma
                    );

                    // Set attributes for document item order
                    if (docItem.Attributes != null)
                    {
                        // Each attribute is saved separately through AxcAttributeService against
                        // the new position's GID; only the class name and value are copied.
                        foreach (AxcAttribute dia in docItem.Attributes)
                        {
                            AxcAttributeService.Save(new AxcAttribute
                            {
                                ObjectGID = new AxcGID(
                                    docItemExt.DokumentZamElemInfoBase.GIDTyp, 
                                    docItemExt.DokumentZamElemInfoBase.GIDNumer, 
                                    docItemExt.DokumentZamElemInfoBase.GIDLp,
                                    docItemExt.DokumentZamElemInfoBase.GIDFirma
                                ),
                                ClassName = dia.ClassName,
                                Value = dia.Value
                            });
                        }
                    }
					
                    // The new position is added first and the old one is removed afterwards.
                    // Replacing an item that had Lp 3 therefore adds a new position and then
                    // deletes position 3 on the same handle.
                    if (replaceExistingItems)
                    {
                        // This tests the old docItemLp, which is also the one deleted.
                        if (docItemLp > 0)
                        {
                            cdn_api.XLUsunZamElemInfo_20251 inputRemoveDocument = new cdn_api.XLUsunZamElemInfo_20251();
                            inputRemoveDocument.Pozycja = docItemLp;
                            inputRemoveDocument.Wersja = AxcService.APIVersion;

                            // The removal uses the same open handle. A failed removal also calls
                            // PreventObjectDeletion before rethrowing.
                            var removeDocumentItemsReturn = cdn_api.cdn_api.XLUsunPozycjeZam(openDocumentInfoHanRef, inputRemoveDocument);

                            try
                            {
                                AxcExceptionService.Validate(ValidateFuntions.UsunPozycjeZam, removeDocumentItemsReturn);
                            }
                            catch (AxcValidateException exception)
                            {
                                SolleVikBase.Fixes.AxcFixServiceBase.PreventObjectDeletion(openDocumentInfoHanRef, (int)GIDTypes.DocumentOrder, AxcService.SessionId);
                                throw;
                            }
                        }
                    }
                }
            }

            // Close Document
            NetXLZamkniecieDokumentuZamInfo XLZamkniecieDokumentuInfo = new NetXLZamkniecieDokumentuZamInfo();
            XLZamkniecieDokumentuInfo.Wersja = AxcService.APIVersion;
            XLZamkniecieDokumentuInfo.TrybZamkniecia = (int)closeMode;

            // The close runs under its own mutex. A validation failure triggers one retry with the
            // same parameters. If the retry also fails, PreventObjectDeletion is called and the
            // first exception object is thrown with throw exception, which resets its stack trace;
            // the retry's exception is dropped. The finally block releases the mutex.
            bool mutexCreated1;
            var mSecurity1 = new MutexSecurity();
            mSecurity1.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            var mutex1 = new Mutex(false, string.Format("{0}_{1}", AxcSettings.AxcMutex_XLZamknijDokumentZam, closeMode.ToString().ToLower()), out mutexCreated1, mSecurity1);
            try { mutex1.WaitOne(); } catch (AbandonedMutexException) { }
            var closeDocumentReturn = cdn_api.cdn_api.XLZamknijDokumentZam(openDocumentInfoHanRef, XLZamkniecieDokumentuInfo);
            try
            {
                AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentZam, closeDocumentReturn);
            }
            catch (AxcValidateException exception)
            {
                closeDocumentReturn = cdn_api.cdn_api.XLZamknijDokumentZam(openDocumentInfoHanRef, XLZamkniecieDokumentuInfo);
                try
                {
                    AxcExceptionService.Validate(ValidateFuntions.ZamknijDokumentZam, closeDocumentReturn);
                }
                catch(Exception _)
                {
                    SolleVikBase.Fixes.AxcFixServiceBase.PreventObjectDeletion(openDocumentInfoHanRef, (int)GIDTypes.DocumentOrder, AxcService.SessionId);
                    throw exception;
                }
            }
            finally
            { 
                mutex1.ReleaseMutex();
            }
			
			Console.WriteLine("- {1} ZaNNumer: {0} OK", documentId, closeMode.ToString());
        }

        /// <summary>
        /// Overload that never removes existing positions. documentItems may be omitted or null, in
        /// which case only the order state changes.
        /// </summary>
        public static void ChangeDocumentOrderState(int documentId, AxcDocumetOrderTypes orderType, AxcDocumentOrderCloseMode closeMode, List<AxcDocumentItemOrder> documentItems = null)
        {
            ChangeDocumentOrderState(documentId, orderType, closeMode, documentItems, false);
        }

        #endregion

        #region Service Functions

        /// <summary>
        /// Returns the code of the source warehouse (TrN_MagZNumer) of a TraNag header, matched by
        /// GIDNumer only. The inner JOIN means a document with no matching warehouse row produces
        /// no row, and the result is whatever GetScalar returns in that case.
        /// </summary>
        public static string GetWarehouseCodeByDocumentTraNag(int traNagGIDNumer)
        {
            return AxcDatabaseService.GetScalar<string>(@"select 
                        MAG_Kod
                        from
                        CDN.TraNag WITH(NOLOCK)
                        JOIN CDN.Magazyny ON TrN_MagZNumer = MAG_GIDNumer
                        WHERE
                        TrN_GIDNumer = {0}", traNagGIDNumer);
        }

        #endregion

        /// <summary>
        /// Shorthand for converting an order item without international data or a destination
        /// country; ChangeDocumentOrderState uses it.
        /// </summary>
        private static DokumentZamElemInfoExt
            ToDocumentItemExt(this AxcDocumentItemOrder docItem)
        {
            return ToDocumentItemExt(docItem, false, null);
        }

        /// <summary>
        /// Maps an SAD fee to its API structure, or returns null for a null fee. Each bool flag
        /// becomes 1 or 0; for example, Excise = true and Vat = false give Akcyza 1 and VAT 0. The
        /// amount is sent as text, and the source fee is kept in AxcDocumentSadFee.
        /// </summary>
        private static DokumentSadKwotaDodInfoExt ToDocumentFeeExt(this AxcDocumentSADFee fee)
        {
            if (fee == null)
            {
                return null;
            }
            else
            {
                return new DokumentSadKwotaDodInfoExt
                {
                    AxcDocumentSadFee = fee,
                    DokumentSadKwotaDodInfoBase =
                       {
                           Akcyza = fee.Excise ? 1 : 0,
                           Clo = fee.Duty ? 1 : 0,
                           EleLp = fee.Lp,
                           Kwota = fee.Amount.ToString(),
                           Nazwa = fee.Name,
                           Opis = fee.Description,
                           Platnosci = fee.Payments ? 1 : 0,
                           Pomin = fee.Skip ? 1 : 0,
                           Rodzaj = fee.Kind,
                           VAT = fee.Vat ? 1 : 0,
                           Waluta = fee.Currency
                       }
                };
            }
        }

        /// <summary>
        /// Checks and converts an SAD item. A null item gives null. A missing article, a missing
        /// code together with an invalid GID, or a null quantity throws. Optional fields such as
        /// unit, PCN, Lp, country, corrected position and source GID are copied only when set;
        /// TypKorekty is always copied.
        /// </summary>
        private static DokumentSadElemInfoExt ToDocumentItemExt(this AxcDocumentItemSAD docItem)
        {
            if (docItem == null)
            {
                return null;
            }
            else if (docItem.Article == null)
            {
                throw new Exception("Nie podano towaru dla elementu dokumentu");
            }
            else if (docItem.Article.Code == null && !AxcGID.IsGidOk(docItem.Article.GID))
            {
                throw new Exception("Nie podano kodu towaru / Id dla elementu dokumentu");
            }
            else if (docItem.Quantity == null)
            {
                throw new Exception("Nie podano ilości dla elementu dokumentu");
            }
            else
            {
                DokumentSadElemInfoExt toReturn = new DokumentSadElemInfoExt
                {
                    AxcDocumentItem = docItem
                };

                // The article code takes priority; the GID number and type are used only when the
                // code is null.
                if (docItem.Article.Code != null)
                {
                    toReturn.DokumentSadElemInfoBase.TowarKod = docItem.Article.Code;
                }
                else if (docItem.Article.GID != null)
                {
                    toReturn.DokumentSadElemInfoBase.TwrNumer = docItem.Article.GID.GIDNumer;
                    toReturn.DokumentSadElemInfoBase.TwrTyp = docItem.Article.GID.GIDTyp;
                }

                if (!string.IsNullOrWhiteSpace(docItem.Article.Unit))
                    toReturn.DokumentSadElemInfoBase.JmZ = docItem.Article.Unit;

                if (!string.IsNullOrWhiteSpace(docItem.Article.PCN))
                    toReturn.DokumentSadElemInfoBase.PCN = docItem.Article.PCN;

                if (docItem.Lp != null)
                    toReturn.DokumentSadElemInfoBase.Pozycja = docItem.Lp.Value;

                toReturn.DokumentSadElemInfoBase.TypKorekty = docItem.CorrectionType;

                // Quantity cannot be null here because of the check above, so this branch always
                // runs.
                if (docItem.Quantity.HasValue)
                    toReturn.DokumentSadElemInfoBase.Ilosc = docItem.Quantity.Value.ToString();

                if (!string.IsNullOrWhiteSpace(docItem.CountryOfOrigin))
                    toReturn.DokumentSadElemInfoBase.Kraj = docItem.CountryOfOrigin;

                if (docItem.CorrectedPositionLp != null)
                    toReturn.DokumentSadElemInfoBase.GIDLpOrg = docItem.CorrectedPositionLp.Value;

                if (docItem.SourceGid != null)
                {
                    toReturn.DokumentSadElemInfoBase.ZrdFirma = docItem.SourceGid.GIDFirma;
                    toReturn.DokumentSadElemInfoBase.ZrdLp = docItem.SourceGid.GIDLp;
                    toReturn.DokumentSadElemInfoBase.ZrdNumer = docItem.SourceGid.GIDNumer;
                    toReturn.DokumentSadElemInfoBase.ZrdTyp = docItem.SourceGid.GIDTyp;
                }

                return toReturn;
            }
        }

        /// <summary>
        /// Checks and converts an order item into the API element. Besides copying fields, it may
        /// look up the article, apply international VAT for the destination country, resolve the
        /// warehouse from its code, and convert quantity and price into the base unit. It writes
        /// back to the caller's item: VatRate, WarehouseGID and Price can change, so converting the
        /// same item twice divides its price twice.
        /// </summary>
        private static DokumentZamElemInfoExt
            ToDocumentItemExt(this AxcDocumentItemOrder docItem, bool useItemInternationalData, string destinationCountryCode)
        {
            if (docItem == null)
            {
                return null;
            }
            else if (docItem.Article == null)
            {
                throw new Exception("Nie podano towaru dla elementu dokumentu");
            }
            else if (docItem.Article.Code == null && !AxcGID.IsGidOk(docItem.Article.GID))
            {
                throw new Exception("Nie podano kodu towaru / Id dla elementu dokumentu");
            }
            else if (docItem.Quantity == null)
            {
                throw new Exception("Nie podano ilości dla elementu dokumentu");
            }
            else
            {
                DokumentZamElemInfoExt toReturn = new DokumentZamElemInfoExt();
                toReturn.AxcDocumentItem = docItem;

                // articleId is filled by whichever branch finds the article and is needed later
                // when a unit is given.
                int? articleId = null;

                // With a code and international data enabled, the article GID is looked up by
                // code. EvraNixInternationalDataService then supplies a VAT rate and group for the
                // destination country, replacing the item's VatRate. The element itself is still
                // identified by code (Towar), not by the looked-up number.
                if (docItem.Article.Code != null)
                {
                    if (useItemInternationalData && !string.IsNullOrWhiteSpace(destinationCountryCode))
                    {
                        AxcGID articleGid = AxcArticleService.GetArticleGidByCode(docItem.Article.Code);
                        if (AxcGID.IsGidOk(articleGid))
                        {
                            articleId = articleGid.GIDNumer;

                            Console.WriteLine("GetItemInternationalData...");
                            // Console lines trace the international data lookup and the VAT that
                            // was applied.
                            var docItemIntData = EvraNixInternationalDataService.GetItemInternationalData(
                                articleGid.GIDNumer, articleGid.GIDTyp, destinationCountryCode);

                            if (docItemIntData != null && docItemIntData.VAT != null)
                            {
                                docItem.VatRate = new AxcVatRate
                                {
                                    VatValue = (decimal)docItemIntData.VAT,
                                    VatGroup = docItemIntData.VATCode
                                };

                                Console.WriteLine("AxcVatRate... {0} {1}", docItemIntData.VAT, docItemIntData.VATCode);
                            }
                        }
                        else
                        {
                            Console.WriteLine("AxcArticleService.GetArticleGidByCode(docItem.Article.Code) returned null");
                        }
                    }
                    toReturn.DokumentZamElemInfoBase.Towar = docItem.Article.Code;
                }
                else if (docItem.Article.GID != null)
                {
                    // Without a code, the article GID is used, and its number doubles as the
                    // article id for the unit lookup.
                    articleId = docItem.Article.GID.GIDNumer;

                    toReturn.DokumentZamElemInfoBase.TwrNumer = docItem.Article.GID.GIDNumer;
                    toReturn.DokumentZamElemInfoBase.TwrTyp = docItem.Article.GID.GIDTyp;
                }

                // A warehouse code is resolved to a GID only when no valid GID is already set, and
                // an unknown code throws. The resolved GID is stored on the caller's item.
                if (!AxcGID.IsGidOk(docItem.WarehouseGID) && !String.IsNullOrWhiteSpace(docItem.WarehouseCode))
                {
                    docItem.WarehouseGID = AxcWarehouseService.GetWarhouseGidByCode(docItem.WarehouseCode);
                    if (docItem.WarehouseGID == null)
                        throw new Exception(string.Format("Nie znaleziono magazynu o kodzie: '{0}'", docItem.WarehouseCode));
                }

                if(AxcGID.IsGidOk(docItem.WarehouseGID))
                {
                    toReturn.DokumentZamElemInfoBase.MagFirma = docItem.WarehouseGID.GIDFirma;
                    toReturn.DokumentZamElemInfoBase.MagLp = docItem.WarehouseGID.GIDLp;
                    toReturn.DokumentZamElemInfoBase.MagNumer = docItem.WarehouseGID.GIDNumer;
                    toReturn.DokumentZamElemInfoBase.MagTyp = docItem.WarehouseGID.GIDTyp;
                }

                toReturn.DokumentZamElemInfoBase.Waluta = docItem.CurrencySymbol;

                // The currency rate is passed only when both parts are positive. For example,
                // numerator 4 and denominator 1 set KursL to "4" and KursM to 1, while a zero in
                // either leaves the defaults.
                if (docItem.CurrencyRateNumerator > 0 && docItem.CurrencyRateDenominator > 0)
                {
                    toReturn.DokumentZamElemInfoBase.KursL = docItem.CurrencyRateNumerator.ToString();
                    toReturn.DokumentZamElemInfoBase.KursM = docItem.CurrencyRateDenominator;
                }

                // A unit needs an article id. If none was found yet, the article is looked up from
                // its code, and a missing id throws.
                if (!string.IsNullOrWhiteSpace(docItem.Unit))
                {
                    if (articleId == null && !string.IsNullOrWhiteSpace(docItem.Article.Code))
                    {
                        AxcGID articleGid = AxcArticleService.GetArticleGidByCode(docItem.Article.Code);
                        if (AxcGID.IsGidOk(articleGid))
                        {
                            articleId = articleGid.GIDNumer;
                        }
                    }
                    if (articleId == null)
                        throw new Exception("Brak articleId do oblugi JM");
                    decimal? TwJ_PrzeliczL;
                    decimal? TwJ_PrzeliczM;
                    byte? TwJ_JmFormat;
                    byte? TwJ_TypJm;
                    // The lookup returns the matched unit name and, for an alternative unit, its
                    // conversion factors, format and type through the out parameters.
                    var articleUnit = GetArticleUnitDefinitionByArticleId(articleId.Value, docItem.Unit, out TwJ_PrzeliczL, out TwJ_PrzeliczM, out TwJ_JmFormat, out TwJ_TypJm);

                    if (articleUnit != null)
                    {
                        toReturn.DokumentZamElemInfoBase.JmZ = articleUnit;
                        // With both factors present, the quantity is expressed in the base unit
                        // and the price per base unit. For example, quantity 2 of a unit with
                        // factors 12 and 1 gives Ilosc 24 (2 × 12/1), and a price of 36 becomes 3.
                        // The new price is written back to docItem.
                        if (TwJ_PrzeliczL != null && TwJ_PrzeliczM != null)
                        {
                            toReturn.DokumentZamElemInfoBase.PrzeliczM = Convert.ToInt32(TwJ_PrzeliczL.Value);
                            toReturn.DokumentZamElemInfoBase.PrzeliczL = Convert.ToInt32(TwJ_PrzeliczM.Value);
                            toReturn.DokumentZamElemInfoBase.Ilosc = (docItem.Quantity.Value * (TwJ_PrzeliczL.Value / TwJ_PrzeliczM.Value)).ToString();
                            if (docItem.Price != null)
                                docItem.Price = docItem.Price / (TwJ_PrzeliczL.Value / TwJ_PrzeliczM.Value);
                        }
                        // Format and unit type are copied only when the lookup returned them.
                        if (TwJ_JmFormat != null)
                            toReturn.DokumentZamElemInfoBase.JmFormat = Convert.ToInt32(TwJ_JmFormat);
                        if (TwJ_TypJm != null)
                            toReturn.DokumentZamElemInfoBase.TypJm = Convert.ToInt32(TwJ_TypJm);

                    }
                }
                else
                    toReturn.DokumentZamElemInfoBase.Ilosc = docItem.Quantity.Value.ToString();

                

                // The offered price is sent after any unit conversion, so it is the per-base-unit
                // price whenever a conversion applied.
                if (docItem.Price != null)
                    toReturn.DokumentZamElemInfoBase.CenaOferowana = docItem.Price.Value.ToString();

                // An explicit Value wins. Otherwise the value is the possibly converted price
                // times the quantity text parsed back with decimal.Parse; continuing the example,
                // 3 × 24 gives 72. ToString and Parse both use the current culture, so the round
                // trip keeps the same separator.
                if (docItem.Value != null)
                    toReturn.DokumentZamElemInfoBase.Wartosc = docItem.Value.ToString();
                else if (docItem.Price != null)
                {
                    Console.WriteLine("docExt.DokumentZamElemInfoBase.Wartosc {0}", (docItem.Price.Value*decimal.Parse(toReturn.DokumentZamElemInfoBase.Ilosc)).ToString());
                    toReturn.DokumentZamElemInfoBase.Wartosc = (docItem.Price.Value*decimal.Parse(toReturn.DokumentZamElemInfoBase.Ilosc)).ToString();
                }

                if (docItem.PricePrecision.HasValue)
                    toReturn.DokumentZamElemInfoBase.PrecyzjaCeny = docItem.PricePrecision.Value;

                // VatRate may come from the caller, from the header-level international data, or
                // from the per-item lookup above. Its value, group and type are all copied.
                if (docItem.VatRate != null)
                {
                    toReturn.DokumentZamElemInfoBase.StawkaVAT = docItem.VatRate.VatValue.ToString();
                    toReturn.DokumentZamElemInfoBase.GrupaVAT = docItem.VatRate.VatGroup;
                    toReturn.DokumentZamElemInfoBase.FlagaVat = (int)docItem.VatRate.VatType;
                }

                // Attributes are appended to the element's list, which is created first if the Ext
                // has none.
                if (docItem.Attributes != null && docItem.Attributes.Count > 0)
                {
                    if (toReturn.Attributes == null)
                        toReturn.Attributes = new List<AxcAttribute>();

                    toReturn.Attributes.AddRange(docItem.Attributes);
                }

                if(docItem.RealizationDate != null)
                {
                    // The realization date is converted the same way as the header dates and sent
                    // as the delivery confirmation date.
                    toReturn.DokumentZamElemInfoBase.DataPotwierdzeniaDostawy = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(docItem.RealizationDate.Value);
                }

                return toReturn;
            }
        }


        /// <summary>
        /// Finds how an article uses a unit name. The query joins the article card to its
        /// alternative units with the same name, and keeps the article only when either an
        /// alternative unit or the base unit (Twr_Jm) equals the unit. Unit is the alternative unit
        /// name when one joined, otherwise the base unit. For a base-unit match the four out values
        /// stay null, because no TwrJm row joined. When nothing matches, null is returned with all
        /// out values null.
        /// </summary>
        public static string GetArticleUnitDefinitionByArticleId(int articleId, string unit, out decimal? TwJ_PrzeliczL, out decimal? TwJ_PrzeliczM, out byte? TwJ_JmFormat, out byte? TwJ_TypJm)
        {
            // The out parameters are cleared first, so they are defined whether or not a row is
            // found.
            TwJ_PrzeliczL = null;
            TwJ_PrzeliczM = null;
            TwJ_JmFormat = null;
            TwJ_TypJm = null;

            // The article id and unit are passed as SQL parameters, and TOP 1 limits the result to
            // one row.
            var tmData = AxcDatabaseService.GetDataTable($@"SELECT TOP 1 isnull(isnull(js.TwJ_JmZ,Twr_Jm),'') AS Unit, js.TwJ_PrzeliczL, js.TwJ_PrzeliczM, js.TwJ_JmFormat, js.TwJ_TypJm FROM CDN.TwrKarty
LEFT JOIN [CDN].[TwrJm] js  with(nolock) on Twr_GIDNumer=js.TwJ_TwrNumer AND LEN(js.TwJ_JmZ)>0 AND js.TwJ_JmZ = @unit
WHERE Twr_GIDNumer = @ArticleId
AND (js.TwJ_JmZ = @unit or Twr_Jm = @unit)
", new List<SqlParameter> { new SqlParameter("@ArticleId", articleId), new SqlParameter("@unit", unit) }).AsEnumerable();

            // Field<decimal?> and Field<byte?> map NULL columns to null, so missing factors come
            // through as null instead of throwing.
            var r = tmData.Select(dr => new {
                Unit = dr.Field<string>("Unit"),
                TwJ_PrzeliczL = dr.Field<decimal?>("TwJ_PrzeliczL"),
                TwJ_PrzeliczM = dr.Field<decimal?>("TwJ_PrzeliczM"),
                TwJ_JmFormat = dr.Field<byte?>("TwJ_JmFormat"),
                TwJ_TypJm = dr.Field<byte?>("TwJ_TypJm"),
            }).FirstOrDefault();
            // In SQL, Unit is wrapped in ISNULL with an empty string, so a matched row never
            // returns a null Unit.
            if (r != null)
            {
                TwJ_PrzeliczL = r.TwJ_PrzeliczL;
                TwJ_PrzeliczM = r.TwJ_PrzeliczM;
                TwJ_JmFormat = r.TwJ_JmFormat;
                TwJ_TypJm = r.TwJ_TypJm;
                return r?.Unit;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checks and converts a trade item. The article must be identified by a code, an EAN or a
        /// valid GID. When a unit lookup finds conversion factors, the quantity is converted to the
        /// base unit, and the price is divided to match and written back to the caller's item. Most
        /// optional fields are copied only when they have values.
        /// </summary>
        private static DokumentElemInfoExt
            ToDocumentItemExt(this AxcDocumentItemTrade docItem)
        {
            if (docItem == null)
            {
                return null;
            }
            else if (docItem.Article == null)
            {
                throw new Exception("Nie podano towaru dla elementu dokumentu");
            }
            else if (string.IsNullOrWhiteSpace(docItem.Article.Code) && string.IsNullOrWhiteSpace(docItem.Article.EAN) && !AxcGID.IsGidOk(docItem.Article.GID))
            {
                throw new Exception("Nie podano kodu towaru / EANu / GIDu dla elementu dokumentu");
            }
            else if (docItem.Quantity == null)
            {
                throw new Exception("Nie podano ilości dla elementu dokumentu");
            }
            else
            {
                DokumentElemInfoExt toReturn = new DokumentElemInfoExt();
                toReturn.AxcDocumentItem = docItem;

                // Identification priority is the code, then the EAN, then a non-empty GID, which
                // also sets TwrReq to 1.
                if (docItem.Article.Code != null)
                    toReturn.DokumentElemInfoBase.TowarKod = docItem.Article.Code;
                else if (docItem.Article.EAN != null)
                    toReturn.DokumentElemInfoBase.TowarEAN = docItem.Article.EAN;
                else if (docItem.Article.GID != null && !docItem.Article.GID.IsEmpty)
                {
                    toReturn.DokumentElemInfoBase.TwrNumer = docItem.Article.GID.GIDNumer;
                    toReturn.DokumentElemInfoBase.TwrTyp = docItem.Article.GID.GIDTyp;
                    toReturn.DokumentElemInfoBase.TwrReq = 1;
                }

                // The warehouse queue enum is sent as its integer value.
                toReturn.DokumentElemInfoBase.SposobPobieraniaZMag = (int)docItem.WarehouseQueue;
                toReturn.DokumentElemInfoBase.Waluta = docItem.CurrencySymbol;

                if (docItem.CurrencyRateNumerator > 0 && docItem.CurrencyRateDenominator > 0)
                {
                    toReturn.DokumentElemInfoBase.KursL = docItem.CurrencyRateNumerator.ToString();
                    toReturn.DokumentElemInfoBase.KursM = docItem.CurrencyRateDenominator;
                }

                // A rate number is passed whenever it is set, independently of the numerator and
                // denominator pair above.
                if (docItem.CurrencyRateNumber != null)
                    toReturn.DokumentElemInfoBase.KursNr = docItem.CurrencyRateNumber.Value;

                // Ilosc starts as the raw quantity; the unit block may replace it with a converted
                // amount.
                toReturn.DokumentElemInfoBase.Ilosc = docItem.Quantity.Value.ToString();

                int? articleId = null;
                bool unitApplied = false;

                
                // articleId is still null at this point, so the lookup is attempted only when both
                // a unit and an article code are given. Articles identified by EAN or GID keep the
                // raw quantity.
                if (!string.IsNullOrWhiteSpace(docItem.Unit) &&
                    (articleId > 0 || !string.IsNullOrWhiteSpace(docItem.Article.Code))) 
                {
                    if (articleId == null && !string.IsNullOrWhiteSpace(docItem.Article.Code))
                    {
                        AxcGID articleGid = AxcArticleService.GetArticleGidByCode(docItem.Article.Code);
                        if (AxcGID.IsGidOk(articleGid))
                        {
                            articleId = articleGid.GIDNumer;
                        }
                    }
                    // If the code does not resolve to a valid article GID, no unit lookup happens
                    // and the quantity stays raw.
                    if (articleId != null)
                    {
                        var articleUnit = GetArticleUnitDefinitionByArticleId(articleId.Value, docItem.Unit, out decimal? TwJ_PrzeliczL, out decimal? TwJ_PrzeliczM, out byte? TwJ_JmFormat, out byte? TwJ_TypJm);

                        if (articleUnit != null)
                        {
                            unitApplied = true;

                            toReturn.DokumentElemInfoBase.JmZ = articleUnit;

                            // The conversion works as in the order overload: quantity 5 with
                            // factors 6 and 1 becomes 30, and a price of 12 becomes 2 per base
                            // unit.
                            if (TwJ_PrzeliczL != null && TwJ_PrzeliczM != null)
                            {
                                toReturn.DokumentElemInfoBase.PrzeliczM = Convert.ToInt32(TwJ_PrzeliczL.Value);
                                toReturn.DokumentElemInfoBase.PrzeliczL = Convert.ToInt32(TwJ_PrzeliczM.Value);
                                toReturn.DokumentElemInfoBase.Ilosc = (docItem.Quantity.Value * (TwJ_PrzeliczL.Value / TwJ_PrzeliczM.Value)).ToString();
                                if (docItem.Price != null)
                                    docItem.Price = docItem.Price / (TwJ_PrzeliczL.Value / TwJ_PrzeliczM.Value);
                            }
                            if (TwJ_JmFormat != null)
                                toReturn.DokumentElemInfoBase.JmFormat = Convert.ToInt32(TwJ_JmFormat);
                            if (TwJ_TypJm != null)
                                toReturn.DokumentElemInfoBase.TypJm = Convert.ToInt32(TwJ_TypJm);
                        }
                    }
                }

                //wykona się gdy jednostka nie dostępna
                if (!unitApplied)
                    toReturn.DokumentElemInfoBase.Ilosc = docItem.Quantity.Value.ToString();

                // Price and Value are sent as text. Price may already have been divided by the
                // conversion factor above.
                if (docItem.Price != null)
                    toReturn.DokumentElemInfoBase.Cena = docItem.Price.Value.ToString();

                if (docItem.Value != null)
                    toReturn.DokumentElemInfoBase.Wartosc = docItem.Value.Value.ToString();

                if (!string.IsNullOrWhiteSpace(docItem.VatGroup))
                    toReturn.DokumentElemInfoBase.Vat = docItem.VatGroup;

                // VatRate is scaled by 100 and truncated to int, so a rate of 0.23 gives 23.
                if (docItem.VatRate != null)
                    toReturn.DokumentElemInfoBase.StawkaPod =(int)(docItem.VatRate.Value * 100);

                if (!string.IsNullOrWhiteSpace(docItem.ArticleName))
                    toReturn.DokumentElemInfoBase.TowarNazwa = docItem.ArticleName;

                // A source sales order item links the position to its order line through the Zam
                // fields.
                if (docItem.SourceSalesOrderItem != null)
                {
                    toReturn.DokumentElemInfoBase.ZamFirma = docItem.SourceSalesOrderItem.GIDFirma;
                    toReturn.DokumentElemInfoBase.ZamTyp = docItem.SourceSalesOrderItem.GIDTyp;
                    toReturn.DokumentElemInfoBase.ZamLp = docItem.SourceSalesOrderItem.GIDLp;
                    toReturn.DokumentElemInfoBase.ZamNumer = docItem.SourceSalesOrderItem.GIDNumer;
                }

                if (docItem.Attributes != null)
                    toReturn.Attributes.AddRange(docItem.Attributes);

                if (docItem.VatFlag != null)
                    toReturn.DokumentElemInfoBase.FlagaVAT = docItem.VatFlag.Value;

                // FinalValue true gives WartoscOst 1 and false gives 0; null leaves the default.
                if (docItem.FinalValue != null)
                    toReturn.DokumentElemInfoBase.WartoscOst = docItem.FinalValue.Value ? 1 : 0;

                if (docItem.CalculateDiscount != null)
                    toReturn.DokumentElemInfoBase.NiePrzeliczaj = docItem.CalculateDiscount.Value;

                // A Delivery GID ties the position to a specific delivery, and the delivery
                // feature and its requirement level follow.
                if(docItem.Delivery != null)
                {
                    toReturn.DokumentElemInfoBase.DstFirma = docItem.Delivery.GIDFirma;
                    toReturn.DokumentElemInfoBase.DstTyp = docItem.Delivery.GIDTyp;
                    toReturn.DokumentElemInfoBase.DstLp = docItem.Delivery.GIDLp;
                    toReturn.DokumentElemInfoBase.DstNumer = docItem.Delivery.GIDNumer;
                }

                if (!string.IsNullOrWhiteSpace(docItem.DeliveryFeature))
                    toReturn.DokumentElemInfoBase.Cecha = docItem.DeliveryFeature;

                // FeatureRequirement is sent as its integer enum value.
                if (docItem.FeatureRequirement != null)
                    toReturn.DokumentElemInfoBase.CechaReq = (int)docItem.FeatureRequirement.Value;

                if(docItem.ValidBefore != null)
                {
                    toReturn.DokumentElemInfoBase.DataWaznosci = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(docItem.ValidBefore.Value);
                }

                // A non-zero CorrectionSourceLp marks a correction line. It sets the original
                // position number, the correction type and the correction VAT; the correction VAT
                // replaces any VatGroup copied above.
                if(docItem.CorrectionSourceLp != 0)
                {
                    toReturn.DokumentElemInfoBase.GIDLpOrg = docItem.CorrectionSourceLp;
                    toReturn.DokumentElemInfoBase.TypKorekty = docItem.CorrectionType;
                    toReturn.DokumentElemInfoBase.Vat = docItem.CorrectionVatType;
                }

                // QuantityRequired sets IloscReq to 1; otherwise the default is kept.
                if (docItem.QuantityRequired)
                    toReturn.DokumentElemInfoBase.IloscReq = 1;

                // A given unit is written as JmZ text at the end, replacing the unit name set by
                // the lookup.
                if (!string.IsNullOrWhiteSpace(docItem.Unit))
                {
                    toReturn.DokumentElemInfoBase.JmZ = docItem.Unit;
                }

                return toReturn;
            }
        }

        /// <summary>
        /// Checks and converts a storage item. Unlike the trade overload, only an article code is
        /// accepted. Quantity, code, source and target locations, description and delivery
        /// characteristic are always copied, and TwrReq is fixed at 0.
        /// </summary>
        private static DokumentMagElemInfoExt ToDocumentItemStorageExt(this AxcDocumentItemStorage docItem)
        {
            if (docItem == null)
            {
                return null;
            }
            else if (docItem.Article == null)
            {
                throw new Exception("Nie podano towaru dla elementu dokumentu");
            }
            else if (docItem.Article.Code == null)
            {
                throw new Exception("Nie podano kodu towaru dla elementu dokumentu");
            }
            else if (docItem.Quantity == null)
            {
                throw new Exception("Nie podano ilości dla elementu dokumentu");
            }

            DokumentMagElemInfoExt toReturn = new DokumentMagElemInfoExt();
            toReturn.SourceAxcDocumentItem = docItem;

            toReturn.DokumentMagElemInfoBase.Ilosc = docItem.Quantity.Value.ToString();
            toReturn.DokumentMagElemInfoBase.TowarKod = docItem.Article.Code;
            toReturn.DokumentMagElemInfoBase.TwrReq = 0;
            toReturn.DokumentMagElemInfoBase.Adres = docItem.LocationSource;
            toReturn.DokumentMagElemInfoBase.Dokad = docItem.LocationTarget;
            toReturn.DokumentMagElemInfoBase.Opis = docItem.Description;
            toReturn.DokumentMagElemInfoBase.Cecha = docItem.DeliveryCharacteristic;

            // The characteristic requirement is set only for a non-blank characteristic: 2 when
            // DeliveryCharacteristicRequired is true, otherwise 1.
            if (!string.IsNullOrWhiteSpace(docItem.DeliveryCharacteristic))
            {
                if (docItem.DeliveryCharacteristicRequired)
                    toReturn.DokumentMagElemInfoBase.CechaReq = 2;
                else
                    toReturn.DokumentMagElemInfoBase.CechaReq = 1;
            }

            if (docItem.QuantityRequired)
                toReturn.DokumentMagElemInfoBase.IloscReq = 1;

            // A source GID links the position to its origin element through the Zrd fields.
            if (docItem.SourceGID != null)
            {
                toReturn.DokumentMagElemInfoBase.ZrdFirma = docItem.SourceGID.GIDFirma;
                toReturn.DokumentMagElemInfoBase.ZrdLp = docItem.SourceGID.GIDLp;
                toReturn.DokumentMagElemInfoBase.ZrdNumer = docItem.SourceGID.GIDNumer;
                toReturn.DokumentMagElemInfoBase.ZrdTyp = docItem.SourceGID.GIDTyp;
            }

            if (docItem.Attributes != null)
                toReturn.Attributes.AddRange(docItem.Attributes);

            return toReturn;
        }

        /// <summary>
        /// Decides whether a document type needs a customer. An internal order never does, and
        /// neither do the MMW, PW, RW and MMP trade types; every other type does. For example, FS
        /// returns true, RW returns false, and any type with internalOrder = true returns false.
        /// </summary>
        private static bool DocumentRequireCustomer(GIDTypes gidType, bool? internalOrder = null)
        {
            GIDTypes[] documentTradeWithoutCustomer = new GIDTypes[] { GIDTypes.DocumentTrade_MMW, GIDTypes.DocumentTrade_PW, GIDTypes.DocumentTrade_RW, GIDTypes.DocumentTrade_MMP };

            // internalOrder = true returns before the type list is checked.
            if (internalOrder != null && internalOrder.Value == true)
                return false;

            if (documentTradeWithoutCustomer.Contains(gidType))
                return false;
            else
                return true;
        }

        #region OLD

        /// <summary>
        /// Older order entry point: no international data, and resources set to NotTake.
        /// </summary>
        public static void Save(AxcDocumentOrder document, AxcDocumentOrderCloseMode? closeMode)
        {
            Save(document, closeMode, false, AxcDocumentOrderResources.NotTake);
        }

        /// <summary>
        /// Creates an SAD document. Unlike the trade and order overloads it does not check
        /// Gid.IsEmpty, so it always attempts creation, and the close mode is always required.
        /// internalOrder is passed as false, so the customer code is required for every type that
        /// DocumentRequireCustomer does not exempt.
        /// </summary>
        public static void Save(AxcDocumentSAD document, AxcDocumentSADCloseMode? closeMode)
        {
            if (document == null)
                return;
            else if(document.Gid == null)
                throw new Exception("document.Gid is null");
            
            if (!closeMode.HasValue)
                throw new Exception("Przy tworzeniu nowego dokumentu podanie trybu zamnknięcia jest wymagane");

            if (DocumentRequireCustomer((GIDTypes)document.Gid.GIDTyp, false) && string.IsNullOrWhiteSpace(document.CustomerCode))
                throw new Exception("Brak akronimu (kodu) kontrahenta");

            // The SAD wrapper receives the type and the required close mode.
            var document_sad = new AxcDocumentSADExt((GIDTypes)document.Gid.GIDTyp, closeMode.Value);

            document_sad.DocumentHeader.DocumentSadNagInfoBase.Akronim = document.CustomerCode;
            document_sad.DocumentHeader.DocumentSadNagInfoBase.SkladCelny = document.CustomsClearanceCode;

                // Payment form and term work as in the trade Save: the form sets Forma and Termin,
                // and a non-negative PaymentTermDays then overrides Termin.
                if (!string.IsNullOrWhiteSpace(document.PaymentFormName))
                {
                    AxcPaymentForm paymentForm = AxcPaymentService.GetPaymentFormByName(document.PaymentFormName);
                    if (paymentForm != null)
                    {
                        document_sad.DocumentHeader.DocumentSadNagInfoBase.Forma = paymentForm.Id;
                        document_sad.DocumentHeader.DocumentSadNagInfoBase.Termin = paymentForm.TermDays.GetValueOrDefault();
                    }
                }

            if (document.PaymentTermDays.HasValue)
            {
                if (document.PaymentTermDays.Value >= 0)
                    document_sad.DocumentHeader.DocumentSadNagInfoBase.Termin = document.PaymentTermDays.Value;
            }

            if (!string.IsNullOrWhiteSpace(document.Serial))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.Seria = document.Serial;

            if(document.DateOfFiling.HasValue)
            {
                document_sad.DocumentHeader.DocumentSadNagInfoBase.DataWplywuWystawienia = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DateOfFiling.Value);
            }

            if (document.DateOfIssue.HasValue)
            {
                document_sad.DocumentHeader.DocumentSadNagInfoBase.DataZgloszeniaZakupu = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DateOfIssue.Value);
            }

            if (document.VatDate.HasValue)
            {
                document_sad.DocumentHeader.DocumentSadNagInfoBase.DataPrzyjeciaVat = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.VatDate.Value);
            }

            if (!string.IsNullOrWhiteSpace(document.SADNumber))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.NumerSAD = document.SADNumber;

            if (!string.IsNullOrWhiteSpace(document.Currency))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.Waluta = document.Currency;

            if (document.ExchangeRateNo.HasValue)
                document_sad.DocumentHeader.DocumentSadNagInfoBase.KursNr = document.ExchangeRateNo.Value;

            // The exchange rate is set only when both parts are present; the nominator is scaled
            // by 100, as in the trade header.
            if (document.ExchangeRateNominator.HasValue)
            {
                if (document.ExchangeRateDenominator.HasValue)
                {
                    document_sad.DocumentHeader.DocumentSadNagInfoBase.KursL = (document.ExchangeRateNominator.Value * 100).ToString();
                    document_sad.DocumentHeader.DocumentSadNagInfoBase.KursM = (int)document.ExchangeRateDenominator.Value;
                }
            }

            if (!string.IsNullOrWhiteSpace(document.DestinationCountryCode))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.Kraj = document.DestinationCountryCode;

            if (!string.IsNullOrWhiteSpace(document.DeliveryFormCode))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.KodRodzajuTransportu = document.DeliveryFormCode;

            if (!string.IsNullOrWhiteSpace(document.VATRegistrySymbol))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.Rejestr = document.VATRegistrySymbol;

            // Korekta is always set: 1 for corrections and 0 otherwise.
            document_sad.DocumentHeader.DocumentSadNagInfoBase.Korekta = document.Correction ? 1 : 0;

            // A correction must name a corrected document with a non-zero number and type;
            // otherwise it throws before any API call.
            if(document.Correction)
            {
                if (document.CorrectedDocument == null || document.CorrectedDocument.GIDNumer == 0 || document.CorrectedDocument.GIDTyp == 0)
                    throw new Exception("Błedny gid dokumentu korygowanego");

                document_sad.DocumentHeader.DocumentSadNagInfoBase.ZwrNumer = document.CorrectedDocument.GIDNumer;
                document_sad.DocumentHeader.DocumentSadNagInfoBase.ZwrTyp = document.CorrectedDocument.GIDTyp;
            }

            if(document.SourceGid != null)
            {
                document_sad.DocumentHeader.DocumentSadNagInfoBase.ZrdFirma = document.SourceGid.GIDFirma;
                document_sad.DocumentHeader.DocumentSadNagInfoBase.ZrdLp = document.SourceGid.GIDLp;
                document_sad.DocumentHeader.DocumentSadNagInfoBase.ZrdNumer = document.SourceGid.GIDNumer;
                document_sad.DocumentHeader.DocumentSadNagInfoBase.ZrdTyp = document.SourceGid.GIDTyp;
            }

            if(document.PaymentType.HasValue)
            {
                document_sad.DocumentHeader.DocumentSadNagInfoBase.TypPlatnosci = document.PaymentType.Value;
            }

            if (!String.IsNullOrWhiteSpace(document.IncotermsPlace))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.IncotermsMiejsce = document.IncotermsPlace;

            if (!String.IsNullOrWhiteSpace(document.IncotermsSymbol))
                document_sad.DocumentHeader.DocumentSadNagInfoBase.IncotermsSymbol = document.IncotermsSymbol;

            if(document.ExpoNorm != null)
                document_sad.DocumentHeader.DocumentSadNagInfoBase.ExpoNorm = document.ExpoNorm.Value;

            // Assign attributes to document
            document_sad.Attributes.AddRange(document.Attributes);

            // Insert document items
            if (document.DocumentItems != null)
                foreach (AxcDocumentItemSAD docItem in document.DocumentItems)
                    document_sad.DocumentItemList.Add(docItem.ToDocumentItemExt());

            if (document.DocumentFees != null)
                foreach (AxcDocumentSADFee docFee in document.DocumentFees)
                    document_sad.DocumentFees.Add(docFee.ToDocumentFeeExt());

            // AddDocument runs without a finally block, so on failure the caller's Gid is not
            // updated.
            AxcDocumentServiceExt.AddDocument(document_sad);

            document.Gid.GIDNumer = document_sad.DocumentHeader.DocumentSadNagInfoBase.GIDNumer;
            document.Gid.GIDTyp = (short)document_sad.DocumentHeader.DocumentSadNagInfoBase.GIDTyp;
            document.Gid.GIDLp = (short)document_sad.DocumentHeader.DocumentSadNagInfoBase.GIDLp;
            document.Gid.GIDFirma = document_sad.DocumentHeader.DocumentSadNagInfoBase.GIDFirma;
        }

        /// <summary>
        /// Parses the resources name case-insensitively. A blank string means NotTake, and a name
        /// that is not a member makes Enum.Parse throw ArgumentException.
        /// </summary>
        public static void Save(AxcDocumentOrder document, AxcDocumentOrderCloseMode? closeMode, bool useInternationalData, string resources)
        {
            AxcDocumentOrderResources documentOrderResources;
            if (string.IsNullOrWhiteSpace(resources))
                documentOrderResources = AxcDocumentOrderResources.NotTake;
            else
                documentOrderResources = (AxcDocumentOrderResources)Enum.Parse(typeof(AxcDocumentOrderResources), resources, true);
            Save(document, closeMode, useInternationalData, documentOrderResources);
        }

        /// <summary>
        /// Creates a new sales or internal order. Optional Unicode decoding and international data
        /// change the caller's document in place first. The header and items are then built,
        /// AddDocument is called, and the new GID is copied back. An existing Gid throws
        /// NotImplementedException, but only after those in-place changes have been made.
        /// </summary>
        public static void Save(AxcDocumentOrder document, AxcDocumentOrderCloseMode? closeMode, bool useInternationalData, AxcDocumentOrderResources resources)
        {
            if (document == null)
                return;
            else if (document.Gid == null)
                throw new Exception("document.Gid is null");

            // When the UniDecode_DocumentOrder setting is on, AxcUnicodeService.Decode rewrites
            // the document before any of its fields are read.
            if (AxcSettings.UniDecode_DocumentOrder)
            {
                AxcUnicodeService.Decode(document);
            }

            string destinationCountryCode = null;
            // The destination country comes from the delivery address when that address has a
            // valid GID, and otherwise from the customer's own country.
            if (useInternationalData)
            {
                if(string.IsNullOrWhiteSpace(destinationCountryCode) && document.DeliveryGID != null && AxcGID.IsGidOk(document.DeliveryGID))
                {
                    destinationCountryCode = AxcCustomerAddressService.GetCountryCode(document.DeliveryGID);
                }

                if(string.IsNullOrWhiteSpace(destinationCountryCode))
                {
                    destinationCountryCode = AxcCustomerSerivce.GetCustomerCountryCode(document.CustomerCode);
                }

                // Without a country the order is still created, but an error note naming the
                // customer is put in front of the description.
                if (string.IsNullOrWhiteSpace(destinationCountryCode))
                    document.Description = string.Format("BŁĄD: Brak kontrahneta '{0}' lub kontrahent ma nie określony kraj - wybierz serię, stawkę oraz walutę. {1}", document.CustomerCode, document.Description);

                // International data for the customer and country can replace the series, set one
                // VAT rate on every item, and supply an integer ExpoNorm that later takes priority
                // over the document's ExpoNorm.
                var docIntData = EvraNixInternationalDataService.GetInternationalData(null, document.CustomerCode, destinationCountryCode);
                if (docIntData != null)
                {
                    if (docIntData.Serie != null)
                    {
                        document.Serial = docIntData.Serie;
                    }

                    if (document.DocumentItems != null && docIntData.VAT != null)
                    {
                        // The same VAT rate and group are applied to every item, replacing any
                        // rate the caller set.
                        document.DocumentItems.ForEach(a => a.VatRate = new AxcVatRate { VatValue = (decimal)docIntData.VAT, VatGroup = docIntData.VATCode });
                    }

                    if (docIntData.ExpoNorm != null)
                    {
                        document.ExpoNormInt = docIntData.ExpoNorm;
                        Console.WriteLine("internationalData.ExpoNorm: {0}", docIntData.ExpoNorm);
                    }
                }
            }

            if(document.Gid.IsEmpty)
            {
                if (!closeMode.HasValue)
                    throw new Exception("Przy tworzeniu nowego dokumentu podanie trybu zamnknięcia jest wymagane");

                // InternalOrder is passed to DocumentRequireCustomer, so internal orders may omit
                // the customer code.
                if (DocumentRequireCustomer((GIDTypes)document.Gid.GIDTyp, document.InternalOrder) && string.IsNullOrWhiteSpace(document.CustomerCode))
                    throw new Exception("Brak akronimu (kodu) kontrahenta");

                // The customer code is always copied, even when empty.
                AxcDocumentOrderExt documentExt = new AxcDocumentOrderExt((GIDTypes)document.Gid.GIDTyp, closeMode.Value);
                documentExt.DocumentHeader.DocumentZamNagInfoBase.Akronim = document.CustomerCode;
                if (!String.IsNullOrWhiteSpace(document.CustomerRecipientCode))
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AkronimDocelowego = document.CustomerRecipientCode;
                }

                // Set document delivery
                if (AxcGID.IsGidOk(document.DeliveryGID))
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdwNumer = document.DeliveryGID.GIDNumer;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdwTyp = document.DeliveryGID.GIDTyp;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdwFirma = document.DeliveryGID.GIDFirma;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdwLp = document.DeliveryGID.GIDLp;
                }

                // Set Customer Address
                if (AxcGID.IsGidOk(document.CustomerAddressGID))
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdrNumer = document.CustomerAddressGID.GIDNumer;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdrTyp = document.CustomerAddressGID.GIDTyp;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdrFirma = document.CustomerAddressGID.GIDFirma;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdrLp = document.CustomerAddressGID.GIDLp;
                }

                // Set Customer Payer
                if (!String.IsNullOrWhiteSpace(document.CustomerPayerCode))
                {
                    // The payer customer is looked up by code, with -1 as the first argument; no
                    // match throws.
                    AxcGID payerCustomerGid = AxcCustomerSerivce.GetCustomerGID(-1, document.CustomerPayerCode, null);
                    if (payerCustomerGid == null)
                        throw new Exception("Nie znaleziono kontrahenta płatnika ");

                    documentExt.DocumentHeader.DocumentZamNagInfoBase.KnPNumer = payerCustomerGid.GIDNumer;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.KnPTyp = payerCustomerGid.GIDTyp;
                }

                // Set payer address
                if (document.PayerAddressGid != null)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.AdPNumer = document.PayerAddressGid.Value;
                }

                // Set document center
                if (document.DocumentCenter != null)
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.FrsID = document.DocumentCenter.Value;

                // Order type and resource reservation mode are sent as their integer enum values.
                documentExt.DocumentHeader.DocumentZamNagInfoBase.Typ = (int)document.OrderType;
                documentExt.DocumentHeader.DocumentZamNagInfoBase.RezerwujZasoby = (int)resources;

                documentExt.DocumentHeader.DocumentZamNagInfoBase.Opis = document.Description;
                documentExt.DocumentHeader.DocumentZamNagInfoBase.DokumentObcy = document.ForeignNumber;
                
                // A header warehouse code must resolve to a warehouse, or the method throws. Items
                // with the same warehouse code and no GID then receive the header's GID, so the
                // item conversion does not look the code up again.
                if (!String.IsNullOrWhiteSpace(document.WarehouseCode))
                {
                    AxcGID warehouseGid = AxcWarehouseService.GetWarhouseGidByCode(document.WarehouseCode);
                    if (warehouseGid == null)
                        throw new Exception(string.Format("Nie znaleziono magazynu o kodzie: '{0}'", document.WarehouseCode));

                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagFirma = warehouseGid.GIDFirma;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagLp = warehouseGid.GIDLp;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagNumer = warehouseGid.GIDNumer;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagTyp = warehouseGid.GIDTyp;

                    if (document.DocumentItems != null)
                    {
                        // Only items whose code equals the header code and whose GID is null are
                        // filled. Items with other codes are resolved later in the item
                        // conversion.
                        foreach(var noWarehouseItem in document.DocumentItems.Where(a => !string.IsNullOrEmpty(a.WarehouseCode) && a.WarehouseCode == document.WarehouseCode && a.WarehouseGID == null))
                        {
                            noWarehouseItem.WarehouseGID = warehouseGid;
                        }
                    }
                }

                // An internal order sets Wewnetrzne to 8 and needs a target warehouse; a
                // TargetWarehouseCode that resolves to no warehouse throws.
                if (document.InternalOrder)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.Wewnetrzne = 8;
                    AxcGID targetWarehouseGid = AxcWarehouseService.GetWarhouseGidByCode(document.TargetWarehouseCode);
                    if (targetWarehouseGid == null)
                        throw new Exception(string.Format("Nie znaleziono magazynu docelowego o kodzie: '{0}'", document.TargetWarehouseCode));

                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagWFirma = targetWarehouseGid.GIDFirma;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagWLp = targetWarehouseGid.GIDLp;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagWNumer = targetWarehouseGid.GIDNumer;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.MagWTyp = targetWarehouseGid.GIDTyp;
                }

                if (!string.IsNullOrWhiteSpace(document.Serial))
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.ZamSeria = document.Serial;

                if (!string.IsNullOrWhiteSpace(document.Currency))
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.Waluta = document.Currency;

                if(document.DocumentDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.DataWystawienia = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.DocumentDate.Value);
                }

                if (document.RealizationDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.DataRealizacji = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.RealizationDate.Value);
                }
                
                if(document.ReservationStartDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.DataAktywacjiRezerwacji = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.ReservationStartDate.Value);
                }

                if(document.ExpiriationDate.HasValue)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.DataWaznosci = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(document.ExpiriationDate.Value);
                }

                // ExpoNormInt from the international data wins over the document's ExpoNorm.
                if(document.ExpoNormInt != null)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.ExpoNorm = document.ExpoNormInt.Value;
                    Console.WriteLine("documentExt.DocumentHeader.DocumentZamNagInfoBase.ExpoNorm {0} (int)", documentExt.DocumentHeader.DocumentZamNagInfoBase.ExpoNorm);
                }
                else if(document.ExpoNorm != null)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.ExpoNorm = document.ExpoNorm.Value;
                }

                // VatFlag 0 maps to "N" and anything else to "B", as in the trade header.
                documentExt.DocumentHeader.DocumentZamNagInfoBase.FlagaNB = (int)document.VatFlag == 0 ? "N" : "B";

                if (!string.IsNullOrWhiteSpace(document.PaymentFormName))
                {
                    AxcPaymentForm paymentForm = AxcPaymentService.GetPaymentFormByName(document.PaymentFormName);
                    if (paymentForm != null)
                    {
                        documentExt.DocumentHeader.DocumentZamNagInfoBase.FormaPl = paymentForm.Id;
                        documentExt.DocumentHeader.DocumentZamNagInfoBase.TerminPlatnosci = paymentForm.TermDays.GetValueOrDefault();
                    }
                }

                // PaymentDays of 0 or more overrides the term taken from the payment form.
                if (document.PaymentDays != null && document.PaymentDays >= 0)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.TerminPlatnosci = document.PaymentDays.Value;
                }

                if (!string.IsNullOrWhiteSpace(document.DeliveryType))
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.SposobDst = document.DeliveryType;

                if (document.AccountManager != null && !document.AccountManager.IsEmpty)
                {
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.OpiNumer = document.AccountManager.GIDNumer;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.OpiTyp = document.AccountManager.GIDTyp;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.OpiLp = document.AccountManager.GIDLp;
                    documentExt.DocumentHeader.DocumentZamNagInfoBase.OpiFirma = document.AccountManager.GIDFirma;
                }

                // Assign attributes to document
                documentExt.Attributes.AddRange(document.Attributes);

                // Insert document items
                if (document.DocumentItems != null)
                    foreach (AxcDocumentItemOrder docItem in document.DocumentItems)
                        documentExt.DocumentItemList.Add(docItem.ToDocumentItemExt(useInternationalData, destinationCountryCode));

                // Items were converted with useInternationalData and the country, so a per-item
                // lookup may replace the header-level VAT again.
                AxcDocumentServiceExt.AddDocument(documentExt);

                document.Gid.GIDNumer = documentExt.DocumentHeader.DocumentZamNagInfoBase.GIDNumer;
                document.Gid.GIDTyp = (short)documentExt.DocumentHeader.DocumentZamNagInfoBase.GIDTyp;
                document.Gid.GIDLp = (short)documentExt.DocumentHeader.DocumentZamNagInfoBase.GIDLp;
                document.Gid.GIDFirma = documentExt.DocumentHeader.DocumentZamNagInfoBase.GIDFirma;
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns the source document GID stored on a storage document header. Only the MMW
        /// storage type is supported, and any other type throws before the query runs. When no
        /// header matches, the method returns null.
        /// </summary>
        public static AxcGID GetRelatedSourceDocumentGid(int documentGidNumber, int documentGidType)
        {
            string getDocumentQuery = string.Empty;

            // MMW
            if (documentGidType == (int)GIDTypes.DocumentStorage_MMW)
            {
                getDocumentQuery = @"select 
                            MaN_ZrdFirma,
                            MaN_ZrdLp,
                            MaN_ZrdNumer, 
                            MaN_ZrdTyp
                            from cdn.MagNag 
                            where
                            MaN_GIDNumer = @GidNumer and MaN_GIDTyp = @GidType";
            }
            else
            {
                throw new Exception(string.Format("Nieobsługiwany typ wyszukiwania dokumentu źródłowego: GidTyp: '{0}', GidNumer: '{1}'", documentGidType, documentGidNumber));
            }

            List<SqlParameter> queryParameters = new List<SqlParameter>();
            queryParameters.Add(new SqlParameter("@GidNumer", documentGidNumber));
            queryParameters.Add(new SqlParameter("@GidType", documentGidType));

            DataTable dt = AxcDatabaseService.GetDataTable(getDocumentQuery, queryParameters);
            // A null table or a table without rows returns null.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // Field<int> and Field<Int16> throw on NULL columns, so a header with empty source
                // fields fails here instead of returning a partial GID.
                return new AxcGID
                {
                    GIDFirma = dt.Rows[0].Field<int>("MaN_ZrdFirma"),
                    GIDLp = dt.Rows[0].Field<Int16>("MaN_ZrdLp"),
                    GIDNumer = dt.Rows[0].Field<Int32>("MaN_ZrdNumer"),
                    GIDTyp = dt.Rows[0].Field<Int16>("MaN_ZrdTyp")
                };
            }
        }

        /// <summary>
        /// Returns the codes of a document's main, receiving and paying customers as one row. Order
        /// documents are read from ZamNag and every other type from TraNag. LEFT JOINs with ISNULL
        /// give an empty string for each customer that is not set, and no matching document
        /// produces no row.
        /// </summary>
        public static DataTable GetCustomersDataByDocument(int gidNumber, int gidType)
        {
            string getCustomersQuery = string.Empty;
            if (gidType != (int)GIDTypes.DocumentOrder)
            {
                getCustomersQuery = @"select 
                            ISNULL(MainCustomer.Knt_Akronim,'') AS MainCustomerCode,
                            ISNULL(ReceiverCustomer.Knt_Akronim,'') AS ReceiverCustomerCode,
                            ISNULL(PayerCustomer.Knt_Akronim,'') AS PayerCustomerCode
                            from
                            CDN.TraNag with(nolock)
                            LEFT JOIN CDN.KntKarty AS MainCustomer with(nolock) ON TrN_KntNumer = MainCustomer.Knt_GIDNumer AND TrN_KntTyp = MainCustomer.Knt_GIDTyp
                            LEFT JOIN CDN.KntKarty AS ReceiverCustomer with(nolock) ON TrN_KnDNumer = ReceiverCustomer.Knt_GIDNumer AND TrN_KnDTyp = ReceiverCustomer.Knt_GIDTyp
                            LEFT JOIN CDN.KntKarty AS PayerCustomer with(nolock) ON TrN_KnPNumer = PayerCustomer.Knt_GIDNumer AND TrN_KnPTyp = PayerCustomer.Knt_GIDTyp
                            WHERE
                            TrN_GIDNumer = @GidNumber AND
                            TrN_GIDTyp = @GidType";
            }
            else
            {
                getCustomersQuery = @"select 
                            ISNULL(MainCustomer.Knt_Akronim,'') AS MainCustomerCode,
                            ISNULL(ReceiverCustomer.Knt_Akronim,'') AS ReceiverCustomerCode,
                            ISNULL(PayerCustomer.Knt_Akronim,'') AS PayerCustomerCode
                            from
                            CDN.ZamNag with(nolock)
                            LEFT JOIN CDN.KntKarty AS MainCustomer with(nolock) ON Zan_KntNumer = MainCustomer.Knt_GIDNumer AND Zan_KntTyp = MainCustomer.Knt_GIDTyp
                            LEFT JOIN CDN.KntKarty AS ReceiverCustomer with(nolock) ON Zan_KnDNumer = ReceiverCustomer.Knt_GIDNumer AND Zan_KnDTyp = ReceiverCustomer.Knt_GIDTyp
                            LEFT JOIN CDN.KntKarty AS PayerCustomer with(nolock) ON Zan_KnPNumer = PayerCustomer.Knt_GIDNumer AND Zan_KnPTyp = PayerCustomer.Knt_GIDTyp
                            WHERE
                            Zan_GIDNumer = @GidNumber AND
                            Zan_GIDTyp = @GidType";
            }

            // Number and type are passed as SQL parameters shared by both query texts.
            List<SqlParameter> queryParameters = new List<SqlParameter>
            {
                new SqlParameter("@GidNumber", gidNumber),
                new SqlParameter("@GidType", gidType)
            };

            return AxcDatabaseService.GetDataTable(getCustomersQuery, queryParameters);
        }

        /// <summary>
        /// Gets offer data for an EAN as seen by a given customer by letting the API price it. A
        /// temporary order (Typ 4) is created for the customer, and one unit of the EAN is added so
        /// the API fills the name, offered price, VAT rate and article number. The finally block
        /// closes the document in AutoNotStock mode. Stock in the sales unit is then read with SQL.
        /// </summary>
        public static OfferItem GetOfferItem(string akronim, string ean)
        {
            NetDokumentZamNagInfo newDocInfo = new NetDokumentZamNagInfo();
            newDocInfo.Akronim = akronim;
            newDocInfo.Wersja = AxcService.APIVersion;
            newDocInfo.Typ = 4;
            newDocInfo.Tryb = (int)AxcDocumentOpenMode.Edit;

            int hanDocRef = 0;

            bool mutexCreated;
            var mSecurity = new MutexSecurity();
            mSecurity.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Allow));
            // This mutex name has no close-mode suffix, so all callers of this method share one
            // lock.
            var mutex = new Mutex(false, AxcSettings.AxcMutex_XLNowyDokumentZam, out mutexCreated, mSecurity);
            try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
            int newDocReturn;
            try { newDocReturn = cdn_api.cdn_api.XLNowyDokumentZam(AxcService.SessionId, ref hanDocRef, newDocInfo); }
            finally { mutex.ReleaseMutex(); }
            // The result of creating the document is validated before the try, so if creation
            // fails, no close is attempted.
            AxcExceptionService.Validate(ValidateFuntions.NowyDokumentZam, newDocReturn, null, null, newDocInfo);

            NetXLZamkniecieDokumentuZamInfo closeDocInfo = new NetXLZamkniecieDokumentuZamInfo();
            OfferItem returnItem = null;
            try
            {
                closeDocInfo.Wersja = AxcService.APIVersion;
                closeDocInfo.TrybZamkniecia = (int)AxcDocumentCloseMode.AutoNotStock;

                WrapDokumentZamElemInfo itemExt = null;
                itemExt = new WrapDokumentZamElemInfo();
                // Only the EAN and quantity 1 are given; the API fills the remaining element
                // fields used for the result.
                itemExt.TowarEAN = ean;

                itemExt.Wersja = AxcService.APIVersion;
                itemExt.Ilosc = "1";

                int newItemReturn = cdn_api.cdn_api.XLDodajPozycjeZam(hanDocRef, itemExt);
                // A return code of 13 makes the method return null without validation. The finally
                // block still closes the temporary document.
                if (newItemReturn == 13)
                    return null;

                AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeZam, newItemReturn, null, null, itemExt);
                returnItem = new OfferItem
                    {
                        Ean = itemExt.TowarEAN,
                        Nazwa = itemExt.Nazwa,
                        CenaOfer = itemExt.CenaOferowana,
                        Vat = itemExt.StawkaVAT,
                        GidNr = itemExt.TwrNumer
                    };
            }
            finally
            {
                // The close result is not checked, and the close runs even after the early return.
                cdn_api.cdn_api.XLZamknijDokumentZam(hanDocRef, closeDocInfo);
            }

            if(returnItem != null)
            {
                // When the article's Twr_jmmobspr is 1, stock is reported in its alternative unit:
                // the summed sales stock is divided by the unit's factor and floored, so 25 in
                // stock with factors 12 and 1 gives 2. Otherwise the base unit and the plain sum
                // are returned. Grouping by unit can produce several rows, and only the first is
                // used.
                var stanQuery = @"select 
 (case when Twr_jmmobspr = 1 then isnull(TwJ_JmZ,'') else Twr_Jm end)as JmZ
, (case when Twr_jmmobspr = 1 then (isnull(floor(((isnull(sum(TwZ_IlSpr), 0)) / (TwJ_PrzeliczL / TwJ_PrzeliczM))), 0)) else isnull(sum(TwZ_IlSpr), 0) end)  iloscJP
from cdn.TwrKarty with (nolock) left join cdn.TwrZasoby with (nolock)
on Twr_GidTyp = TwZ_TwrTyp and Twr_GIDFirma = TwZ_TwrFirma and Twr_GIDNumer=TwZ_TwrNumer and Twr_GIDLp = TwZ_TwrLp
left join cdn.TwrJm with(nolock)
on Twr_GIDNumer=TwJ_TwrNumer
where Twr_GIDNumer = @Gid
group by TwJ_JmZ, TwJ_PrzeliczL, TwJ_PrzeliczM, Twr_jmmobspr, twr_jm";


                // The article number filled by the API selects the stock rows.
                List<SqlParameter> prms = new List<SqlParameter>() { new SqlParameter("@Gid", returnItem.GidNr) };
                var JmData = AxcDatabaseService.GetDataTable(stanQuery, prms);

                if(JmData != null && JmData.Rows.Count > 0)
                {
                    returnItem.PJM = JmData.Rows[0]["JmZ"].ToString();
                    returnItem.Stan = JmData.Rows[0]["iloscJP"].ToString();
                }
                else
                {
                    // Without stock rows, both the unit and the stock are set to "BD".
                    returnItem.PJM = "BD";
                    returnItem.Stan = "BD";
                }
            }

            return returnItem;
        }

        #endregion


        /// <summary>
        /// Shortest overload: no currency, limit, center, description, bank register, VAT flag,
        /// fiscal flag or fixed sales cost.
        /// </summary>
        public static AxcGID ClipWZDocuments(List<AxcGID> documents,
            string customerCode, string documentSerie,
            AxcGID deliveryAddressGid,
            AxcGID mainCustomerAddressGid,
            int? payerCustomerGid,
            AxcGID accountManagerGid,
            AxcDocumentTradeCloseMode closeMode)
        {
            return ClipWZDocuments(documents, customerCode, documentSerie, 
                deliveryAddressGid, mainCustomerAddressGid, payerCustomerGid, 
                accountManagerGid, closeMode, null, null, 
                null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Middle overload that passes no fixed sales cost.
        /// </summary>
        public static AxcGID ClipWZDocuments(List<AxcGID> documents,
            string customerCode, string documentSerie, 
            AxcGID deliveryAddressGid,
            AxcGID mainCustomerAddressGid, 
            int? payerCustomerGid, 
            AxcGID accountManagerGid,
            AxcDocumentTradeCloseMode closeMode,
            short? kursNr,
            decimal? kursL,
            decimal? kursM,
            string waluta,
            int? customerLimit,
            int? documentCenter,
            string description,
            int? bankRegisterId,
            VATFlag? vatFlag,
            bool? isFiscalDocument)
        {
            return ClipWZDocuments(documents, customerCode, documentSerie,
            deliveryAddressGid, mainCustomerAddressGid, payerCustomerGid,
            accountManagerGid, closeMode, kursNr, kursL, kursM, waluta,
            customerLimit, documentCenter, description, bankRegisterId,
            vatFlag, isFiscalDocument, null);
        }


        /// <summary>
        /// Builds one invoice from several WZ or WZE documents and returns its GID. All input
        /// documents must share one type: WZ produces an FS invoice and WZE an FE invoice, while a
        /// mix or an empty list throws. The invoice is a new AxcDocumentTrade marked as a clip,
        /// with the documents as its related list. It is saved through Save with default storage
        /// and MMW modes.
        /// </summary>
        public static AxcGID ClipWZDocuments(List<AxcGID> documents,
            string customerCode, string documentSerie,
            AxcGID deliveryAddressGid,
            AxcGID mainCustomerAddressGid,
            int? payerCustomerGid,
            AxcGID accountManagerGid,
            AxcDocumentTradeCloseMode closeMode,
            short? kursNr,
            decimal? kursL,
            decimal? kursM,
            string waluta,
            int? customerLimit,
            int? documentCenter,
            string description,
            int? bankRegisterId,
            VATFlag? vatFlag,
            bool? isFiscalDocument,
            int? fixedSalesCost)
        {
            if (documents == null || documents.Count == 0)
                throw new Exception("Brak dokumentów do spięcia");

            GIDTypes? documentToClipType = null;

            // The type check uses All. For example, three WZ documents give FS, while two WZ and
            // one WZE fail both tests and throw.
            if (documents.All(d => d.GIDTyp == (short)GIDTypes.DocumentTrade_WZ))
                documentToClipType = GIDTypes.DocumentTrade_WZ;
            else if (documents.All(d => d.GIDTyp == (short)GIDTypes.DocumentTrade_WZE))
                documentToClipType = GIDTypes.DocumentTrade_WZE;
            else
                throw new Exception("Wszystkie dokumenty do spięcia muszą być typu jednakowego typu WZ lub WZE");

            AxcDocumentTrade documentTrade = new AxcDocumentTrade(documentToClipType.Value == GIDTypes.DocumentTrade_WZ ? GIDTypes.DocumentTrade_FS : GIDTypes.DocumentTrade_FE);
            documentTrade.CustomerCode = customerCode;
            // RelatedDocuments and ClipDocument make Save set Zwiazane = 1 and Spinacz = 1 on the
            // new header.
            documentTrade.RelatedDocuments = true;
            documentTrade.RelatedDocumentsList.AddRange(documents);
            documentTrade.ClipDocument = true;
            documentTrade.Serial = documentSerie;
            
            // Address, payer, manager, currency, bank and cost fields are copied as given,
            // including nulls, which Save then skips.
            documentTrade.DeliveryAddress = deliveryAddressGid;
            documentTrade.MainAddress = mainCustomerAddressGid;
            documentTrade.PayerAddressGidNumber = payerCustomerGid;
            documentTrade.AccountManager = accountManagerGid;
            documentTrade.ExchangeRateNo = kursNr;
            documentTrade.ExchangeRateNominator = kursL;
            documentTrade.ExchangeRateDenominator = kursM;
            documentTrade.Currency = waluta;
            documentTrade.BankRegisterId = bankRegisterId;
            documentTrade.FixedSalesCost = fixedSalesCost;
            if (vatFlag.HasValue)
            {
                documentTrade.VatFlag = vatFlag.Value;
            }
            if (!String.IsNullOrWhiteSpace(description))
            {
                documentTrade.Description = description;
            }
            if (documentCenter != null)
            {
                documentTrade.DocumentCenter = documentCenter.Value;
            }

            // A customer limit is used only in the range -1 to 2; values such as 3 or -2 are
            // dropped without an error.
            if (customerLimit.HasValue && customerLimit.Value >= -1 && customerLimit.Value <= 2)
                    documentTrade.CustomerLimit = customerLimit.Value;

            documentTrade.IsFiscalDocument = isFiscalDocument;

            // Save fills documentTrade.Gid, which is what this method returns.
            AxcDocumentService.Save(documentTrade, closeMode, null, null);

            return documentTrade.Gid;
        }

        /// <summary>
        /// Upserts the header description of a trade document into TrNOpisy with description type
        /// 0. It inserts a row when none exists and otherwise updates the existing text. A null
        /// description or an empty GID returns without writing.
        /// </summary>
        public static void SaveTradeDocumentDescription(string description, AxcGID documentGid)
        {
            if (description == null || documentGid?.IsEmpty == true)
                return;

            string query = @"IF(NOT EXISTS(SELECT * FROM CDN.TrNOpisy WHERE TnO_TrnNumer = @TrnGidNumer AND TnO_TrnTyp = @TrnGidTyp AND TnO_TrnLp = 0 AND TnO_Typ = 0))
                            BEGIN
                                INSERT INTO CDN.TrNOpisy (TnO_TrnTyp, TnO_TrnFirma, TnO_TrnNumer, TnO_TrnLp, TnO_Typ, TnO_Opis)
                                VALUES(@TrnGidTyp, @TrnGidFirma, @TrnGidNumer, @TrnGidLp, 0, @TrnOpis)
                            END
                            ELSE 
                            BEGIN
                                UPDATE CDN.TrNOpisy
                                SET
                                    TnO_Opis = @TrnOpis
                                WHERE
                                TnO_TrnNumer = @TrnGidNumer AND TnO_TrnTyp = @TrnGidTyp AND TnO_TrnLp = @TrnGidLp AND TnO_Typ = 0
                            END";

            // All values, including the description, are passed as SQL parameters.
            List<SqlParameter> queryParameters = new List<SqlParameter>
            {
                new SqlParameter("@TrnGidTyp", documentGid.GIDTyp),
                new SqlParameter("@TrnGidFirma", documentGid.GIDFirma),
                new SqlParameter("@TrnGidNumer", documentGid.GIDNumer),
                new SqlParameter("@TrnGidLp", documentGid.GIDLp),
                new SqlParameter("@TrnOpis", description)
            };

            AxcDatabaseService.ExecuteCommand(query, queryParameters);
        }

        /// <summary>
        /// The same upsert for a trade position description in TreOpisy, keyed by the position's
        /// type, number and Lp, with description type 0. A null description or an empty GID returns
        /// without writing.
        /// </summary>
        public static void SaveTradeDocumentItemDescription(string description, AxcGID documentGid)
        {
            if (description == null || documentGid?.IsEmpty == true)
                return;

            string query = @"IF(NOT EXISTS(SELECT * FROM CDN.TreOpisy WHERE TeO_TreNumer = @TrnGidNumer AND TeO_TreTyp = @TrnGidTyp AND TeO_TreLp = @TrnGidLp AND TeO_Typ = 0))
                            BEGIN
                                INSERT INTO CDN.TreOpisy(TeO_TreTyp, TeO_TreFirma, TeO_TreNumer, TeO_TreLp, TeO_Typ, TeO_Opis)
                                VALUES(@TrnGidTyp, @TrnGidFirma, @TrnGidNumer, @TrnGidLp, 0, @TrnOpis)
                            END
                            ELSE 
                            BEGIN
                                UPDATE CDN.TreOpisy
                                SET
                                    TeO_Opis = @TrnOpis
                                WHERE
                                TeO_TreNumer = @TrnGidNumer AND TeO_TreTyp = @TrnGidTyp AND TeO_TreLp = @TrnGidLp AND TeO_Typ = 0
                            END";

            List<SqlParameter> queryParameters = new List<SqlParameter>
            {
                new SqlParameter("@TrnGidTyp", documentGid.GIDTyp),
                new SqlParameter("@TrnGidFirma", documentGid.GIDFirma),
                new SqlParameter("@TrnGidNumer", documentGid.GIDNumer),
                new SqlParameter("@TrnGidLp", documentGid.GIDLp),
                new SqlParameter("@TrnOpis", description)
            };

            AxcDatabaseService.ExecuteCommand(query, queryParameters);
        }
    }
}
