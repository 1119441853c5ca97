/*
 * Simple lookup item with a nullable id, plus code and value strings.
 */
namespace TorvoVel.Main
{
    public interface IIdAndValue
    {
        int? Id { get; set; }
        string Code { get; set; }
        string Value { get; set; }
 
    }
}
