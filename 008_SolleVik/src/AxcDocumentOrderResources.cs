/*
 * Three choices: do not take (0), take (1), or use the document definition (-1).
 */
namespace SolleVik
{
    public enum AxcDocumentOrderResources
    {
        NotTake = 0,
        Take = 1,
        DocumentDefinition = -1,
    }
}
