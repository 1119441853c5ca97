/*
 * Supplies the Elastic APM agent's configuration from values fixed in code instead of environment
 * variables or files. LoadConfiguration fills the backing fields and has to run before the reader
 * is handed to the agent; until then the fields hold defaults, so Enabled and Recording read false
 * and CaptureBody null. Many settings are constants returned straight from their getters, and
 * collection settings return a new empty collection on every read. Only Environment depends on the
 * machine, being recomputed from the machine name each time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Elastic.Apm.Config;
using Elastic.Apm.Helpers;
using Elastic.Apm.Logging;

namespace MilaTo.Services.APM
{
    /// <summary>
    /// MilaToApmService creates and loads one instance of this reader in each Setup call that
    /// reaches Agent.Setup.
    /// </summary>
    public class MilaToApmConfigurationReader : IConfigurationReader
    {
        private string _captureBody;
        private bool _captureHeaders;
        private bool _centralConfig;
        private int _maxBatchEventCount;
        private int _maxQueueEventCount;
        private int _metricsIntervalInMilliseconds;
        private double _spanFramesMinDurationInMilliseconds;
        private int _stackTraceLimit;
        private int _transactionMaxSpans;
        private double _transactionSampleRate;
        private bool _useElasticTraceparentHeader;
        private int _logLevel;
        private int _flushIntervalSec;
        private string _cloudProvider;
        private string _hostName;
        private bool _recording;
        private bool _enabled;

        public void LoadConfiguration() {

            _captureBody = "all";
            _captureHeaders = true;
            _centralConfig = true;
            _maxBatchEventCount = 500;
            _maxQueueEventCount = 500;
            // Zero turns off the agent's periodic metrics collection.
            _metricsIntervalInMilliseconds = 0;
            _spanFramesMinDurationInMilliseconds = 10;
            _stackTraceLimit = 500;
            _transactionMaxSpans = 500;
            // A rate of 1.0 samples every transaction.
            _transactionSampleRate = 1.0;
            _useElasticTraceparentHeader = false;
            // Stored as an int and cast back to LogLevel by the LogLevel getter; only errors from
            // the agent's own logging are written.
            _logLevel = (int)LogLevel.Error;
            // Read as whole seconds by FlushInterval; 1 gives a one-second flush, and
            // MilaToApmService waits this plus one second before exit.
            _flushIntervalSec = 1;
            _cloudProvider = null;
            _hostName = null;
            // Enabled and Recording are both true, so the agent is active and records events.
            _recording = true;
            _enabled = true;
        }

        public string CaptureBody {
            get { return _captureBody; }
        }

        public List<string> CaptureBodyContentTypes {
            get { return new List<string>(); }
        }

        public bool CaptureHeaders {
            get { return _captureHeaders; }
        }

        public bool CentralConfig {
            get { return _centralConfig; }
        }

        public IReadOnlyList<WildcardMatcher> DisableMetrics {
            get { return new List<WildcardMatcher>(); }
        }

        /// <summary>
        /// Derived from the machine name each time it is read. Exact names are matched first, then
        /// any name containing "TEST" maps to Tests, then "WELBELIO" or "DEVEL" maps to
        /// Development, and everything else is Production. The order matters: a name containing
        /// both "TEST" and "DEVEL" becomes Tests.
        /// </summary>
        public string Environment {
            get {
                // Upper-casing makes the checks below case-insensitive; a null machine name
                // becomes empty and ends as Production.
                string env = System.Environment.MachineName?.ToUpper() ?? string.Empty;

                switch (env) {
                    case "TALDERIX-XS-WR":
                    // This exact name is caught here before the later "WELBELIO" check, so it
                    // counts as xProduction and not Development.
                    case "WELBELIO-XSALE":
                        return "xProduction";
                    // This exact name also contains TEST, so the default branch would give Tests
                    // for it as well.
                    case "TALDERIX - TESTER":
                        return "Tests";
                    default:
                        // Example: a machine named build-test-02 becomes BUILD-TEST-02, which is
                        // not one of the exact names, contains TEST and so returns Tests.
                        if (env.IndexOf("TEST") >= 0) {
                            return "Tests";
                        }

                        break;
                }

                // Example: WELBELIO-DEV01 has no TEST and contains WELBELIO, so it is Development;
                // an unmatched name such as SRV01 falls through to Production.
                if (env.IndexOf("WELBELIO") >= 0 || env.IndexOf("DEVEL") >= 0) {
                    return "Development";
                }

                return "Production";
            }
        }

        public TimeSpan FlushInterval {
            get { return new TimeSpan(0, 0, _flushIntervalSec); }
        }

        public IReadOnlyDictionary<string, string> GlobalLabels {
            get { return new Dictionary<string, string>(); }
        }

        public LogLevel LogLevel {
            get { return (LogLevel) _logLevel; }
        }

        public int MaxBatchEventCount {
            get { return _maxBatchEventCount; }
        }

        public int MaxQueueEventCount {
            get { return _maxQueueEventCount; }
        }

        public double MetricsIntervalInMilliseconds {
            get { return _metricsIntervalInMilliseconds; }
        }

        public IReadOnlyList<WildcardMatcher> SanitizeFieldNames {
            get { return new List<WildcardMatcher>(); }
        }

        public string SecretToken {
            get { return "<APM_SECRET_TOKEN>"; }
        }

        public string ApiKey {
            get { return null; }
        }

        /// <summary>
        /// A new one-element list on each read; ServerUrl below returns the same address.
        /// </summary>
        public IReadOnlyList<Uri> ServerUrls {
            get { return new List<Uri> {new Uri("https://apm.monitoring.example")}; }
        }

        public string ServiceName {
            get { return "TalderixWebserviceOptima"; }
        }

        /// <summary>
        /// GetExecutingAssembly is the assembly containing this class, so node name and version
        /// come from it, not necessarily from the started executable.
        /// </summary>
        public string ServiceNodeName {
            get { return Assembly.GetExecutingAssembly().GetName().Name; }
        }

        public string ServiceVersion {
            // Null when the assembly name carries no version.
            get { return Assembly.GetExecutingAssembly().GetName().Version?.ToString(); }
        }

        public double SpanFramesMinDurationInMilliseconds {
            get { return _spanFramesMinDurationInMilliseconds; }
        }

        public int StackTraceLimit {
            get { return _stackTraceLimit; }
        }

        public int TransactionMaxSpans {
            get { return _transactionMaxSpans; }
        }

        public double TransactionSampleRate {
            get { return _transactionSampleRate; }
        }

        public bool UseElasticTraceparentHeader {
            get { return _useElasticTraceparentHeader; }
        }

        /// <summary>
        /// The APM server's certificate is validated, and no custom certificate is supplied through
        /// ServerCert.
        /// </summary>
        public bool VerifyServerCert {
            get { return true; }
        }

        public IReadOnlyCollection<string> ExcludedNamespaces {
            get { return new System.Collections.ObjectModel.ReadOnlyCollection<string>(new List<string>()); }
        }

        public IReadOnlyCollection<string> ApplicationNamespaces {
            get { return new System.Collections.ObjectModel.ReadOnlyCollection<string>(new List<string>()); }
        }

        public string CloudProvider {
            get { return _cloudProvider; }
        }

        public bool Enabled {
            get { return _enabled; }
        }

        public string HostName {
            get { return _hostName; }
        }

        public bool Recording {
            get { return _recording; }
        }

        public Uri ServerUrl {
            get { return new Uri("https://apm.monitoring.example"); }
        }

        public IReadOnlyList<WildcardMatcher> TransactionIgnoreUrls {
            get {
                return new System.Collections.ObjectModel.ReadOnlyCollection<WildcardMatcher>(
                    new List<WildcardMatcher>());
            }
        }

        public IReadOnlyList<WildcardMatcher> IgnoreMessageQueues {
            get {
                return new System.Collections.ObjectModel.ReadOnlyCollection<WildcardMatcher>(
                    new List<WildcardMatcher>());
            }
        }

        public string ServerCert {
            get { return null; }
        }

        public bool TraceContextIgnoreSampledFalse {
            get { return false; }
        }

        public double ExitSpanMinDuration {
            get { return 1000; }
        }

        public bool SpanCompressionEnabled {
            // Span compression is on, with a larger limit for exactly matching spans than for
            // spans of the same kind.
            get { return true; }
        }

        public double SpanCompressionExactMatchMaxDuration {
            get { return 50; }
        }

        public double SpanCompressionSameKindMaxDuration {
            get { return 5; }
        }

        public bool EnableOpenTelemetryBridge {
            get { return false; }
        }

        public bool OpenTelemetryBridgeEnabled {
            // Both bridge flags report false, and this one can only follow
            // EnableOpenTelemetryBridge.
            get { return EnableOpenTelemetryBridge; }
        }

        /// <summary>
        /// Same limit as SpanFramesMinDurationInMilliseconds; a positive value means the same in both.
        /// </summary>
        public double SpanStackTraceMinDurationInMilliseconds {
            get { return _spanFramesMinDurationInMilliseconds; }
        }

        public string TraceContinuationStrategy {
            // "continue" keeps the incoming trace context when a request arrives with one.
            get { return "continue"; }
        }

        public bool UseWindowsCredentials {
            get { return false; }
        }
    }
}
