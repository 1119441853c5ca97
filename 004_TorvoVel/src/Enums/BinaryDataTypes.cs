
/*
 * Binary content kinds; a default value reads as Photo, value 0.
 */
namespace TorvoVel.Enums
{
    public enum BinaryDataTypes
    {
        Photo = 0,
        PDF = 1,
        Other = 2
    }
}
