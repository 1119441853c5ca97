/*
 * Mode for setting customer status and taxpayer type: None, V1 or V2.
 */
namespace TorvoVel.Enums
{
    public enum SetCustomerStatusAndTaxPayerTypes
    {
        None = 0,
        V1 = 1,
        V2 = 2
    }

}
