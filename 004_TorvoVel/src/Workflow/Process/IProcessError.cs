/*
 * Holds an error message and its stack trace as strings.
 */
namespace TorvoVel.Workflow.Process
{
    public interface IProcessError
    {
        string ErrorMessage { get; set; }

        string ErrorStackTrace { get; set; }
    }
}
