/*
 * Recorded action kinds, such as create, update, delete, execute, export and copy, each with a
 * Polish label; 0 is unknown.
 */
namespace TorvoVel.Enums
{
    public enum SpyActionTypes
    {
        [StringValue("Nieznany")]
        Unset = 0,
        [StringValue("Utworzono")]
        Create=1,
        [StringValue("Edycja")]
        Update=2,
        [StringValue("Usunięto")]
        Delete=3,
        [StringValue("Wykonano")]
        Execute =4,
        [StringValue("Wyeksportowano")]
        Export = 5,
        [StringValue("Utworzono kopię")]
        Copy=6
    }
}
