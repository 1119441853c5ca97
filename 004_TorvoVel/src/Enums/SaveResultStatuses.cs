/*
 * Outcomes of a save. Negative values (LackOfStocks -10, Error -1) are failures, 0 is unset, and
 * positive values are success or progress states.
 */
namespace TorvoVel.Enums
{
    public enum SaveResultStatuses
    {
        LackOfStocks=-10,
        Error = -1,
        Unset = 0,
        New = 1,
        Edited = 2,
        Unchaned = 3,
        EditedAfterSales=4,
        Closed =5,
        Closed_NoStocks=6,
        Closed_ByTask = 7,
        Other = 10,
        Deleted=11,
        InProgress = 12,


        ShouldBePostponed=20
    }
}
