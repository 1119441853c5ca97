using cdn_api;
using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Reprezentacja rozszerzonego dokumentu SAD
    /// </summary>
    [Serializable]
    public class AxcDocumentSADExt
    {
        /// <summary>
        /// Nagłówek dokumentu SAD
        /// </summary>
        public DokumentSadNagInfoExt DocumentHeader { get; set; }

        /// <summary>
        /// Pozycje dokumentu SAD
        /// </summary>
        public List<DokumentSadElemInfoExt> DocumentItemList { get; set; }

        /// <summary>
        /// Dane zamknięcia dokumentu SAD
        /// </summary>
        public ZamkniecieDokumentuSadInfoExt DocumentClose { get; set; }

        /// <summary>
        /// Atrybuty dokumentu SAD
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// Opłaty dokumentu SAD
        /// </summary>
        public List<DokumentSadKwotaDodInfoExt> DocumentFees { get; set; }

        /// <summary>
        /// Dodatkowe dokumnety rozliczone w tym dokumencie.
        /// </summary>
        public List<AxcGID> RelatedDocuments { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego rozszerzonego dokumentu SAD
        /// </summary>
        /// <param name="sadtype">Typ dokumentu SAD</param>
        /// <param name="closeMode"></param>
        public AxcDocumentSADExt(GIDTypes sadtype, AxcDocumentSADCloseMode closeMode)
        {
            // RelatedDocuments is not created here and stays null until the caller assigns it.
            DocumentHeader = new DokumentSadNagInfoExt(sadtype);
            DocumentItemList = new List<DokumentSadElemInfoExt>();
            DocumentFees = new List<DokumentSadKwotaDodInfoExt>();
            // The SAD close mode is copied into the Tryb field of the close structure, unlike
            // orders, which use TrybZamkniecia.
            DocumentClose = new ZamkniecieDokumentuSadInfoExt(closeMode);
            Attributes = new List<AxcAttribute>();
        }
    }

    /// <summary>
    /// Reprezentacja rozszerzonej pozycji dokumentu SAD
    /// </summary>
    [Serializable]
    public class DokumentSadElemInfoExt
    {
        /// <summary>
        /// Bazowa pozycja dokumentu SAD
        /// </summary>
        public XLDokumentSadElemInfo_20251 DokumentSadElemInfoBase { get; set; }

        /// <summary>
        /// Atrybut pozycji dokumentu SAD.
        /// </summary>
        public AxcDocumentItemSAD AxcDocumentItem { get; set; }

        /// <summary>
        /// Atrybuty elementu dokumentu SAD
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }
        
        /// <summary>
        /// Tworzenie instancji nowego elementu rozszerzonego dokumentu SAD
        /// </summary>
        public DokumentSadElemInfoExt()
        {
            // Only the version is preset; AxcDocumentItem and Attributes stay null, while the
            // storage item class creates its attribute list.
            DokumentSadElemInfoBase = new cdn_api.XLDokumentSadElemInfo_20251();
            DokumentSadElemInfoBase.Wersja = AxcService.APIVersion;
        }
    }

    /// <summary>
    /// Reprezentacja rozszerzonej opłaty dokumentu SAD
    /// </summary>
    [Serializable]
    public class DokumentSadKwotaDodInfoExt
    {
        /// <summary>
        /// Bazowy element opłaty dokumentu SAD
        /// </summary>
        public XLDokumentSadKwotaDodInfo_20251 DokumentSadKwotaDodInfoBase { get; set; }
        /// <summary>
        /// Atrybuty opłaty dokumentu SAD
        /// </summary>
        public AxcDocumentSADFee AxcDocumentSadFee { get; set; }

        /// <summary>
        /// Tworzenie instancji nowego elementu rozszerzonego dokumentu SAD
        /// </summary>
        public DokumentSadKwotaDodInfoExt()
        {
            // Only the version is preset; AxcDocumentSadFee stays null until the caller sets it.
            DokumentSadKwotaDodInfoBase = new cdn_api.XLDokumentSadKwotaDodInfo_20251();
            DokumentSadKwotaDodInfoBase.Wersja = AxcService.APIVersion;
        }
    }

    /// <summary>
    /// Reprezentacja rozszerzonego nagłówka dokumentu SAD
    /// </summary>
    [Serializable]
    public class DokumentSadNagInfoExt
    {
        /// <summary>
        /// Bazowy nagłówek dokumentu SAD
        /// </summary>
        public XLDokumentSadNagInfo_20251 DocumentSadNagInfoBase { get; set; }
        
        /// <summary>
        /// Tworzenie instancji nowego nagłówka rozszerzonego dokumentu SAD
        /// </summary>
        /// <param name="sadType"></param>
        public DokumentSadNagInfoExt(GIDTypes sadType)
        {
            // The SAD type is cast to short for the XL Typ field. No Tryb is set here, unlike the
            // order header.
            DocumentSadNagInfoBase = new cdn_api.XLDokumentSadNagInfo_20251();
            DocumentSadNagInfoBase.Typ = (short)sadType;
            DocumentSadNagInfoBase.Wersja = AxcService.APIVersion;
        }
    }

    /// <summary>
    /// Reprezentacja rozszerzonego zamknięcia dokumentu SAD
    /// </summary>
    [Serializable]
    public class ZamkniecieDokumentuSadInfoExt
    {
        /// <summary>
        /// Bazowe dane zamknięcia dokumentu SAD
        /// </summary>
        public XLZamkniecieDokumentuSadInfo_20251 ZamkniecieDokumentuSadInfoBase { get; set; }
        
        /// <summary>
        /// Tworzenie instancji nowego rozszerzonego zamknięcia dokumentu SAD
        /// </summary>
        /// <param name="closeMode"></param>
        public ZamkniecieDokumentuSadInfoExt(AxcDocumentSADCloseMode closeMode)
        {
            // The close mode is passed on as an integer, so AxcDocumentSADCloseMode values must
            // match XL codes.
            ZamkniecieDokumentuSadInfoBase = new cdn_api.XLZamkniecieDokumentuSadInfo_20251();
            ZamkniecieDokumentuSadInfoBase.Wersja = AxcService.APIVersion;
            ZamkniecieDokumentuSadInfoBase.Tryb = (int)closeMode;
        }
    }
}
