
/*
 * Attribute value kinds, numbered 0 to 10 without gaps, each with a StringValue display label.
 * Unset is 0, so an uninitialized field reads as Unset; member names are lowercase apart from
 * Unset and SQL.
 */
namespace TorvoVel.Enums
{
    public enum AttributeClassTypes
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("Tak/Nie")]
        boolean = 1,
        [StringValue("Tekst")]
        text = 2,
        [StringValue("Liczba")]
        number = 3,
        [StringValue("Lista")]
        list = 4,
        [StringValue("Zapytanie SQL")]
        SQL = 5,
        [StringValue("Liczba całkowita")]
        integer = 6,
        [StringValue("Data i godzina")]
        dateTime = 7,
        [StringValue("Data")]
        date = 8,
        [StringValue("Obraz")]
        image = 9,
        [StringValue("Lista tak/nie")]
        booleanList = 10
    }
}
