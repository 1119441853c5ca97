namespace TorvoVel.ERP
{
    /// <summary>
    /// Klasa zwaracająca instancję interfejsu IErpService
    /// </summary>
    public interface IErpServiceLocator
    {
        /// <summary>
        /// Read-only access to one ERP service instance.
        /// </summary>
        IErpService ErpService { get; }
    }
}
