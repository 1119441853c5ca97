namespace TorvoVel.Authorization
{
    /// <summary>
    /// Criteria for the list of WMS operators.
    /// </summary>
    public interface IUserOperatorWMSFilter
    {
    }
}
