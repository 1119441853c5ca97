/*
 * Authentication channels; a default or zero value reads as Email.
 */
namespace TorvoVel.Enums
{
    public enum AuthenticationTypes
    {
        Email = 0,
        SMS = 1,
    }
}
