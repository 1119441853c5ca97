using TorvoVel.Workflow.Process;
using System.Collections.Generic;

namespace TorvoVel.Workflow.Implementation.Process
{
    /// <summary>
    /// Holds an error message and stack trace as text, so errors can be passed on without the
    /// exception object.
    /// </summary>
    public class ProcessError : IProcessError
    {
        /// <summary>
        /// Error Message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Error Stack Trace
        /// </summary>
        public string ErrorStackTrace { get; set; }
    }
}
