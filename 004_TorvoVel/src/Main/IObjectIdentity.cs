/*
 * Internal pair of a nullable object id and object type id.
 */
namespace TorvoVel.Main
{
    interface IObjectIdentity
    {
        int? ObjectId { get; set; }
        int? ObjeectTypeId { get; set; }
    }
}
