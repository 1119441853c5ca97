using cdn_api;
using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja rozszerzonego dokumentu magazynowego
    /// </summary>
    [Serializable]
    public class AxcDocumentStorageExt
    {
        /// <summary>
        /// Nagłówek dokumentu
        /// </summary>
        public DokumentMagNagInfoExt DocumentHeader { get; set; }

        /// <summary>
        /// Pozycje dokumentu
        /// </summary>
        public List<DokumentMagElemInfoExt> DocumentItemList { get; set; }

        /// <summary>
        /// Dane zamknięcia dokumentu
        /// </summary>
        public ZamkniecieDokumentuMagInfoExt DocumentClose { get; set; }

        /// <summary>
        /// Atrybuty dokumentu
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Identyfikator dokumentu w API (nie id bazy, a id programu)
        /// </summary>
        public int? IdApi { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego rozszerzonego dokumentu magazynowego
        /// </summary>
        /// <param name="storageType"></param>
        /// <param name="closeMode"></param>
        public AxcDocumentStorageExt(GIDTypes storageType, AxcDocumentStorageCloseMode closeMode)
        {
            // IdApi is left null; it is separate from the database identifiers held in the header.
            DocumentHeader = new DokumentMagNagInfoExt(storageType);
            DocumentItemList = new List<DokumentMagElemInfoExt>();
            DocumentClose = new ZamkniecieDokumentuMagInfoExt(closeMode);
            Attributes = new List<AxcAttribute>();
        }
    }

    /// <summary>
    /// Reprezentacja pozycji rozszerzonego dokumentu magazynowego
    /// </summary>
    [Serializable]
    public class DokumentMagElemInfoExt
    {
        /// <summary>
        /// Bazowa forma dokumentu Xl
        /// </summary>
        public XLDokumentMagElemInfo_20251 DokumentMagElemInfoBase { get; set; }

        /// <summary>
        /// Atrybut pozycji dokumentu magazynowego XL.
        /// </summary>
        public AxcDocumentItemStorage SourceAxcDocumentItem { get; set; }

        /// <summary>
        /// Atrybuty pozycji dokumentu magazynowego
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego elementu rozszerzonego dokumentu magazynowego
        /// </summary>
        public DokumentMagElemInfoExt()
        {
            // Unlike the SAD and order item classes, this one also creates its attribute list, so
            // Attributes starts empty rather than null.
            DokumentMagElemInfoBase = new XLDokumentMagElemInfo_20251();
            DokumentMagElemInfoBase.Wersja = AxcService.APIVersion;
            Attributes = new List<AxcAttribute>();
        }
    }

    /// <summary>
    /// Reprezentacja rozszerzonego nagłówka dokumentu magazynowego
    /// </summary>
    [Serializable]
    public class DokumentMagNagInfoExt
    {
        /// <summary>
        /// Bazowa forma nagłowka dokumentu Xl
        /// </summary>
        public XLDokumentMagNagInfo_20251 DocumentMagNagInfoBase { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego nagłówka rozszerzonego dokumentu magazynowego
        /// </summary>
        /// <param name="storageType"></param>
        public DokumentMagNagInfoExt(GIDTypes storageType)
        {
            // The storage type is cast to short for Typ. Only the version is set besides it; no
            // Tryb is preset.
            DocumentMagNagInfoBase = new XLDokumentMagNagInfo_20251();
            DocumentMagNagInfoBase.Typ = (short)storageType;
            DocumentMagNagInfoBase.Wersja = AxcService.APIVersion;
        }
    }
}
