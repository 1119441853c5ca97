/*
 * Shop API key policy: none, or unlimited generation by connect or by user.
 */
namespace TorvoVel.Enums
{
    public enum ShopApiKeyPolicyTypes
    {
        None = 0,
        UnlimitedGenerateByConnect = 1,
        UnlimitedGenerateByUser = 2
    }

}
