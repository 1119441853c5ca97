/*
 * Delivery options numbered 1 to 27. Each one is tagged through StringValue with two strings: a
 * readable service name and a short code. No member has the value 0, so default(OlzaDeliveryType)
 * is an unnamed value and cannot stand for a valid choice.
 */
namespace TorvoVel.Enums
{
    public enum OlzaDeliveryType
    {
        [StringValue("GLS home delivery", "GLS")]
        OlzaGLS =1,
        /// <summary>
        /// OlzaZasilky and OlzaZAS_COL have the same first string, Zasilky. Only the short code,
        /// ZAS or ZAS-COL, tells them apart.
        /// </summary>
        [StringValue("Zasilky", "ZAS")]
        OlzaZasilky = 2,
        /// <summary>
        /// The D, P and K variants differ from OlzaZasilky by a suffix in both strings, for example
        /// ZasilkyD and ZAS-D.
        /// </summary>
        [StringValue("ZasilkyD", "ZAS-D")]
        OlzaZasilky_D = 3,
        [StringValue("ZasilkyP", "ZAS-P")]
        OlzaZasilky_P = 4,
        [StringValue("ZasilkyK", "ZAS-K")]
        OlzaZasilky_K = 5,
        [StringValue("Cargus home delivery", "BMCG-UC")]
        OlzaBMCG_UC = 6,
        [StringValue("FAN Courier home delivery", "BMCG-FAN")]
        OlzaBMCG_FAN = 7,
        [StringValue("Poczta Czeska home delivery", "CP")]
        OlzaCP = 8,
        [StringValue("Poczta Czeska post office", "CP-NP")]
        OlzaCP_NP = 9,
        [StringValue("PPL home delivery", "PPL-PAR")]
        OlzaPPL_PAR = 10,
        [StringValue("WE|DO home delivery", "BMCG-INT")]
        OlzaBMCG_INT = 11,
        [StringValue("Zasilky", "ZAS-COL")]
        OlzaZAS_COL = 12,
        [StringValue("Poczta Węgierska home delivery", "HUP-BP")]
        OlzaHUP_BP = 13,
        [StringValue("Sameday Easybox parcel locker", "ZAS-SAEB")]
        OlzaZAS_SAEB = 14,
        [StringValue("Econt home delivery", "ZAS-ECONT-HD")]
        OlzaZAS_ECONT_HD = 15,
        [StringValue("Econt pick-up point", "ZAS-ECONT-PP")]
        OlzaZAS_ECONT_PP = 16,
        [StringValue("Econt parcel locker", "ZAS-ECONT-BOX")]
        OlzaZAS_ECONT_BOX = 17,
        [StringValue("Speedy pick-up point", "ZAS-SPEEDY-PP")]
        OlzaZAS_SPEEDY_PP = 18,
        [StringValue("Speedy home delivery", "ZAS-SPEEDY-HD")]
        OlzaZAS_SPEEDY_HD = 19,
        [StringValue("Poczta Słowacka home delivery", "SP")]
        OlzaSP = 20,
        [StringValue("ACS home delivery", "ZAS-ACS-HD")]
        OlzaZAS_ACS_HD = 21,
        [StringValue("ACS pick-up point", "ZAS-ACS-PP")]
        OlzaZAS_ACS_PP = 22,
        [StringValue("Taxydromiki home delivery", "ZAS-TAXD")]
        OlzaZAS_TAXD = 23,
        /// <summary>
        /// Members 24 to 27 share the EMAG- short-code prefix, and members 6, 7 and 11 share the
        /// BMCG- prefix.
        /// </summary>
        [StringValue("eMAG - Cargus home delivery", "EMAG-CARG")]
        OlzaEMAG_CARG = 24,
        [StringValue("eMAG - FAN Courier home delivery", "EMAG-FAN")]
        OlzaEMAG_FAN = 25,
        [StringValue("eMAG - Sameday Easybox parcel locker", "EMAG-SAEB")]
        OlzaEMAG_SAEB = 26,
        [StringValue("eMAG - Sameday home delivery", "EMAG-SAEB-HD")]
        OlzaEMAG_SAEB_HD = 27
    }

}
