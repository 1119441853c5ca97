/*
 * Assigns a fixed integer code to each named parameter and attaches to it, through a StringValue
 * attribute, a text that is usually a label followed by a 36-character hex suffix in the
 * 8-4-4-4-12 dash pattern. Members are grouped by the name prefix before the first underscore, and
 * the values run roughly upward group by group. A label often repeats within a group, so the
 * attribute text is told apart by its suffix, and most member names carry that suffix's first
 * eight hex characters. Every value is written out, so moving or inserting a line never renumbers
 * anything. The type holds data only, and the attribute text is reachable only by reflection over
 * each member's field.
 */
namespace TorvoVel.Enums
{
    /// <summary>
    /// The underlying type is int and no member has the value 0, so default(CourierParameterCode),
    /// an uninitialised field, or a cast of any unassigned number yields a value with no name:
    /// Enum.IsDefined returns false for it and ToString returns the digits. Unassigned numbers
    /// include 0, the numbers between the steps of 11 at values 106 to 161, 237, 238 and 341. There
    /// is no Flags attribute, so the values are not meant to be combined with bitwise OR.
    /// </summary>
    public enum CourierParameterCode
    {
        /// <summary>
        /// The first prefix group, values 1 to 34, comes strictly in pairs: each label appears in
        /// two neighbouring members with consecutive values (1 and 2, 3 and 4, and so on), and only
        /// the hex suffix tells the two apart. The name repeats the first eight hex characters, so
        /// value 1 ends in C1160175 and value 2 in 80C78BF3. The label text alone never identifies
        /// one member of this group.
        /// </summary>
        [StringValue("Data nadaniaC1160175-CE49-40B0-9FB5-E346BA9B30BB")] DHL_Data_nadania_C1160175 = 1,
        [StringValue("Data nadania80C78BF3-2B4B-4403-8488-A06B6629BCDB")] DHL_Data_nadania_80C78BF3 = 2,
        [StringValue("DługośćB8047087-25A9-4AC8-BB64-45BA3D5B18EF")] DHL_Długość_B8047087 = 3,
        [StringValue("DługośćE67FD831-13AB-42A6-84A4-5F055F7622D2")] DHL_Długość_E67FD831 = 4,
        [StringValue("Doręczenie wieczorne39A53580-E510-452F-9162-47A48F2D0107")] DHL_Doręczenie_wieczorne_39A53580 = 5,
        [StringValue("Doręczenie wieczorne908634ED-ED91-4ACF-97AB-4F3F642A35ED")] DHL_Doręczenie_wieczorne_908634ED = 6,
        [StringValue("Dostawa w sobotę257C622F-22BD-4F82-AE76-F2C92BC1BBC5")] DHL_Dostawa_w_sobotę_257C622F = 7,
        [StringValue("Dostawa w sobotę06A13351-5DE3-4B93-B4FE-58F9879B6659")] DHL_Dostawa_w_sobotę_06A13351 = 8,
        [StringValue("IlośćDB112520-BD59-4FC7-A4AF-C893CC920A82")] DHL_Ilość_DB112520 = 9,
        [StringValue("IlośćD0677831-6FA1-4111-82C8-51CDA4763570")] DHL_Ilość_D0677831 = 10,
        [StringValue("Informacja o przyjęciuB670BF0E-3883-4D95-B704-061B51BACACF")] DHL_Informacja_o_przyjęciu_B670BF0E = 11,
        [StringValue("Informacja o przyjęciuEB1DB6F1-F65E-4698-B71C-A5AD0E0E246A")] DHL_Informacja_o_przyjęciu_EB1DB6F1 = 12,
        [StringValue("Informacja przed doręczeniem0AE0A045-3C4A-4B11-98FF-1DBF17F18304")] DHL_Informacja_przed_doręczeniem_0AE0A045 = 13,
        [StringValue("Informacja przed doręczeniemBDC2222B-2D07-4C3A-96A0-9EB50ADA2159")] DHL_Informacja_przed_doręczeniem_BDC2222B = 14,
        [StringValue("Nazwa dokumentu zwrotnego586BB427-D0D8-4B65-9339-C8EDD36D6D66")] DHL_Nazwa_dokumentu_zwrotnego_586BB427 = 15,
        /// <summary>
        /// The attribute text has a space between the label and the hex part, and the name shows
        /// that space as a double underscore before the suffix. Its partner with value 22 has no
        /// space, so the two texts differ in more than their hex, and any comparison of the full
        /// text must keep the space exactly.
        /// </summary>
        [StringValue("Nazwa dokumentu zwrotnegoA6D02BD7-F861-49F9-A457-215DAC579D8C")] DHL_Nazwa_dokumentu_zwrotnego_A6D02BD7 = 16,
        [StringValue("NiestandardowaC593BEA4-EAD6-4D71-8DD0-6330D1FFD272")] DHL_Niestandardowa_C593BEA4 = 17,
        [StringValue("Niestandardowa5565AB5D-2782-43F0-8FC5-964F2901FA0F")] DHL_Niestandardowa_5565AB5D = 18,
        [StringValue("Odbiór własny16B63649-EC51-456C-B643-C46036C667DE")] DHL_Odbiór_własny_16B63649 = 19,
        [StringValue("Odbiór własny50079531-E337-4F83-B160-9B390CD95904")] DHL_Odbiór_własny_50079531 = 20,
        [StringValue("Płaci odbiorca gotówką 1503A852-46B5-4678-A73A-D6C195F78947")] DHL_Płaci_odbiorca_gotówką__1503A852 = 21,
        /// <summary>
        /// These two members, and the pair with values 350 and 351 further down, all carry the
        /// label "Typ", and only these four end in an extra word after the hex fragment. That extra
        /// word splits them into two pairs by name, but in the attribute text only the hex suffix
        /// separates any of the four.
        /// </summary>
        [StringValue("Płaci odbiorca gotówką99E39175-BE4A-4385-9E9F-E9A436C306AE")] DHL_Płaci_odbiorca_gotówką_99E39175 = 22,
        [StringValue("Potwierdzenie doręczenia98B2D40B-8880-450D-AADC-5CABCD85397D")] DHL_Potwierdzenie_doręczenia_98B2D40B = 23,
        [StringValue("Potwierdzenie doręczenia54D23694-B3C4-4AF4-A049-03DB0A11CEA3")] DHL_Potwierdzenie_doręczenia_54D23694 = 24,
        [StringValue("Szerokość5F12B078-9890-4F85-9E2F-4C876DD12810")] DHL_Szerokość_5F12B078 = 25,
        [StringValue("SzerokośćA65A89FA-C2ED-47FE-8ED5-681FA4650D01")] DHL_Szerokość_A65A89FA = 26,
        /// <summary>
        /// Same label as the member above. The hex fragment 1966AA20 in the name is the first eight
        /// characters of this member's suffix.
        /// </summary>
        [StringValue("Typ1966AA20-748A-4F91-BA88-9B01FE25A98F")] DHL_Typ_1966AA20_Paczka = 27,
        [StringValue("Typ0173D7A1-93F7-41DC-9203-34622EAA11E5")] DHL_Typ_0173D7A1_Paczka = 28,
        [StringValue("Waga28D666F1-1FDB-4F0E-97CB-8F95588C7AC5")] DHL_Waga_28D666F1 = 29,
        [StringValue("WagaC7D53F08-FBFA-40BD-98A8-03030D7E889F")] DHL_Waga_C7D53F08 = 30,
        [StringValue("Wysokość282E8155-E31F-4E0A-AEAE-5642D8202B97")] DHL_Wysokość_282E8155 = 31,
        [StringValue("WysokośćC301F369-27BC-4696-87F8-9DF7A8EA1D86")] DHL_Wysokość_C301F369 = 32,
        [StringValue("Zwrot dokumentuE628FA83-C2E7-4A41-A143-35B9FB627F2D")] DHL_Zwrot_dokumentu_E628FA83 = 33,
        [StringValue("Zwrot dokumentu165E9128-EECC-455F-ABB0-63F648A8DC06")] DHL_Zwrot_dokumentu_165E9128 = 34,

        /// <summary>
        /// The second prefix group runs from 35 to 68. Here labels are not paired one to one. Some
        /// names carry a Subparcel marker while the attribute label is exactly the same as in a
        /// member without it. For example, 38 and 39 both read "Głębokość" plus hex, so the
        /// parcel-level or subparcel-level meaning exists only in the member name, never in the
        /// attribute text.
        /// </summary>
        [StringValue("Dokumenty64E020D7-F4DF-420E-96D4-9EBD4082E2AE")] DPD_Dokumenty_64E020D7 = 35,
        [StringValue("Dokumenty międzynarodowe5DA27DEF-301B-44F7-8417-DC40219976BA")] DPD_Dokumenty_międzynarodowe_5DA27DEF = 36,
        [StringValue("Dokumenty zwrotneB1BAA6BA-F9D1-48AF-839F-302511931DB9")] DPD_Dokumenty_zwrotne_B1BAA6BA = 37,
        [StringValue("Głębokość620B218C-7730-4CE0-952D-486EA7B46492")] DPD_Głębokość_620B218C = 38,
        /// <summary>
        /// Second of four "Głębokość" members (38 to 41), which alternate between unmarked and
        /// Subparcel names. Reordering these lines keeps each value but breaks that visible
        /// alternation.
        /// </summary>
        [StringValue("Głębokość01B378FB-3197-4BB2-A6A4-28D191E19A1A")] DPD_Głębokość_Subparcel_01B378FB = 39,
        [StringValue("Głębokość2AB60052-930C-495B-8F24-087F47919926")] DPD_Głębokość_2AB60052 = 40,
        [StringValue("Głębokość7913D3C9-EBAD-4678-BF30-41901FC0865C")] DPD_Głębokość_Subparcel_7913D3C9 = 41,
        [StringValue("Odbiór w DPD9B4A5F43-F63B-4A92-AF8C-C23A89EB04F2")] DPD_Odbiór_w_DPD_9B4A5F43 = 42,
        [StringValue("Odprawa celnaDC6D7848-48A1-4B26-B28E-D449F46DCF71")] DPD_Odprawa_celna_DC6D7848 = 43,
        [StringValue("Opony647CFBEF-F0BE-43A0-AEE5-2C9F7C413751")] DPD_Opony_647CFBEF = 44,
        [StringValue("Opony8A94DC2B-D048-442A-A2E3-7D4F97276F3E")] DPD_Opony_8A94DC2B = 45,
        [StringValue("Osoba prywatna11502279-1EAC-4D63-896E-01B1BFAE373B")] DPD_Osoba_prywatna_11502279 = 46,
        [StringValue("Osoba prywatna864FBCEA-579F-4424-9401-E91D3E1A3336")] DPD_Osoba_prywatna_864FBCEA = 47,
        [StringValue("Przesyłka paletowaF663B1A0-D204-4AAF-BF03-4EAF15F8F4C8")] DPD_Przesyłka_paletowa_F663B1A0 = 48,
        [StringValue("Przesyłka paletowaD5567194-1BAB-4D23-966F-2F2310E1AF4F")] DPD_Przesyłka_paletowa_D5567194 = 49,
        [StringValue("Przesyłka zwrotna4026E81F-D72D-4DDC-B552-7C72A7C286CA")] DPD_Przesyłka_zwrotna_4026E81F = 50,
        /// <summary>
        /// As at value 21, a space sits between the label and the hex, and the name shows it as a
        /// double underscore. The other three "Szerokość" members of this group (54 to 56) have no
        /// such space.
        /// </summary>
        [StringValue("S6AAFA488-5896-4A76-B901-79051090F022")] DPD_S_6AAFA488 = 51,
        [StringValue("Serwis gwarancyjny4D5BAC18-90FA-4A60-87F3-004FE10B56E7")] DPD_Serwis_gwarancyjny_4D5BAC18 = 52,
        [StringValue("Serwis gwarancyjnyC95EA3CC-3F3D-4ACB-A600-3FEDCACD29A3")] DPD_Serwis_gwarancyjny_C95EA3CC = 53,
        /// <summary>
        /// Two of the four "Waga" members in this group (60 and 62) are Subparcel and two (61 and
        /// 63) are not. The values do not follow that split, so a range check on values cannot
        /// separate the two kinds.
        /// </summary>
        [StringValue("Szerokość6BE9DED8-13A7-4200-8307-D8B92E16356F")] DPD_Szerokość_Subparcel_6BE9DED8 = 54,
        [StringValue("Szerokość39621EAA-A768-4458-81A6-5F4A5C716B7D")] DPD_Szerokość_39621EAA = 55,
        [StringValue("SzerokośćFC18B4AC-9963-44DF-ADB7-61F3A86DE4EC")] DPD_Szerokość_Subparcel_FC18B4AC = 56,
        [StringValue("Szerokość 64C20A08-CFC8-4230-B992-842DF0AA42A2")] DPD_Szerokość__64C20A08 = 57,
        [StringValue("Treść3E6B9800-1F24-4E41-BC30-EB4E69DEE1D4")] DPD_Treść_Subparcel_3E6B9800 = 58,
        [StringValue("Treść8B58074E-7E2A-46EE-9922-43800031F8FB")] DPD_Treść_Subparcel_8B58074E = 59,
        [StringValue("Waga5AE29E77-AFC8-4B4A-AC42-1F2CF6796ABE")] DPD_Waga_Subparcel_5AE29E77 = 60,
        [StringValue("Waga718C1FB1-E143-4875-A70A-BDCE55ACC310")] DPD_Waga_718C1FB1 = 61,
        /// <summary>
        /// Last member of the second group. The next group continues directly at 69, so the
        /// numbering has no gap here.
        /// </summary>
        [StringValue("WagaDC26CDDB-16CC-420E-9615-89A72A5E6921")] DPD_Waga_Subparcel_DC26CDDB = 62,
        [StringValue("Waga33EDB933-1B59-40CA-B2A6-01D048D0FB46")] DPD_Waga_33EDB933 = 63,
        [StringValue("WysokośćCA3FF32C-37FB-4CC5-AE8F-5AE51D187F9D")] DPD_Wysokość_CA3FF32C = 64,
        [StringValue("Wysokość29BC61CC-2510-44F5-AB3C-1E4EE08650AA")] DPD_Wysokość_Subparcel_29BC61CC = 65,
        [StringValue("Wysokość99F05206-878F-423B-B58C-FE04DA359038")] DPD_Wysokość_Subparcel_99F05206 = 66,
        [StringValue("Wysokość929AB18B-BEFC-41A7-AB32-7A9A46416BBC")] DPD_Wysokość_929AB18B = 67,
        [StringValue("Zagraniczna lotnicza950BFA03-BEEB-4F33-B7C7-08FF5E58B491")] DPD_Zagraniczna_lotnicza_950BFA03 = 68,

        /// <summary>
        /// A one-member group. Its label "Waga" is also used in several other groups, and only the
        /// hex suffix makes its attribute text unique.
        /// </summary>
        [StringValue("WagaD7317710-D42D-44F5-94C0-4CAC01EE569D")] Europaczka_Waga_D7317710 = 69,

        /// <summary>
        /// The group from 70 to 78 repeats the earlier pattern: each dimension or weight label
        /// appears once without and once with the Subparcel marker in the name, and the label text
        /// is identical in both.
        /// </summary>
        [StringValue("Głębokość76D8FFBF-AD8B-40F4-BF17-AB9A2F7024E7")] Fedex_Głębokość_76D8FFBF = 70,
        [StringValue("GłębokośćD0E494F5-D4CD-4AC0-AA1A-76802C31C3FD")] Fedex_Głębokość_Subparcel_D0E494F5 = 71,
        [StringValue("Serwis dostawcy3BDAC39E-EE1D-43A2-8156-3B73E700BA37")] Fedex_Serwis_dostawcy_3BDAC39E = 72,
        [StringValue("Szerokość141F073B-BB3A-4E25-B087-6C85E48A2C65")] Fedex_Szerokość_Subparcel_141F073B = 73,
        [StringValue("Szerokość11D413CF-6598-4FFF-AD44-641BD910EE77")] Fedex_Szerokość_11D413CF = 74,
        [StringValue("WagaBAC92C4D-A5C3-46BE-9D43-FEDD04C06B70")] Fedex_Waga_BAC92C4D = 75,
        [StringValue("Waga6E578A65-47A8-4F39-9F12-80DEA006E4E3")] Fedex_Waga_Subparcel_6E578A65 = 76,
        [StringValue("Wysokość9DCDF031-20DA-4D1D-9158-2F724702444C")] Fedex_Wysokość_Subparcel_9DCDF031 = 77,
        [StringValue("Wysokość85258945-8DDB-466A-AEC3-84EAC31EFF54")] Fedex_Wysokość_85258945 = 78,

        /// <summary>
        /// The group from 79 to 105 mostly has distinct labels. Only "Telefon" repeats (100 and
        /// 101). Labels carry punctuation that the names cannot hold: the colon in "10:00" becomes
        /// an underscore, giving Dostawa_do_godziny_10_00 in the name.
        /// </summary>
        [StringValue("BudynekC168F9DA-210F-4AEE-8F25-9B30CE0CAF8D")] GLS_PL_Budynek_C168F9DA = 79,
        [StringValue("Do rąk własnych6E9906B7-CB4C-4CD5-AFA0-CB46854DAFE7")] GLS_PL_Do_rąk_własnych_6E9906B7 = 80,
        /// <summary>
        /// The label ends in a digit, so the digits 10:00 are followed directly by the hex part
        /// 2A4D49FB. Only the dash layout of the suffix marks where the label stops.
        /// </summary>
        [StringValue("Dostawa do godziny 10:002A4D49FB-32AC-4884-908A-A83891F1CEE3")] GLS_PL_Dostawa_do_godziny_10_00_2A4D49FB = 81,
        [StringValue("Dostawa do godziny 12:00B21171B0-046A-48E7-846D-43946F8F4D5E")] GLS_PL_Dostawa_do_godziny_12_00_B21171B0 = 82,
        [StringValue("Dostawa w sobotę3B6F9665-E254-49FE-BB8F-06C2993B72AB")] GLS_PL_Dostawa_w_sobotę_3B6F9665 = 83,
        [StringValue("Ilość4845D12B-E774-4CEE-8F80-7A2669BF3AD5")] GLS_PL_Ilość_4845D12B = 84,
        [StringValue("Imię i nazwisko176625AF-D9D9-4B9E-B94D-984D9290F09E")] GLS_PL_Imię_i_nazwisko_176625AF = 85,
        [StringValue("Kod pocztowyE59C5C3B-6FB1-45D5-8345-EEA34CDA7A2B")] GLS_PL_Kod_pocztowy_E59C5C3B = 86,
        [StringValue("Kontakt1146BBBB-5B03-4020-B802-FD92485EDE76")] GLS_PL_Kontakt_1146BBBB = 87,
        [StringValue("KrajC2AC18FC-8D53-4CDF-9503-CAB4359F8932")] GLS_PL_Kraj_C2AC18FC = 88,
        [StringValue("MiastoDF2B52D9-CEA0-4350-98B0-F85A920D3B89")] GLS_PL_Miasto_DF2B52D9 = 89,
        [StringValue("NazwaD317A22A-4E75-4003-B62C-681B2DF4DFCF")] GLS_PL_Nazwa_D317A22A = 90,
        /// <summary>
        /// The label "Nazwa 2" runs straight into the hex part "CEF9D589", so the text reads "Nazwa
        /// 2CEF9D589-…". Splitting at the first hex-looking character would cut off the 2.
        /// Splitting off the last 36 characters gives "CEF9D589-17CE-4F75-9D94-90E1E042C97F" and
        /// leaves "Nazwa 2", which matches the name.
        /// </summary>
        [StringValue("Nazwa 2CEF9D589-17CE-4F75-9D94-90E1E042C97F")] GLS_PL_Nazwa_2_CEF9D589 = 91,
        /// <summary>
        /// As with value 91: the label "Nazwa 3" is followed by hex that starts with digits,
        /// "16260158", so the text shows "Nazwa 316260158". Taking the last 36 characters as the
        /// suffix leaves exactly "Nazwa 3".
        /// </summary>
        [StringValue("Nazwa 316260158-2C87-412B-A5FF-4CAC4FCC59DB")] GLS_PL_Nazwa_3_16260158 = 92,
        [StringValue("Odbierz i dostarcz004C73F2-FD53-4AAC-8418-F22DD0DC6C3C")] GLS_PL_Odbierz_i_dostarcz_004C73F2 = 93,
        [StringValue("Odbiorca alternatywny15A2B755-8E4B-4E79-ACA4-0DFBC1066A3D")] GLS_PL_Odbiorca_alternatywny_15A2B755 = 94,
        [StringValue("Odbiór przesyłki i zwrot do klienta3594D842-D9C7-493B-BB95-3D94C9EC4431")] GLS_PL_Odbiór_przesyłki_i_zwrot_do_klienta_3594D842 = 95,
        /// <summary>
        /// A space separates the label from the hex, and it shows as a double underscore before the
        /// suffix in the name. This is the last member of its group at 105, and the next group
        /// starts at 106.
        /// </summary>
        [StringValue("Odbiór ważnych dokumentówB0E9F535-DD08-436D-9D40-080CE8A879CB")] GLS_PL_Odbiór_ważnych_dokumentów_B0E9F535 = 96,
        [StringValue("Odbiór własny w oddziale GLSA3BBE9A9-488B-4439-9649-85D47FC76E66")] GLS_PL_Odbiór_własny_w_oddziale_GLS_A3BBE9A9 = 97,
        [StringValue("PiętroDAB39D98-8D24-4C6B-8A6B-F159159BDEAD")] GLS_PL_Piętro_DAB39D98 = 98,
        [StringValue("Pokój12E17AE6-21D3-444C-9F63-D173F618D90C")] GLS_PL_Pokój_12E17AE6 = 99,
        [StringValue("Telefon57A2C63A-7C15-41F1-AC7F-57497F28EDBF")] GLS_PL_Telefon_57A2C63A = 100,
        [StringValue("Telefon0B98A9D6-C148-4558-A4DC-0B72F978876E")] GLS_PL_Telefon_0B98A9D6 = 101,
        [StringValue("Ulica0663C563-D8BF-4AFA-AC6E-AAA7B868CCB0")] GLS_PL_Ulica_0663C563 = 102,
        [StringValue("Waga jednej paczkiC3795160-594F-4014-BAF4-8C4224106813")] GLS_PL_Waga_jednej_paczki_C3795160 = 103,
        [StringValue("Wymiana towarówDDB49B13-7E02-46FA-8384-08CB201ED9D9")] GLS_PL_Wymiana_towarów_DDB49B13 = 104,
        [StringValue("Za dostawę płaci odbiorca 4C9A3672-8BA9-494F-94C7-9A575FD304CE")] GLS_PL_Za_dostawę_płaci_odbiorca__4C9A3672 = 105,

        /// <summary>
        /// The values in this group step by 11: 106, 117, 128, 139, 150. The ten numbers between
        /// each pair are unassigned, and the next group resumes at 161. A cast such as
        /// (CourierParameterCode)107 compiles and runs but names no member.
        /// </summary>
        [StringValue("Ilość paczek76E1F4C1-30FC-49B8-9E8C-E5A66BA6C5F3")] GoGlobal_Ilość_paczek_76E1F4C1 = 106,
        [StringValue("Rodzaj przesyłki27C07CE2-D2FF-4AF6-86C4-B76CA47429F5")] GoGlobal_Rodzaj_przesyłki_27C07CE2 = 117,
        [StringValue("Serwis2B8A29CD-2C26-4D9A-9730-996EFC055AAE")] GoGlobal_Serwis_2B8A29CD = 128,
        [StringValue("TypC8CBA076-BB9F-4C20-BDA2-CC705F7A8B5A")] GoGlobal_Typ_C8CBA076 = 139,
        [StringValue("Waga38207402-C76F-4B6F-8055-0C9422F1DB83")] GoGlobal_Waga_38207402 = 150,

        /// <summary>
        /// The group from 161 to 210 repeats labels heavily (seven "Długość", seven "Szerokość",
        /// seven "Waga", and more), with the Subparcel marker only on some. The separator between
        /// label and hex also varies inside this group: none, an underscore, or a space, as the
        /// next members show.
        /// </summary>
        [StringValue("Długość2DC3F2CF-579C-4842-810C-F8CF5022E1AC")] Inpost_Długość_Subparcel_2DC3F2CF = 161,
        [StringValue("Długość696FCE84-ECFA-4872-A69C-BC3C684C3027")] Inpost_Długość_696FCE84 = 162,
        [StringValue("Długość364DABAF-B6F0-4B87-A9F8-C0F263DE301E")] Inpost_Długość_364DABAF = 163,
        [StringValue("DługośćC67532CB-9D98-4989-A09F-2BA915FB67C9")] Inpost_Długość_C67532CB = 164,
        [StringValue("Długość0535F8DE-EABC-4C7A-83C1-2F73B340BD77")] Inpost_Długość_0535F8DE = 165,
        [StringValue("Długość2C49A2DE-7DB1-467D-B084-1C3D48368A6B")] Inpost_Długość_2C49A2DE = 166,
        [StringValue("DługośćA95E310D-5BF8-4306-B7CD-572F616E07FD")] Inpost_Długość_Subparcel_A95E310D = 167,
        /// <summary>
        /// The attribute text joins label and hex with an underscore ("…sobotę_AB0E…"), while the
        /// two "Dostawa w sobotę" members after it have none. The member name cannot show this
        /// difference, because it uses an underscore before the fragment either way.
        /// </summary>
        [StringValue("Dostawa w sobotę_AB0ECE37-6EA7-456D-8C10-A6294F1441D7")] Inpost_Dostawa_w_sobotę_AB0ECE37 = 168,
        [StringValue("Dostawa w sobotęADEFCB37-CB41-418A-85F4-2EECFE249D51")] Inpost_Dostawa_w_sobotę_ADEFCB37 = 169,
        [StringValue("Dostawa w sobotęB0D096FE-B69C-46A5-B187-6EB99EF9D4BB")] Inpost_Dostawa_w_sobotę_B0D096FE = 170,
        [StringValue("GabarytE14E8DDB-B32B-4F37-B6A1-97DE6FAF571E")] Inpost_Gabaryt_Subparcel_E14E8DDB = 171,
        /// <summary>
        /// Underscore separator again, as at 168. The Subparcel member at 173 uses it too, while
        /// the third "Niestandardowa" member at 174 has no separator.
        /// </summary>
        [StringValue("Niestandardowa_32E445C7-89EC-4BBF-BED4-C1DE76A8F790")] Inpost_Niestandardowa_32E445C7 = 172,
        [StringValue("Niestandardowa_7E5F813F-CF0E-4109-87DF-643641F03FD1")] Inpost_Niestandardowa_Subparcel_7E5F813F = 173,
        [StringValue("NiestandardowaB022684B-6496-4324-A855-549032E8D2C3")] Inpost_Niestandardowa_B022684B = 174,
        [StringValue("Rodzaj266037CC-0399-4914-A8D4-09B83E37983B")] Inpost_Rodzaj_Subparcel_266037CC = 175,
        [StringValue("RodzajDD7DEE3F-EA29-4C5B-B1EB-5F579775F038")] Inpost_Rodzaj_DD7DEE3F = 176,
        /// <summary>
        /// The label is upper case, "RODZAJ", while the other five "Rodzaj" members use mixed case.
        /// The name keeps mixed case, so the name's letter case does not tell you the attribute's.
        /// </summary>
        [StringValue("RODZAJ1C268439-7D02-4823-8FA6-0179E26B3EF5")] Inpost_Rodzaj_1C268439 = 177,
        /// <summary>
        /// A space separates label and hex here, but unlike values 21, 57 and 105, the name has
        /// only a single underscore before the fragment. A double underscore in a name therefore
        /// does not reliably show a space in the text.
        /// </summary>
        [StringValue("Rodzaj 9511E16D-6398-4569-A596-6842AEDCFD6F")] Inpost_Rodzaj_9511E16D = 178,
        [StringValue("RodzajEDA13C79-F4DC-4F4F-BA2B-50B8ED9E6BE4")] Inpost_Rodzaj_EDA13C79 = 179,
        [StringValue("RodzajDFEBBDE3-AD16-446E-803A-248325677BC1")] Inpost_Rodzaj_DFEBBDE3 = 180,
        /// <summary>
        /// The "Serwis Email" and "Serwis SMS" members use three separator styles across 181 to
        /// 186: an underscore here and at 186, and none on the others. Each attribute text must be
        /// kept character for character.
        /// </summary>
        [StringValue("Serwis Email_72ED3786-6D22-472A-B119-6529B8CDF359")] Inpost_Serwis_Email_72ED3786 = 181,
        [StringValue("Serwis EmailBA9D6E8E-9BC6-454B-AD11-882999A19217")] Inpost_Serwis_Email_BA9D6E8E = 182,
        [StringValue("Serwis EmailDC2B7096-FB9B-43A1-B8CB-DA97FC03380A")] Inpost_Serwis_Email_DC2B7096 = 183,
        [StringValue("Serwis SMS28BD0E5A-50AD-4F6C-91D8-DF83DDC71134")] Inpost_Serwis_SMS_28BD0E5A = 184,
        [StringValue("Serwis SMS1C8873CF-B1B8-4F98-90D5-8D352B950B11")] Inpost_Serwis_SMS_1C8873CF = 185,
        [StringValue("Serwis SMS_02DE2C78-CE84-4912-90BE-3C14A88E5321")] Inpost_Serwis_SMS_02DE2C78 = 186,
        [StringValue("Szerokość6BF7A703-C89B-4D32-BA2C-EE47652AEC2E")] Inpost_Szerokość_Subparcel_6BF7A703 = 187,
        [StringValue("Szerokość28090DA9-2F37-44E6-9C1D-51C6C6EDCD5B")] Inpost_Szerokość_28090DA9 = 188,
        [StringValue("Szerokość53AB0A16-C476-4F5F-A64C-77F972E8D004")] Inpost_Szerokość_53AB0A16 = 189,
        [StringValue("SzerokośćE5716FDD-96CB-4525-82B3-D6E813C5F961")] Inpost_Szerokość_E5716FDD = 190,
        [StringValue("Szerokość91FC7436-3D7E-47DB-9D6A-68629EAC948E")] Inpost_Szerokość_91FC7436 = 191,
        [StringValue("Szerokość76018487-EBFF-42A0-A443-D7E624D1F154")] Inpost_Szerokość_Subparcel_76018487 = 192,
        [StringValue("SzerokośćBCBD6352-18D9-46E5-8D1D-84960BB0E21A")] Inpost_Szerokość_BCBD6352 = 193,
        [StringValue("Waga7DC0A538-7473-49E4-8362-C31081667D75")] Inpost_Waga_7DC0A538 = 194,
        [StringValue("Waga6A03EBE6-CBAF-4D54-A949-1E5B2D1EAB7B")] Inpost_Waga_Subparcel_6A03EBE6 = 195,
        [StringValue("WagaE8F93012-4894-496B-BC39-1F4421FB592E")] Inpost_Waga_E8F93012 = 196,
        [StringValue("WagaB8AEB968-2B3E-405B-85CC-E08CFB678065")] Inpost_Waga_B8AEB968 = 197,
        [StringValue("Waga3A0E0E49-D83B-4FA8-B2E2-AB7168B53DBC")] Inpost_Waga_3A0E0E49 = 198,
        [StringValue("Waga937135B4-A22A-4CE4-BA41-4CFFCD1D8C9E")] Inpost_Waga_937135B4 = 199,
        [StringValue("Waga5097F4A7-6D3B-4F06-A85E-001F741F9400")] Inpost_Waga_Subparcel_5097F4A7 = 200,
        [StringValue("WysokośćBBEEF60B-7E99-44CD-9BAC-E37988A60A69")] Inpost_Wysokość_BBEEF60B = 201,
        [StringValue("WysokośćD30DE18E-8685-436E-854D-53545FAA5338")] Inpost_Wysokość_D30DE18E = 202,
        [StringValue("Wysokość67406E28-948A-4205-9671-F3B25D4E6E3C")] Inpost_Wysokość_67406E28 = 203,
        [StringValue("Wysokość4E4C6F62-4279-4B82-AF7B-CA855ABF3591")] Inpost_Wysokość_4E4C6F62 = 204,
        [StringValue("WysokośćED2DBCCE-FE15-4BA4-8C35-6B7B5D23BB70")] Inpost_Wysokość_Subparcel_ED2DBCCE = 205,
        [StringValue("WysokośćADE411B1-401B-4845-AE34-C4B2D9DC3410")] Inpost_Wysokość_Subparcel_ADE411B1 = 206,
        [StringValue("Wysokość5235B460-E935-47A0-93C3-25EDB1EF970B")] Inpost_Wysokość_5235B460 = 207,
        [StringValue("Zwrot dokumentówB5B420D5-68F4-48E7-8A89-61EB98711CA3")] Inpost_Zwrot_dokumentów_B5B420D5 = 208,
        [StringValue("Zwrot dokumentów277779AA-A2FA-4B82-9333-93B6DCCBDD80")] Inpost_Zwrot_dokumentów_277779AA = 209,
        /// <summary>
        /// The only "Gabaryt" member of this group carries the Subparcel marker, and it has no
        /// unmarked counterpart in the group.
        /// </summary>
        [StringValue("Zwrot dokumentów_8B2836FB-AE10-4259-B78C-1A25936B9901")] Inpost_Zwrot_dokumentów_8B2836FB = 210,

        /// <summary>
        /// The group from 211 to 232 mixes lower-case, upper-case and mixed-case labels ("adl",
        /// "ADZ", "b2c", "ILOSC" beside "Ilość"). The name keeps each label's case as written, so
        /// names that differ only in letter case stand for different members.
        /// </summary>
        [StringValue("adl5945143C-C2FD-494E-A5B4-ECDC8FF74594")] Kex_adl_5945143C = 211,
        [StringValue("ADZ08F9CBBB-46A5-4786-8E88-3639AEC03339")] Kex_ADZ_08F9CBBB = 212,
        [StringValue("APZ34760860-D890-416D-8E53-10809FC0CB7E")] Kex_APZ_34760860 = 213,
        [StringValue("AVI8EFEEAD2-DCC3-4F41-B549-6BC45EEED2E4")] Kex_AVI_8EFEEAD2 = 214,
        [StringValue("AVI712F59AA-26E4-4D69-AA61-84FC91E21C2C")] Kex_AVI_712F59AA = 215,
        [StringValue("b2c20634946-A21B-4949-86AF-0C0D175D4016")] Kex_b2c_20634946 = 216,
        [StringValue("Długość5EE67C5D-1EC7-47B2-88D9-41C759262F0C")] Kex_Długość_5EE67C5D = 217,
        [StringValue("DON6770D546-DCC9-4952-9EDD-F3D3B6F2B1E3")] Kex_DON_6770D546 = 218,
        [StringValue("EMA2EE52614-A7E0-48A0-8686-076144185361")] Kex_EMA_2EE52614 = 219,
        [StringValue("GAR5A532F04-97A3-4D21-B8F9-9A1239A5BD16")] Kex_GAR_5A532F04 = 220,
        [StringValue("ILOSCD3ACCD54-6132-4DC2-9741-692C75DD35DF")] Kex_ILOSC_D3ACCD54 = 221,
        [StringValue("Ilość4E246BF5-D907-41A2-AF88-48E15BABCB77")] Kex_Ilość_4E246BF5 = 222,
        [StringValue("Objętość04FD7FA5-519F-4182-8445-4B22928B7A4A")] Kex_Objętość_04FD7FA5 = 223,
        [StringValue("OpisB5E077CA-62E1-44BA-9969-52209C87EA99")] Kex_Opis_B5E077CA = 224,
        [StringValue("PALETAA8B7ECEC-6486-4818-993B-2C86816C9847")] Kex_PALETA_A8B7ECEC = 225,
        [StringValue("SAT9A6730EA-9A03-43ED-89E0-31FDEECFFE07")] Kex_SAT_9A6730EA = 226,
        [StringValue("SMSB6234D1D-C3EF-4228-A5A1-2E35EF7496E8")] Kex_SMS_B6234D1D = 227,
        [StringValue("SMSC508C3AB-9696-45D2-B257-411BF67CC697")] Kex_SMS_C508C3AB = 228,
        [StringValue("Szeroość0500D477-6BB0-4F8B-ACD7-1766A60F7AA4")] Kex_Szeroość_0500D477 = 229,
        /// <summary>
        /// The labels of 230 and 231 differ only in the case of the first letter ("Waga" and
        /// "waga"), and their hex suffixes differ too. A case-insensitive comparison of the label
        /// part alone would treat them as one.
        /// </summary>
        [StringValue("WagaD265E0CD-8F03-4FC7-BAF2-C13EAEDF3965")] Kex_Waga_D265E0CD = 230,
        [StringValue("waga2C1C7D58-673C-4267-9F10-73E94C074D21")] Kex_waga_2C1C7D58 = 231,
        [StringValue("Wysokość05BDE6BF-0448-4AD3-A284-333A05DE66D4")] Kex_Wysokość_05BDE6BF = 232,

        /// <summary>
        /// This group covers 233 to 236. The next used value is 239, so 237 and 238 are unassigned.
        /// </summary>
        [StringValue("Kod miejsca przeznaczenia07B394C7-D840-4C06-860C-68C31697C8F9")] Paczka_w_Ruchu_Kod_miejsca_przeznaczenia_07B394C7 = 233,
        [StringValue("Kod miejsca przeznaczenia75FFB861-0D91-426E-B87E-7E21A56A7B56")] Paczka_w_Ruchu_Kod_miejsca_przeznaczenia_75FFB861 = 234,
        [StringValue("Mini paczka06D189E5-43F0-450C-B9B4-E4A62F2849D5")] Paczka_w_Ruchu_Mini_paczka_06D189E5 = 235,
        [StringValue("Mini paczka09B0C292-67DF-4BFB-A9D2-653E95502F9B")] Paczka_w_Ruchu_Mini_paczka_09B0C292 = 236,

        /// <summary>
        /// The largest group starts at 239. Most of it runs to 336, but two more members appear
        /// later at 348 and 349, and one member has 350. Labels repeat up to fourteen times ("Masa
        /// - gram"), so here more than anywhere the hex suffix carries the identity.
        /// </summary>
        [StringValue("Adres e-mailFCC57A5A-267E-474A-93C8-DA20480BFEC6")] Poczta_Polska_Adres_e_mail_FCC57A5A = 239,
        [StringValue("Adres e-mail05C69D47-30B9-4311-BB7E-AAFEA217EFB2")] Poczta_Polska_Adres_e_mail_05C69D47 = 240,
        [StringValue("Adres e-mail5108FCAE-5FE8-4ABE-8575-CD913F2ABDAA")] Poczta_Polska_Adres_e_mail_5108FCAE = 241,
        /// <summary>
        /// The "Kraj" member breaks the alphabetical order of labels used around it. Order in the
        /// file has no effect on values, which are all explicit.
        /// </summary>
        [StringValue("Kraj3D9EF6F3-A045-44B2-96C4-59D7BC192323")] Poczta_Polska_Kraj_3D9EF6F3 = 242,
        [StringValue("Data załadunku0A56A0EE-1749-49B4-AEF0-42392BDB35EB")] Poczta_Polska_Data_załadunku_0A56A0EE = 243,
        [StringValue("Dla ociemniałych1EF2CBEC-2317-46C9-956B-33ED83DCB54E")] Poczta_Polska_Dla_ociemniałych_1EF2CBEC = 244,
        [StringValue("Dla ociemniałych906AD073-E90C-45CE-984F-58AF2342F223")] Poczta_Polska_Dla_ociemniałych_906AD073 = 245,
        [StringValue("Dla ociemniałychFE28E9C3-C8CA-4BFB-882D-97A207D0D26C")] Poczta_Polska_Dla_ociemniałych_FE28E9C3 = 246,
        [StringValue("Dla ociemniałych7352202D-C256-4682-A46D-5AEE6456AFC9")] Poczta_Polska_Dla_ociemniałych_7352202D = 247,
        [StringValue("Długość352EF9D5-1A7C-42B6-9BAE-60203AFEBBC4")] Poczta_Polska_Długość_352EF9D5 = 248,
        [StringValue("Do rąk własnych6B0553CD-D19B-42D4-B63B-587FBCBD88E3")] Poczta_Polska_Do_rąk_własnych_6B0553CD = 249,
        [StringValue("Do rąk własnych409854A2-0F58-4EFA-889D-02CF31223451")] Poczta_Polska_Do_rąk_własnych_409854A2 = 250,
        [StringValue("Egzemplarz biblioteczny94E99AAF-E4AD-4140-A169-E24CADD3ABF5")] Poczta_Polska_Egzemplarz_biblioteczny_94E99AAF = 251,
        [StringValue("Egzemplarz biblioteczny5BEEE243-BD39-453A-9B3F-29E066488F12")] Poczta_Polska_Egzemplarz_biblioteczny_5BEEE243 = 252,
        [StringValue("Egzemplarz biblioteczny385E6593-B090-4CE1-9F53-A8050BD1C0AD")] Poczta_Polska_Egzemplarz_biblioteczny_385E6593 = 253,
        /// <summary>
        /// This member's value is 350, which the member with the "Typ…Serwis" name further down
        /// also uses. The two are equal as enum values, so (CourierParameterCode)350 matches both
        /// in a switch or comparison. Enum.GetName and ToString return only one of the two names,
        /// and which one is not defined.
        /// </summary>
        [StringValue("Egzemplarz biblioteczny5474DDD6-3D21-4928-87F0-BF9248DE6B4E")] Poczta_Polska_Egzemplarz_biblioteczny_5474DDD6 = 350,
        /// <summary>
        /// After 350 the numbering drops back to 254 and continues upward, so the values in this
        /// group are not in the order of the lines.
        /// </summary>
        [StringValue("Gabaryt176724DC-465D-4598-9986-7E2B56A9257B")] Poczta_Polska_Gabaryt_176724DC = 254,
        [StringValue("Gabaryt2A5D8D47-DEC5-4676-ADA1-20F4F063B58B")] Poczta_Polska_Gabaryt_2A5D8D47 = 255,
        [StringValue("GabarytB6C632C0-626E-4ACB-A0D9-BEC919967387")] Poczta_Polska_Gabaryt_B6C632C0 = 256,
        [StringValue("Gabaryt089FE333-91A1-4596-8812-47FAAA4CFC99")] Poczta_Polska_Gabaryt_089FE333 = 257,
        [StringValue("Gabaryt6E50B96E-0CAA-49C1-A986-F0AF3A142312")] Poczta_Polska_Gabaryt_6E50B96E = 258,
        [StringValue("Gabaryt4A7582EF-B0B8-4B1B-9DDE-50B90B9DC38B")] Poczta_Polska_Gabaryt_4A7582EF = 259,
        [StringValue("GabarytA4F0ACCA-517E-46F7-A02A-21C4B46847CA")] Poczta_Polska_Gabaryt_A4F0ACCA = 260,
        [StringValue("Gabaryt911EDB7F-577F-4DA7-B85A-C81A48FBDF32")] Poczta_Polska_Gabaryt_911EDB7F = 261,
        [StringValue("GabarytF4B6990C-E5CF-4D65-80E7-C0165B779D10")] Poczta_Polska_Gabaryt_F4B6990C = 262,
        [StringValue("Gabaryt22F9FC31-C19A-4C12-81DF-CA46059F7FC4")] Poczta_Polska_Gabaryt_22F9FC31 = 263,
        /// <summary>
        /// The only Subparcel member among eleven "Gabaryt" members here. The other ten names carry
        /// no marker, though their labels are identical to this one.
        /// </summary>
        [StringValue("GabarytF678190C-A9AB-4A13-9356-CAB6E9C8E2C6")] Poczta_Polska_Gabaryt_Subparcel_F678190C = 264,
        [StringValue("Ilość potwierdzeń odbioru778C7806-1027-4D19-8123-785C33E58CF4")] Poczta_Polska_Ilość_potwierdzeń_odbioru_778C7806 = 265,
        [StringValue("Ilość potwierdzeń odbioruE5033EF2-3A0E-4EE2-A1A8-2BA44154333C")] Poczta_Polska_Ilość_potwierdzeń_odbioru_E5033EF2 = 266,
        [StringValue("Ilość potwierdzeń odbioru8F9967B8-319F-48F3-921A-F7A1C9A8E4C6")] Poczta_Polska_Ilość_potwierdzeń_odbioru_8F9967B8 = 267,
        [StringValue("Ilość potwierdzeń odbioru55114418-4FCE-4FB7-9D99-A13D2FA3069D")] Poczta_Polska_Ilość_potwierdzeń_odbioru_55114418 = 268,
        [StringValue("KategoriaE0659770-673A-41F5-AB66-4A22C0EFB7EB")] Poczta_Polska_Kategoria_E0659770 = 269,
        [StringValue("KategoriaE15C3FE7-77D0-4FDF-AFD0-D14D23E14E53")] Poczta_Polska_Kategoria_E15C3FE7 = 270,
        [StringValue("Kategoria04FE1600-2762-4747-9199-4CB4C6B1EFB4")] Poczta_Polska_Kategoria_04FE1600 = 271,
        [StringValue("Kategoria23E3B5EE-4904-4113-807B-841A2B61DCCF")] Poczta_Polska_Kategoria_23E3B5EE = 272,
        [StringValue("KategoriaD4500D26-6ADF-427B-8B6C-3EED6DA6308A")] Poczta_Polska_Kategoria_D4500D26 = 273,
        [StringValue("Kategoria5B777130-3B93-4F92-9EF4-1E1F6FB5754E")] Poczta_Polska_Kategoria_5B777130 = 274,
        [StringValue("KategoriaF67BCEA5-E13F-4810-9C59-C57B68D42852")] Poczta_Polska_Kategoria_F67BCEA5 = 275,
        [StringValue("Kategoria0AEA976D-3C21-4FCB-AE62-E86930DBCE32")] Poczta_Polska_Kategoria_0AEA976D = 276,
        [StringValue("KategoriaBCE6BD06-2850-4C0F-8B9A-AD84294672BF")] Poczta_Polska_Kategoria_BCE6BD06 = 277,
        [StringValue("MasaAF50B873-184D-4243-A966-BFA16D6B97B2")] Poczta_Polska_Masa_AF50B873 = 278,
        [StringValue("Masa0F6B4FCF-3C06-4998-92C8-4ECACB7E8C5B")] Poczta_Polska_Masa_0F6B4FCF = 279,
        [StringValue("Masa784FAC53-7021-4FCE-BCD7-F3EE63C1DA1A")] Poczta_Polska_Masa_784FAC53 = 280,
        /// <summary>
        /// The label "Masa - gram" holds a dash and spaces, and the name turns " - " into three
        /// underscores. The same " - " inside the text can confuse any split of the label from the
        /// hex made at the first dash.
        /// </summary>
        [StringValue("Masa - gramEE0A54B7-8C1B-4572-B040-E88E65A6DDF7")] Poczta_Polska_Masa___gram_EE0A54B7 = 281,
        [StringValue("Masa - gramA62D3E75-D259-410D-8416-272FA52668FE")] Poczta_Polska_Masa___gram_A62D3E75 = 282,
        /// <summary>
        /// With the space before the hex, the name ends in a double underscore before 5DB4D36A, as
        /// with the other spaced members except 178 and 324.
        /// </summary>
        [StringValue("Masa - gram 5DB4D36A-B0C0-4786-9E70-4466CE5056FA")] Poczta_Polska_Masa___gram__5DB4D36A = 283,
        [StringValue("Masa - gramFA231F0F-43C5-43AC-B55F-DBA54949DB72")] Poczta_Polska_Masa___gram_FA231F0F = 284,
        [StringValue("Masa - gramF6C1722C-FC09-404B-890F-4301B18942F3")] Poczta_Polska_Masa___gram_F6C1722C = 285,
        [StringValue("Masa - gram33DCA88B-BEB8-40B8-92C5-D83A1F87E73D")] Poczta_Polska_Masa___gram_33DCA88B = 286,
        [StringValue("Masa - gramDFC38BCF-936E-415A-9E0F-C7C6F911AC2A")] Poczta_Polska_Masa___gram_DFC38BCF = 287,
        [StringValue("Masa - gramB0E82D4E-53E6-4AE8-9BF4-9D4CE461194D")] Poczta_Polska_Masa___gram_B0E82D4E = 288,
        /// <summary>
        /// The one Subparcel member among the "Masa - gram" labels. Its neighbours at 288 and 290
        /// have the same label text.
        /// </summary>
        [StringValue("Masa - gramF4C23DF5-B96A-4F20-A772-9765B5DB7D9B")] Poczta_Polska_Masa___gram_Subparcel_F4C23DF5 = 289,
        [StringValue("Masa - gramC78BB54C-2098-4D8B-9231-B0D2FA0474F9")] Poczta_Polska_Masa___gram_C78BB54C = 290,
        [StringValue("Masa - gram5676E961-F40D-4EFE-81E5-559757D5829D")] Poczta_Polska_Masa___gram_5676E961 = 291,
        [StringValue("Masa - gram935BDF71-63AE-486B-9259-CC98611D304A")] Poczta_Polska_Masa___gram_935BDF71 = 292,
        [StringValue("Masa - gramB450769F-C4FD-4910-8392-36F0C02FF715")] Poczta_Polska_Masa___gram_B450769F = 293,
        [StringValue("Masa - gram49706113-8118-4258-B79F-26C6FF08BE77")] Poczta_Polska_Masa___gram_49706113 = 294,
        [StringValue("Masa - gram66DE5586-E55A-41C9-931E-7A301346B6AF")] Poczta_Polska_Masa___gram_66DE5586 = 295,
        [StringValue("Masa - gram82A46625-7515-48D1-A1B7-6B35EB24A076")] Poczta_Polska_Masa___gram_82A46625 = 296,
        [StringValue("Number of pallets returned57CCB1FA-A01F-4714-B876-315BDE1D5F5A")] Poczta_Polska_Number_of_pallets_returned_57CCB1FA = 297,
        [StringValue("Oczekiwana godzina doręczenia340F76C1-7E9C-4F2E-8EE0-445A3E31AD07")] Poczta_Polska_Oczekiwana_godzina_doręczenia_340F76C1 = 298,
        [StringValue("Oczekiwany termin doręczenia09F2390F-22F7-42F2-9128-3A8FCB97A2DE")] Poczta_Polska_Oczekiwany_termin_doręczenia_09F2390F = 299,
        [StringValue("Odbiorca płaci za przesyłkę5935190F-AF3B-4C8A-82A4-B08ADE3A02D6")] Poczta_Polska_Odbiorca_płaci_za_przesyłkę_5935190F = 300,
        [StringValue("Odbiorca płaci za przesyłkę5A4E28C6-938D-4904-912E-FF0AB1293B2C")] Poczta_Polska_Odbiorca_płaci_za_przesyłkę_5A4E28C6 = 301,
        [StringValue("Ostrożnie1766AF62-85D5-46A7-99E1-43DF5EF39E52")] Poczta_Polska_Ostrożnie_1766AF62 = 302,
        [StringValue("OstrożnieD35F26D4-762F-4384-A9BB-94A74C459DC0")] Poczta_Polska_Ostrożnie_D35F26D4 = 303,
        [StringValue("Ostrożnie9917FE29-E635-4DEB-813D-A9B8222A7F9E")] Poczta_Polska_Ostrożnie_9917FE29 = 304,
        /// <summary>
        /// A space before the hex, shown as a double underscore in the name. The other four
        /// "Ostrożnie" members (302 to 304 and 306) have none.
        /// </summary>
        [StringValue("Ostrożnie 7AF6C1E6-1A59-4C01-8071-B96B6E44D662")] Poczta_Polska_Ostrożnie__7AF6C1E6 = 305,
        [StringValue("Ostrożnie6E5FDEB2-FEAB-40EF-9BFD-C322DB627A33")] Poczta_Polska_Ostrożnie_6E5FDEB2 = 306,
        [StringValue("PackageF03E930E-D111-4B88-A12B-9F81A7B6C6A7")] Poczta_Polska_Package_F03E930E = 307,
        [StringValue("Potwierdzenie doręczenia3D35C134-A524-43A3-8F2C-28BEC535DF7B")] Poczta_Polska_Potwierdzenie_doręczenia_3D35C134 = 308,
        [StringValue("Potwierdzenie doręczeniaDF69A48D-6BFA-4411-87CC-1CF72D16CDFE")] Poczta_Polska_Potwierdzenie_doręczenia_DF69A48D = 309,
        [StringValue("Potwierdzenie doręczenia318C3023-D4DD-4268-9583-7911FC661606")] Poczta_Polska_Potwierdzenie_doręczenia_318C3023 = 310,
        [StringValue("Powiadomienie odbiorcyA518E94C-A7E7-4407-8BE2-AC763B8B5B01")] Poczta_Polska_Powiadomienie_odbiorcy_A518E94C = 311,
        [StringValue("Punkt odbioruEB9A9D63-1B0D-4D28-A8F8-60DDCCF2DCC1")] Poczta_Polska_Punkt_odbioru_EB9A9D63 = 312,
        [StringValue("Punkt odbioru8FFD71BB-BCB4-41CE-839F-D35FB0720161")] Poczta_Polska_Punkt_odbioru_8FFD71BB = 313,
        [StringValue("Sender notyfication16F00EB5-FDE5-4BE2-B493-E90FD92A477B")] Poczta_Polska_Sender_notyfication_16F00EB5 = 314,
        [StringValue("SposóbZwrotu81E83814-3704-4E2F-B170-564F7B393D67")] Poczta_Polska_SposóbZwrotu_81E83814 = 315,
        [StringValue("Sprawdzenie zawartości przez odbiorcę83939585-DBE7-42E3-9E2D-8A638FF9AE5C")] Poczta_Polska_Sprawdzenie_zawartości_przez_odbiorcę_83939585 = 316,
        [StringValue("Sprawdzenie zawartości przez odbiorcę56875EED-068A-4199-90A1-EC8479DB3933")] Poczta_Polska_Sprawdzenie_zawartości_przez_odbiorcę_56875EED = 317,
        [StringValue("Szerokość509AD226-9599-44D2-B9E9-B0718179A8FA")] Poczta_Polska_Szerokość_509AD226 = 318,
        [StringValue("TerminFF52E36F-FA04-43FD-9976-C965380F2D21")] Poczta_Polska_Termin_FF52E36F = 319,
        [StringValue("Termin27B6AEC1-9ED2-4635-A313-48AE855B384E")] Poczta_Polska_Termin_27B6AEC1 = 320,
        [StringValue("Treat like abandoned18EF20EF-6E6B-4C2B-B110-30BC70373AAE")] Poczta_Polska_Treat_like_abandoned_18EF20EF = 321,
        [StringValue("Treść8366DAA7-0C65-4DFA-8AED-47502C3BEFFA")] Poczta_Polska_Treść_8366DAA7 = 322,
        [StringValue("Treść96A4F947-820E-40F2-8414-E584E2B614F9")] Poczta_Polska_Treść_96A4F947 = 323,
        /// <summary>
        /// A space before the hex, yet the name has a single underscore, the same as at 178. The
        /// name cannot be used to rebuild the attribute text exactly.
        /// </summary>
        [StringValue("Treść 332AA5A8-A13C-4E61-B44F-1F22A08983EB")] Poczta_Polska_Treść_332AA5A8 = 324,
        [StringValue("Treść5A1CC6AC-A2D1-4B2F-8D32-2D4AD5FB4693")] Poczta_Polska_Treść_5A1CC6AC = 325,
        [StringValue("W sobotęFB135D0D-DAAA-4B63-85E0-F9143C6BCF53")] Poczta_Polska_W_sobotę_FB135D0D = 326,
        [StringValue("WysokośćCDA77ADA-3412-43AE-8D31-17CC6BFDC9B2")] Poczta_Polska_Wysokość_CDA77ADA = 327,
        [StringValue("ZalaczonaFV85271CA8-6E66-4EDC-B9CD-42B6CB29B717")] Poczta_Polska_ZalaczonaFV_85271CA8 = 328,
        [StringValue("ZalaczoneInne82A7C0CB-AE7F-4FF0-9308-80E4591E31DB")] Poczta_Polska_ZalaczoneInne_82A7C0CB = 329,
        [StringValue("ZalaczonyWZ4C3DDEF7-CBB9-476F-A77E-0037F75A350B")] Poczta_Polska_ZalaczonyWZ_4C3DDEF7 = 330,
        [StringValue("Zawartość - typ5C07FFB8-C063-45AB-ACFE-2B5E6E6549A7")] Poczta_Polska_Zawartość___typ_5C07FFB8 = 331,
        [StringValue("Zawartość - typ5E4D4AC9-E145-4DF5-AE0D-653153972FD6")] Poczta_Polska_Zawartość___typ_5E4D4AC9 = 332,
        [StringValue("ZwracanaFV0F8FB1A9-275D-45B7-8DBE-C77408695B59")] Poczta_Polska_ZwracanaFV_0F8FB1A9 = 333,
        [StringValue("ZwracanyWZ071B92E8-0709-436F-BCCB-125FE3508265")] Poczta_Polska_ZwracanyWZ_071B92E8 = 334,
        [StringValue("Zwrot dokumentów5AF40D59-A495-4225-90FF-E809E9E0DF11")] Poczta_Polska_Zwrot_dokumentów_5AF40D59 = 335,
        [StringValue("Zwrot dokumentówD7A8275B-C616-4ABE-98ED-F767CF9FD2FF")] Poczta_Polska_Zwrot_dokumentów_D7A8275B = 336,

        /// <summary>
        /// The group from 337 to 347 pairs each label, like the first group. It skips 341: the
        /// values go 340 and then 342.
        /// </summary>
        [StringValue("Głębokość paczkiE9B3C6D4-1C1F-4114-895B-C8689C6122F6")] Swiat_Przesylek_Głębokość_paczki_E9B3C6D4 = 337,
        [StringValue("Głębokość paczki29FB655F-D978-4491-AEFC-1A436D929D52")] Swiat_Przesylek_Głębokość_paczki_29FB655F = 338,
        [StringValue("Szerokość paczkiDE3C1CB1-4281-457A-BCFD-3AB3DCDCBBDC")] Swiat_Przesylek_Szerokość_paczki_DE3C1CB1 = 339,
        [StringValue("Szerokość paczki69D77CF8-72C4-4E9C-92D3-5E5CDA243530")] Swiat_Przesylek_Szerokość_paczki_69D77CF8 = 340,
        /// <summary>
        /// The value 341 is unassigned, so the numbering jumps from 340 to 342 here.
        /// </summary>
        [StringValue("Waga paczki3F6F6E67-CFA9-47D5-ABA4-8EC4B637EC75")] Swiat_Przesylek_Waga_paczki_3F6F6E67 = 342,
        [StringValue("Waga paczki8DE8DAF8-492E-4F08-B0BB-CDFA501B9BBF")] Swiat_Przesylek_Waga_paczki_8DE8DAF8 = 343,
        [StringValue("Wartość paczki4A470A25-2B3D-4BA3-B38C-6EF2E55E9928")] Swiat_Przesylek_Wartość_paczki_4A470A25 = 344,
        [StringValue("Wartość paczki4AF2997A-2E1C-48A3-80C6-AC88383728AB")] Swiat_Przesylek_Wartość_paczki_4AF2997A = 345,
        [StringValue("Wysokość27A4E9E9-2FCD-49BF-A9E8-60782CE8B6AF")] Swiat_Przesylek_Wysokość_27A4E9E9 = 346,
        [StringValue("Wysokość7413820D-7B19-48CD-BB95-C933E37F44CF")] Swiat_Przesylek_Wysokość_7413820D = 347,

        /// <summary>
        /// These two members carry the long group's prefix but sit apart from it, with values 348
        /// and 349 continuing the overall count. You can't infer a member's value from the group it
        /// seems to belong to.
        /// </summary>
        [StringValue("Ilość potwierdzeń odbioru42DF0EFA-D382-4C75-99EF-46ABCF552120")] Poczta_Polska_Ilość_potwierdzeń_odbioru_42DF0EFA = 348,
        [StringValue("Gabaryt3E8B885E-2AAC-45B5-8962-69D88923248C")] Poczta_Polska_Gabaryt_3E8B885E = 349,

        /// <summary>
        /// The value 350 is also used by the "Egzemplarz biblioteczny" member with suffix 5474DDD6,
        /// so the two are equal as enum values. Conversions from the number give back one name
        /// only. The member at 351 is unique.
        /// </summary>
        [StringValue("Typ93BCF665-E231-42ED-9A03-E72677E0651C")] DHL_Typ_93BCF665_Serwis = 350,
        [StringValue("TypD0B9F6F8-1632-4A80-92EB-78677D915C09")] DHL_Typ_D0B9F6F8_Serwis = 351,

        /// <summary>
        /// The prefix here has no underscores, while the group at 233 to 236 uses underscores
        /// inside its prefix. Splitting names at the first underscore puts these two members in a
        /// group of their own.
        /// </summary>
        [StringValue("RozmiarFDBACA0A-F713-4436-BBF7-A7F368CAB953")] PaczkaWRuchu_Rozmiar_FDBACA0A = 352,
        [StringValue("RozmiarB7B46040-0469-4213-8AC6-8663B1A537BC")] PaczkaWRuchu_Rozmiar_B7B46040 = 353,

        //DPD
        [StringValue("EtykietaZwrotna1a471908-e8b8-4c9c-8c3f-74cb675924c8")] DPD_EtykietaZwrotna_471908 = 354,

        //Poczta Polska Pocztex 2.0
        [StringValue("Format111AC669-17BC-4FAD-B346-295DF4B940B4")] Poczta_Polska_Pocztex_2_Format = 355,
        /// <summary>
        /// From 355 the names stop carrying any hex fragment, so only the attribute text holds the
        /// suffix. The labels no longer match the names closely either: the attribute has
        /// "Zawartość" but the name has "Zawartosc".
        /// </summary>
        [StringValue("ZawartośćBE021905-8732-4CBC-B64C-B52A9D14FB34")] Poczta_Polska_Pocztex_2_Zawartosc = 356,
        [StringValue("ZawartośćWlasna4B10657F-F688-4E5A-A98E-95C77F96F4AD")] Poczta_Polska_Pocztex_2_ZawartoscWlasna = 357,
        [StringValue("Obszar264B208A-B827-4875-B863-63B4EE1C331D")]Poczta_Polska_Pocztex_2_Obszar = 358,
        [StringValue("Oczekiwana_godzina_doreczenia73BFEF4F-9127-4722-AE70-388338D3B1D3")]Poczta_Polska_Pocztex_2_Oczekiwana_godzina_doreczenia = 359,
        [StringValue("ZwrotDokumentów69A5CF75-CD5C-4FF1-AC4D-D8F42E0B9867")]Poczta_Polska_Pocztex_2_ZwrotDokumentow = 360,
        [StringValue("Gabaryt50B1EFA2-3EFC-4BC2-A3A3-D1F869B14484")]Poczta_Polska_Pocztex_2_Gabaryt = 361,
        /// <summary>
        /// Unlike most members, the label repeats the full name prefix, and the name's tail
        /// 324KA323 is not taken from the attribute's hex, which begins 776C5BDB. The hex fragment
        /// in this name cannot be used to find the attribute text.
        /// </summary>
        [StringValue("Poczta_Polska_KopertaPocztex776C5BDB-A87D-42EE-AB50-54C7E56B851B")]Poczta_Polska_KopertaPocztex_324KA323 = 362,        

        //Alegro One
        [StringValue("collectionUponDelivery-A00545F4-158A-48AF-BEC7-863CE40059D1")]AlegroOne_collectionUponDelivery = 363,
        /// <summary>
        /// The group from 363 to 392 joins label and hex with a dash. Some labels end in digits
        /// ("guarantee0930", "sameDay1822"), so the text "guarantee0930-70123303-…" splits
        /// correctly at the first dash only because these labels hold no dash of their own.
        /// </summary>
        [StringValue("guarantee0930-70123303-688F-4E29-8CFB-5FE5C0556C69")]AlegroOne_guarantee0930 = 364,
        [StringValue("guaranteeNextDay-5AF13CD6-F3D8-4B04-B301-B3DAB123AB2B")] AlegroOne_guaranteeNextDay = 365,
        [StringValue("saturdayDelivery-2FF039E4-8A49-45E2-9A32-1EB47DBECB09")] AlegroOne_saturdayDelivery = 366,
        [StringValue("additionalHandling-84C6F51E-3334-4D3A-8485-264451CFE528")] AlegroOne_additionalHandling = 367,
        [StringValue("privateShipping-7CA81736-5952-410B-B093-A92C7935AB69")]AlegroOne_privateShipping = 368,
        [StringValue("sendingAtPoint-F556478D-F645-4411-8C9B-2A1B034F166C")] AlegroOne_sendingAtPoint = 369,
        [StringValue("personalDelivery-FC5F1833-1768-42CB-BBAA-C0758BE7AA89")] AlegroOne_personalDelivery = 370,
        [StringValue("returnOfDocuments-792F4922-AB19-4C09-BE78-C66BA5A76F3C")] AlegroOne_returnOfDocuments = 371,
        [StringValue("upsSaver-EF3D6A7B-1EC5-45BD-A62E-E80560411869")]AlegroOne_upsSaver = 372,
        [StringValue("fragile-70897F7F-644E-44E6-8081-AB40A2D01ADB")]AlegroOne_fragile = 373,
        [StringValue("valuableShipment-75F2B18C-1EB6-40ED-93F0-7EDC23274A14")]AlegroOne_valuableShipment = 374,
        [StringValue("pocztaKurier24-58671F71-CE18-4FA2-92D0-E6ED7460206F")]AlegroOne_pocztaKurier24 = 375,
        [StringValue("registeredCompanyLetter-FF75706D-BE22-4958-A245-8CD6852E6DD9")]AlegroOne_registeredCompanyLetter = 376,
        [StringValue("deliveryConfirmation-CE1E69AB-996D-4A19-902D-60110B3A141A")]AlegroOne_deliveryConfirmation = 377,
        [StringValue("guarantee1200-CBF850C1-BC22-4341-AD18-C97281062B8A")]AlegroOne_guarantee1200 = 378,
        [StringValue("sameDay1822-F5FCEBAA-3F94-481E-9FF8-EA71687AA38A")]AlegroOne_sameDay1822 = 379,
        [StringValue("nextDay1822-BFCF30F1-4CB8-445C-A45D-DD708D609F8E")]AlegroOne_nextDay1822 = 380,
        /// <summary>
        /// Values 381 to 386 carry an Item marker in the name, and 387 to 392 repeat the same six
        /// labels without it. As with the Subparcel members elsewhere, the marker exists only in
        /// the name, and the attribute texts differ only in their hex.
        /// </summary>
        [StringValue("Szerokość-47F2467F-C767-4F9D-8936-26DD512E6778")]AlegroOne_Item_Szerokość = 381,
        [StringValue("Wysokość-F1920AEF-4360-4269-A46E-B2FC95F31DC5")]AlegroOne_Item_Wysokość = 382,
        [StringValue("Głębokość-56FB3CFE-9B05-424B-BEC2-9D4904A30F63")]AlegroOne_Item_Głębokość = 383,
        [StringValue("Waga-BA83A537-8E83-4B30-B560-A738D1C37104")]AlegroOne_Item_Waga = 384,
        [StringValue("Tresc-E6BD4057-29A5-43A2-B68A-211168E8F4B4")]AlegroOne_Item_Tresc = 385,
        [StringValue("Typ-8431835A-51A5-4583-B663-AEA238959E8B")]AlegroOne_Item_Typ = 386,
        [StringValue("Szerokość-449B3CD8-0B3B-43D5-A15D-1FC6397D1D12")]AlegroOne_Szerokość = 387,
        [StringValue("Wysokość-3B1D5C7B-5F4B-49D8-98C7-6840D8BA1C1A")]AlegroOne_Wysokość = 388,
        [StringValue("Głębokość-6DB3026D-0566-409F-B077-95B0FDC9C93D")]AlegroOne_Głębokość = 389,
        [StringValue("Waga-85CC53D1-61F6-44FB-9089-E893CCFCF69D")]AlegroOne_Waga = 390,
        [StringValue("Tresc-FBDD6839-C2B1-4E73-93E7-4BF1D09D6FF7")]AlegroOne_Tresc = 391,
        [StringValue("Typ-2882DBAA-03CD-4628-B50D-2C1D755B746F")]AlegroOne_Typ = 392,

        //Olza
        [StringValue("Opis-8652D79B-39E8-4048-B0EF-7A7D0F51395B")]Olza_Opis = 393,
        /// <summary>
        /// The group from 393 to 396 mixes separators: the first two use a dash and the last two
        /// have none.
        /// </summary>
        [StringValue("Waga-4CDF19E9-1059-4C51-A74E-3E9A4120CC87")]Olza_Waga = 394,
        [StringValue("Ilość45D1DD50-8E16-4F03-8E10-1BB8E48774B2")]Olza_Ilość = 395,
        /// <summary>
        /// The label "Data nadania" is the same as on values 1 and 2, and this member's name ends
        /// in Data. The label is shared across groups, so only the full attribute text tells these
        /// three members apart.
        /// </summary>
        [StringValue("Data nadania611957CB-581B-4299-8EA1-201DC14A8E3B")]Olza_Data = 396,

        //WysyłamZAllegro
        [StringValue("Typ28bd130f-eef9-4f15-b3fe-adeb2ad45bc2")]WysyłamZAllegro_Typ = 397,
        /// <summary>
        /// The group from 397 to 407 writes its hex suffix in lower case, while most other groups
        /// use upper case. A case-sensitive comparison against an upper-cased copy of this text
        /// will not match.
        /// </summary>
        [StringValue("Wysokość0a56424a-58f2-4729-a2b8-5ed5d1d5f32b")]WysyłamZAllegro_Wysokość = 398,
        [StringValue("Szerokość9d51ec95-5232-4f46-9cad-e80f4508f3fc")]WysyłamZAllegro_Szerokość = 399,
        [StringValue("Głębokośćf43c9b50-ad65-4c4f-9b89-ccdd822944b6")]WysyłamZAllegro_Głębokość = 400,
        [StringValue("Waga4d56f13c-a816-4974-a4cd-1397d5a31900")]WysyłamZAllegro_Waga = 401,
        [StringValue("Opisf7a51c5d-f4c8-4d05-8a6a-24a6e1f4f439")]WysyłamZAllegro_Opis = 402,
        /// <summary>
        /// Values 403 to 407 repeat the labels of 397 to 401 and add a Podpaczka marker in the
        /// name. The marker is the same kind of distinction as the Subparcel and Item markers: it
        /// lives only in the member name.
        /// </summary>
        [StringValue("Typ285c67a7-7b88-46be-a687-295562433577")]WysyłamZAllegro_Podpaczka_Typ = 403,
        [StringValue("Wysokość854b8411-bff7-4fa9-bd69-56efd4ab0407")]WysyłamZAllegro_Podpaczka_Wysokość = 404,
        [StringValue("Szerokośća628106e-c175-4543-8d41-d21ae33fbc04")]WysyłamZAllegro_Podpaczka_Szerokość = 405,
        [StringValue("Głębokość3664f27e-09bf-4140-93b1-ee9faad022c1")]WysyłamZAllegro_Podpaczka_Głębokość = 406,
        /// <summary>
        /// This member holds the highest value, 407. A new member added after it with no explicit
        /// value would get 408, one more than the member before it. That would not clash today, but
        /// the explicit numbering used throughout avoids depending on line order.
        /// </summary>
        [StringValue("Waga39b3c526-b7d8-4ead-a649-2532ac1e0b6b")]WysyłamZAllegro_Podpaczka_Waga = 407,
    }
}
