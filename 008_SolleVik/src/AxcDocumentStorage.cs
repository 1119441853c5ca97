using cdn_api;
using System.Drawing.Text;

namespace SolleVik
{
    /// <summary>
    /// Storage-document line item carrying both the source and the target warehouse.
    /// </summary>
    public class AxcDocumentItemStorage : AxcDocumentItem
    {
        /// <summary>
        /// Plain backing fields: no range or null check is applied on set.
        /// </summary>
        private int _locationSource;
        private int _locationTarget;

        /// <summary>
        /// Magazyn z którego pobierany jest towar.
        /// </summary>
        public int LocationSource
        {
            get => _locationSource;
            set => _locationSource = value;
        }

        /// <summary>
        /// Magazyn na którym przyjęty jest towar.
        /// </summary>
        public int LocationTarget
        {
            get => _locationTarget;
            set => _locationTarget = value;
        }

        /// <summary>
        /// Przypisana skojarzona cecha
        /// </summary>
        public string DeliveryCharacteristic { get; set; }        

        /// <summary>
        /// Czy skojarzona cecha jest wymagana
        /// </summary>
        public bool DeliveryCharacteristicRequired { get; set; }

        /// <summary>
        /// Jeżeli element ma przypisany ProxyGID istnieje możliwość przekazania go do dokumentu w formie oryginalnego GIDa pozycji dokumentu.
        /// </summary>
        public AxcGID SourceGID { get; set; }
    }

    /// <summary>
    /// Wraps the close-document structure so the API version and close mode are always set together
    /// at construction.
    /// </summary>
    public class ZamkniecieDokumentuMagInfoExt
    {
        public XLZamkniecieDokumentuMagInfo_20251 ZamkniecieDokumentuMagInfoBase { get; set; }

        public ZamkniecieDokumentuMagInfoExt(AxcDocumentStorageCloseMode closeMode)
        {
            ZamkniecieDokumentuMagInfoBase = new XLZamkniecieDokumentuMagInfo_20251();
            ZamkniecieDokumentuMagInfoBase.Wersja = AxcService.APIVersion;
            // The enum is cast straight to its integer value, so enum values must match the modes
            // the API accepts.
            ZamkniecieDokumentuMagInfoBase.Tryb = (int)closeMode;
        }
    }   
}
