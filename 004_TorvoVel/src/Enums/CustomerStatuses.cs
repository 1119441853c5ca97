/*
 * Customer status, with 0 as the unset or default value.
 */
namespace TorvoVel.Enums
{
    public enum CustomerStatuses
    {
        UnsetOrDefault=0,
        PodmiotGospodarczy=1,
        OdbiorcaFinalny=2
    }
}
