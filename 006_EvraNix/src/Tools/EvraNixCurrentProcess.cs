/*
 * Caches the current process id and name on first access so later reads skip
 * Process.GetCurrentProcess. Either property fills both fields at once. There is no lock, so
 * simultaneous first reads may each query the process, and both then write the same values.
 */
using System.Diagnostics;

namespace EvraNix.Tools
{
    static class EvraNixCurrentProcess
    {
        static int? _processId = null;

        static string _processName = null;
        public static int ProcessId
        {
            get
            {
                if (!_processId.HasValue)
                    SetProcessInfo();

                return _processId.Value;
            }
        }

        public static string ProcessName
        {
            get
            {
                if (_processName == null)
                    SetProcessInfo();

                return _processName;
            }
        }

        static void SetProcessInfo()
        {
            // The Process object is disposed right away because only its id and name are kept.
            using (var currentProcess = Process.GetCurrentProcess())
            {
                _processId = currentProcess.Id;
                _processName = currentProcess.ProcessName;
            }
        }
    }
}
