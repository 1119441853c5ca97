/*
 * Wraps the cdn_api structures used to create and close a trade document: a header, a list of item
 * structures and the close parameters, plus attributes, related document GIDs and a fiscalization
 * flag. The constructor builds the header from the trade type and the close structure from the
 * close mode and the chosen storage generation mode, while item wrappers are added to
 * DocumentItemList afterwards. Every structure created here gets AxcService.APIVersion as its
 * version. GetGID copies whatever GID fields the header structure currently holds into a new
 * AxcGID.
 */
using cdn_api;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SolleVik
{
    public class AxcDocumentTradeExt
    {
        /// <summary>
        /// Nagłówek dokumentu
        /// </summary>
        public DokumentNagInfoExt DocumentHeader;

        /// <summary>
        /// Lista pozycji dokumentu
        /// </summary>
        public List<DokumentElemInfoExt> DocumentItemList;

        /// <summary>
        /// Parametry zamknięcia dokumentu
        /// </summary>
        public ZamkniecieDokumentuInfoExt Close;


        public AxcDocumentTradeExt(GIDTypes tradeType, AxcDocumentTradeCloseMode closeType, AxcRelatedStorageDocumentGenerateMode storageMode, AxcRelatedMMWDocumentGenerateMode MMWRelatedDocumentMode)
        {
            // Only one of the two mode arguments is used per call, and it is passed on as its
            // integer value.
            int storageDocumentGenerateMode = 0;
            // For example, an MMW document takes its value from MMWRelatedDocumentMode and ignores
            // storageMode, while every other trade type takes storageMode and ignores the MMW
            // mode.
            if (tradeType == GIDTypes.DocumentTrade_MMW)
            {
                storageDocumentGenerateMode = (int)MMWRelatedDocumentMode;
            }
            else
            {
                storageDocumentGenerateMode = (int)storageMode;
            }
            this.DocumentHeader = new DokumentNagInfoExt(tradeType);
            this.DocumentItemList = new List<DokumentElemInfoExt>();
            // The chosen integer ends up in the close structure's Magazynowe field, next to the
            // close mode in Tryb.
            this.Close = new ZamkniecieDokumentuInfoExt(closeType, storageDocumentGenerateMode);
            // RelatedDocuments is not created here and stays null until it is assigned.
            this.Attributes = new List<AxcAttribute>();
        }


        /// <summary>
        /// atrybuty
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// powiazane dokumenty ( ZKS2 -> ZKS1 -> MM )
        /// </summary>
        public List<AxcGID> RelatedDocuments { get; set; }

        /// <summary>
        /// fiskalizacja wykorzystana przez fiskalizator WOM
        /// </summary>
        public bool? Fiscalization { get; set; }

        /// <summary>
        /// Zwraca GID dokumentu
        /// </summary>
        /// <returns></returns>
        public AxcGID GetGID()
        {
            // Returns null instead of throwing when the header or its base structure has been
            // cleared.
            if (DocumentHeader != null && DocumentHeader.DocumentNagInfoBase != null)
            {
                // Type, number, line and company are taken from the header in that order to build
                // the AxcGID.
                return new AxcGID(DocumentHeader.DocumentNagInfoBase.GIDTyp, DocumentHeader.DocumentNagInfoBase.GIDNumer, DocumentHeader.DocumentNagInfoBase.GIDLp, DocumentHeader.DocumentNagInfoBase.GIDFirma);
            }
            return null;
        }
    }

    public class DokumentElemInfoExt
    {
        // Parametry pozycji dokumentu
        public XLDokumentElemInfo_20251 DokumentElemInfoBase { get; set; }


        /// <summary>
        /// atrybuty
        /// </summary>
        public List<AxcAttribute> Attributes { get; set; }

        /// <summary>
        /// docelowa wartość AxcDocumentItemTrade mapowana przy wypełnianiu
        /// </summary>
        public AxcDocumentItemTrade AxcDocumentItem { get; set; }

        public DokumentElemInfoExt()
        {
            DokumentElemInfoBase = new XLDokumentElemInfo_20251();
            // Items carry the same API version as the header and close structures, so all parts of
            // one document share it.
            DokumentElemInfoBase.Wersja = AxcService.APIVersion;
            Attributes = new List<AxcAttribute>();
        }
    }

    // Struktura xlDokumentNag
    public class DokumentNagInfoExt
    {
        public XLDokumentNagInfo_20251 DocumentNagInfoBase { get; set; }

        // Konstruktor ustawiający domyślne wartości pól parametrów
        public DokumentNagInfoExt(GIDTypes tradeType)
        {
            DocumentNagInfoBase = new XLDokumentNagInfo_20251();
            DocumentNagInfoBase.Typ = (short)tradeType;
            DocumentNagInfoBase.Wersja = AxcService.APIVersion;
            DocumentNagInfoBase.Tryb = 2;
        }
    }

    // Struktura xlZamkniecieDokumentu
    public class ZamkniecieDokumentuInfoExt
    {
        // Parametry zamknięcia dokumentu
        public XLZamkniecieDokumentuInfo_20251 ZamkniecieDokumentuInfoBase { get; set; }


        // Konstruktor ustawiający parametry struktury zamykającej dokument
        public ZamkniecieDokumentuInfoExt(AxcDocumentTradeCloseMode closeMode, int storageDocumentGenerateMode)
        {
            ZamkniecieDokumentuInfoBase = new XLZamkniecieDokumentuInfo_20251();
            ZamkniecieDokumentuInfoBase.Wersja = AxcService.APIVersion;
            ZamkniecieDokumentuInfoBase.Tryb = (int)closeMode;
            ZamkniecieDokumentuInfoBase.Magazynowe = storageDocumentGenerateMode;
        }
    }
}
