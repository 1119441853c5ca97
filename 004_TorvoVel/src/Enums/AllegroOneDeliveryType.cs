/*
 * Lists the delivery types of the Allegro One service. Each member carries a StringValue attribute
 * holding two or three texts: a full delivery name, then a second name, and for members 1, 2, 3,
 * 14 and 15 a third name containing "pobranie". Values run from 1 to 18 without gaps, so the
 * default value 0 matches no member.
 */
namespace TorvoVel.Enums
{
    /// <summary>
    /// Typy dostaw w usłudze Allegro one
    /// </summary>
    public enum AllegroOneDeliveryType
    {
        [StringValue("Allegro Kurier DPD", "Allegro DPD", "Allegro Kurier DPD pobranie")]
        AllegroKurierDPD = 1,
        [StringValue("Allegro Odbiór w Punkcie DPD Pickup", "Allegro DPD", "Allegro Odbiór w Punkcie DPD Pickup pobranie")]
        AllegroOdbiorWPunkcieDPDPickup = 2,
        [StringValue("Allegro Kurier UPS", "Allegro UPS", "Allegro Kurier UPS pobranie")]
        AllegroKurierUPS = 3,
        [StringValue("Allegro Odbiór w Punkcie UPS", "Allegro UPS")]
        AllegroOdbiorWPunkcieUPS = 4,
        [StringValue("Allegro Kurier DPD za granicę", "Allegro DPD za granicę")]
        AllegroKurierDPDZaGranice = 5,
        /// <summary>
        /// Members 6 to 11 all share the second name "Allegro Poczta", so any lookup by that text
        /// alone cannot tell them apart.
        /// </summary>
        [StringValue("Allegro Pocztex Kurier 48", "Allegro Poczta")]
        AllegroPocztexKurier48 = 6,
        [StringValue("Allegro Punkty Poczta, Żabka", "Allegro Poczta")]
        AllegroPunktyPocztaZabkaOrlenRuch = 7,
        [StringValue("Allegro Przesyłka polecona", "Allegro Poczta")]
        AllegroPrzesyłkaPolecona = 8,
        [StringValue("Allegro Kurier Pocztex", "Allegro Poczta")]
        AllegroKurierPocztex = 9,
        [StringValue("Allegro Odbiór w Punkcie Pocztex", "Allegro Poczta")]
        AllegroOdbiorWPunkciePocztex = 10,
        [StringValue("Allegro Automat Pocztex", "Allegro Poczta")]
        AllegroAutomatPocztex = 11,
        /// <summary>
        /// Members 12 and 13 share the second name "Allegro One (UPS)", so grouping by that text
        /// treats them as one carrier.
        /// </summary>
        [StringValue("Allegro One Box, UPS", "Allegro One (UPS)")]
        AllegroOneBox = 12,
        [StringValue("Allegro One Punkt, UPS", "Allegro One (UPS)")]
        AllegroOnePunkt = 13,
        /// <summary>
        /// Here the second text repeats the first word for word, and the third adds "pobranie";
        /// member 15 follows the same pattern.
        /// </summary>
        [StringValue("Allegro One Kurier - dostawa dzisiaj", "Allegro One Kurier - dostawa dzisiaj", "Allegro One Kurier pobranie - dostawa dzisiaj")]
        AllegroOneKurierDostawaDzisiaj = 14,
        [StringValue("Allegro One Kurier - dostawa jutro", "Allegro One Kurier - dostawa jutro", "Allegro One Kurier pobranie - dostawa jutro")]
        AllegroOneKurierDostawaJutro = 15,
        [StringValue("Allegro One Box, One Kurier - dostawa dzisiaj", "Allegro One Box (One Kurier) - dostawa dzisiaj")]
        AllegroOneBoxOneKurierDostawaDzisiaj = 16,
        /// <summary>
        /// The first text lacks the "dostawa jutro" ending that the second text has, so matching on
        /// the first or the second text compares different strings for the same member.
        /// </summary>
        [StringValue("Allegro One Box, One Kurier", "Allegro One Box (One Kurier) - dostawa jutro")]
        AllegroOneBoxOneKurier = 17,
        [StringValue("Allegro One Punkt, One Kurier", "Allegro One Punkt (One Kurier) - dostawa jutro")]
        AllegroOnePunktOneKurier = 18
    }
}
