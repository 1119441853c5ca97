// UWAGA NA NAMESPACE!!!
namespace TorvoVel.Log
{
    /// <summary>
    /// Stores one log entry.
    /// </summary>
    public interface ILogService
    {
        void Save(ILog log);
    }
}
