/*
 * Extends a token response with the WMS operator who logged in.
 */
namespace TorvoVel.Authorization.Implementation
{
    public class OperatorWmsAuthorizationResponse : AuthorizationResponse, IOperatorWmsAuthorizationResponse
    {
        public IUserOperatorWMS LoggedUser { get; set; }
    }
}
