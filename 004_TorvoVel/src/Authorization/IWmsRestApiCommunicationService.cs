/*
 * Declares calls that work with Auth0 users: reading a profile from an access token, adding or
 * removing an organization, and checking email registration and instance access.
 */
using System.Collections.Generic;

namespace TorvoVel.Authorization
{
    public interface IWmsRestApiCommunicationService
    {
        bool IsValidEmail(string email);
        IAuth0UserInfo GetUserProfileByAccessToken(string accessToken);
        bool IsSuperUser(IAuth0UserInfo auth0UserInfo);
        void AddOrganizationToAuth0User(string fUserId, int userId, string instanceName, string instanceFullName, string accessToken);
        void RemoveOrganizationFromAuth0User(string fUserId, int userId, string instanceName, string accessToken);
        /// <summary>
        /// Both JWT methods take the raw token string, and the decoded payload comes back as a
        /// string-keyed dictionary of values.
        /// </summary>
        bool IsCorrectJWT(string token);
        IDictionary<string, object> DecodeJWTPayload(string token);
        bool IsEmailRegistered(string email, string accessToken);
        bool HasAccessToInstance(string fuserId, string instanceName, string accessToken);
        /// <summary>
        /// Both connector tests take an instance name and token and return their result as a
        /// string.
        /// </summary>
        string ConnectorInitConnectionTest(string instanceName, string accessToken);
        string ConnectorInitPerformanceTest(string instanceName, string accessToken);
    }
}
