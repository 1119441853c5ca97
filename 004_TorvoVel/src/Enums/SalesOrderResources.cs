/*
 * Resource option: NotTake is 0, Take is 1, and DocumentDefinition is -1.
 */
namespace TorvoVel.Enums
{
    public enum SalesOrderResources
    {
        DocumentDefinition = -1,
        NotTake = 0,
        Take = 1
    }
}
