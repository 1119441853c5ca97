
/*
 * Couriers, each tagged with a StringValue display label. Values run from 1 to 22 and then from 26
 * to 28, leaving 23 to 25 unused. There is no zero member, so a default value names no courier.
 */
namespace TorvoVel.Enums
{
    public enum CourierNames
    {
        [StringValue("Paczka w Ruchu")]
        PaczkaWRuchu = 1,
        [StringValue("Kex")]
        Kex = 2,
        [StringValue("GLS-CZ")]
        GLS_CZ = 3,
        [StringValue("GLS-HU")]
        GLS_HU = 4,
        [StringValue("DHL")]
        DHL = 5,
        [StringValue("Świat Przesyłek")]
        SwiatPrzesylek = 6,
        [StringValue("Poczta Polska")]
        PocztaPolska = 7,
        [StringValue("DPD")]
        DPD = 8,
        [StringValue("Inpost")]
        Inpost = 9,
        [StringValue("Royal Mail")]
        RoyalMail = 10,
        [StringValue("GLS-PL")]
        GLS_PL = 11,
        [StringValue("GLS-RO")]
        GLS_RO = 12,
        [StringValue("GLS-SK")]
        GLS_SK = 13,
        [StringValue("Omnisell")]
        Omnisell = 14,
        /// <summary>
        /// Number 15 matches Courier.Olza, so casting between the two enums keeps this courier.
        /// </summary>
        [StringValue("Olza")]
        Olza = 15,
        [StringValue("FedEx")]
        FedEx = 16,
        [StringValue("Europaczka")]
        Europaczka = 17,
        [StringValue("DPD-DE")]
        DPD_DE = 18,
        [StringValue("Sky-Logistics")]
        Sky_Logistics = 19,
        [StringValue("Meest")]
        Meest = 20,
        [StringValue("UPS")]
        UPS = 21,
        [StringValue("GoGlobal")]
        GoGlobal = 22,
        /// <summary>
        /// Separate from FedEx (16); the labels differ only in letter case, so a case-insensitive
        /// label lookup finds both.
        /// </summary>
        [StringValue("Fedex")]
        Fedex = 26,
        [StringValue("AllegroOne")]
        AllegroOne = 27,
        [StringValue("Wysyłam z Allegro")]
        WysylamZAllegro = 28
    }
}
