/*
 * Holds one setup's instance name, program and data paths, and the sandbox-or-production choice.
 */
namespace MidaNo
{
    public class SetupConfig
    {
        string _instanceName;
        string _pathProgram;
        string _pathData;
        /// <summary>
        /// Null means not chosen yet; both IsSandbox and IsProduction then read false.
        /// </summary>
        bool? _isSandbox;

        public string InstanceName
        {
            get => _instanceName;
            set => _instanceName = value;
        }
        public string PathProgram
        {
            get => _pathProgram;
            set => _pathProgram = value;
        }
        public string PathData
        {
            get => _pathData;
            set => _pathData = value;
        }
        public bool IsSandbox
        {
            get => _isSandbox == null ? false : (bool)_isSandbox;
            set => _isSandbox = value;
        }
        public bool IsProduction
        {
            get => _isSandbox == null ? false : !(bool)_isSandbox;
            // Stores the inverse, so IsProduction = true makes IsSandbox false.
            set => _isSandbox = !value;
        }
    }
}
