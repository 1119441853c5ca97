/*
 * Loads and saves the authorization record. One Load overload takes a refresh flag, and two
 * narrower saves cover the REST token dates and the shop API key.
 */
namespace TorvoVel.Authorization
{
    using TorvoVel.Enums;
    using TorvoVel.Main;

    public partial interface IAuthorizationService
    {
        TorvoVel.Authorization.IAuthorization Load();
        TorvoVel.Authorization.IAuthorization Load(bool RefreshConfiguration);
        void Save(TorvoVel.Authorization.IAuthorization authorization);
        void SaveRestTokenWithDates(TorvoVel.Authorization.IAuthorization authorization);
        void SaveShopApiKey(string newValue);
    }
}
