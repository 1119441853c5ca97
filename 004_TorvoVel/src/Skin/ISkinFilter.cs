/*
 * Declares a skin filter with a single name field.
 */
namespace TorvoVel.Skin
{
    public interface ISkinFilter
    {
        string Name { get; set; }
    }
}
