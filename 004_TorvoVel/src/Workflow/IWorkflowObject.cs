/*
 * Identifies an object by a nullable id and a nullable type id.
 */
namespace TorvoVel.Workflow
{
    public interface IWorkflowObject
    {
        int? ObjectId { get; set; }

        int? ObjectTypeId { get; set; }
    }
}
