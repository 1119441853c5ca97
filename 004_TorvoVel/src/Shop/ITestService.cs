/*
 * Declares a login test that returns success and a message.
 */
namespace TorvoVel.Shop
{
    public interface ITestService
    {
        bool Login(out string message);
    }
}
