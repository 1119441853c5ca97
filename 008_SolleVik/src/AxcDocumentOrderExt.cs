using cdn_api;
using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja dokumentu zmówienia rozszeżonego
    /// </summary>
    [Serializable]
    public class AxcDocumentOrderExt
    {
        /// <summary>
        /// Nagłówek dokumentu
        /// </summary>
        public DokumentZamNagInfoExt DocumentHeader { get; set; }

        /// <summary>
        /// Pozycje dokumentu
        /// </summary>
        public List<DokumentZamElemInfoExt> DocumentItemList { get; set; }

        /// <summary>
        /// Dane zamknięcia dokumentu
        /// </summary>
        public ZamkniecieDokumentuZamInfoExt DocumentClose { get; set; }

        /// <summary>
        /// Atrybuty dokumentu
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego rozszerzonego dokumentu zamówienia
        /// </summary>
        /// <param name="storageType"></param>
        /// <param name="closeMode"></param>
        public AxcDocumentOrderExt(GIDTypes storageType, AxcDocumentOrderCloseMode closeMode)
        {
            // All parts are created here so callers can fill the header, items, close data and
            // attributes without null checks.
            DocumentHeader = new DokumentZamNagInfoExt(storageType);
            DocumentItemList = new List<DokumentZamElemInfoExt>();
            // The close mode is copied into the XL close structure as an integer, so the enum
            // values must match the codes XL expects.
            DocumentClose = new ZamkniecieDokumentuZamInfoExt(closeMode);
            Attributes = new List<AxcAttribute>();
        }
    }

    /// <summary>
    /// Reprezentacja pozycji rozszerzonego dokumentu zamówienia
    /// </summary>
    [Serializable]
    public class DokumentZamElemInfoExt
    {
        /// <summary>
        /// Bazowa forma dokumentu Xl
        /// </summary>
        public XLDokumentZamElemInfo_20251 DokumentZamElemInfoBase { get; set; }

        /// <summary>
        /// Atrybuty pozycji dokumentu zamówienia
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Pozycja dokumentu zamówienia
        /// </summary>
        public AxcDocumentItemOrder AxcDocumentItem { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego elementu rozszerzonego dokumentu zamówienia
        /// </summary>
        public DokumentZamElemInfoExt()
        {
            // Only the API version is preset; Attributes and AxcDocumentItem stay null until the
            // caller sets them.
            DokumentZamElemInfoBase = new XLDokumentZamElemInfo_20251();
            DokumentZamElemInfoBase.Wersja = AxcService.APIVersion;
        }
    }

    /// <summary>
    /// Reprezentacja nagłówka rozszerzonego dokumentu zamówienia
    /// </summary>
    [Serializable]
    public class DokumentZamNagInfoExt
    {
        /// <summary>
        /// Bazowa forma nagłowka dokumentu Xl
        /// </summary>
        public XLDokumentZamNagInfo_20251 DocumentZamNagInfoBase { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego nagłówka rozszerzonego dokumentu zamówienia
        /// </summary>
        /// <param name="tradeType"></param>
        public DokumentZamNagInfoExt(GIDTypes tradeType)
        {
            // The document type is cast to short for the XL field, so GIDTypes values must fit in
            // 16 bits.
            DocumentZamNagInfoBase = new XLDokumentZamNagInfo_20251();
            DocumentZamNagInfoBase.Typ = (short)tradeType;
            DocumentZamNagInfoBase.Wersja = AxcService.APIVersion;
            // Mode 2 matches the decree service, where the comment says it allows any amount
            // values taken from XL data.
            DocumentZamNagInfoBase.Tryb = 2;
        }
    }

    /// <summary>
    /// Reprezentacja zamknięcia rozszerzonego dokumentu zamówienia
    /// </summary>
    [Serializable]
    public class ZamkniecieDokumentuZamInfoExt
    {
        /// <summary>
        /// Bazowa forma danych zamknięcia dokumentu Xl
        /// </summary>
        public XLZamkniecieDokumentuZamInfo_20251 ZamkniecieDokumentuZamInfoBase { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego rozszerzonego zamknięcia dokumentu zamówienia
        /// </summary>
        /// <param name="closeMode"></param>
        public ZamkniecieDokumentuZamInfoExt(AxcDocumentOrderCloseMode closeMode)
        {
            // The API version is set here so every close call carries the same version as the
            // header and items.
            ZamkniecieDokumentuZamInfoBase = new XLZamkniecieDokumentuZamInfo_20251();
            ZamkniecieDokumentuZamInfoBase.Wersja = AxcService.APIVersion;
            ZamkniecieDokumentuZamInfoBase.TrybZamkniecia = (int)closeMode;
        }
    }
}
