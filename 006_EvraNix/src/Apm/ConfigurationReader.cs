/*
 * Supplies the Elastic APM agent's settings through IConfigurationReader. Three values live in
 * fields filled by LoadConfiguration. Until that runs, ServerUrl, SecretToken and ServiceName
 * return null, and ServerUrls returns a list holding null. All other properties are constants or
 * are read from EvraNixSettings or the machine on each access. Each list and dictionary property
 * builds a new empty collection on every get.
 */
using System;
using System.Collections.Generic;
using Elastic.Apm.Config;
using Elastic.Apm.Helpers;
using Elastic.Apm.Logging;
using EvraNix.Service;

namespace EvraNix.Apm
{
    /// <summary>
    /// APM agent settings of the workflow. LoadConfiguration reads the server address, its token and
    /// the service name from the workflow configuration (codes "Apm_ServerUrl", "Apm_SecretToken",
    /// "Apm_ServiceName"); the environment is EvraNixSettings.WorkflowEnvironment; the rest is fixed.
    /// </summary>
    public class ConfigurationReader : IConfigurationReader
    {
        private Uri _serverUrl;
        private string _secretToken;
        private string _serviceName;

        /// <summary>
        /// Reads the three codes each time it is called, so a second call re-reads the
        /// configuration and replaces all three fields.
        /// </summary>
        public void LoadConfiguration()
        {
            var serverUrl = EvraNixConfigurationService.GetConfigurationValueString("Apm_ServerUrl", null, null, false);
            _serverUrl = new Uri(string.IsNullOrWhiteSpace(serverUrl) ? "http://localhost:8200" : serverUrl);
            // Unlike the address, the token has no fallback: null or blank is passed on as is
            // through SecretToken.
            _secretToken = EvraNixConfigurationService.GetConfigurationValueString("Apm_SecretToken", null, null, false);
            _serviceName = EvraNixConfigurationService.GetConfigurationValueString("Apm_ServiceName", null, null, false);
            // With no Apm_ServiceName, ModuleName is used unless it is null, otherwise WorkerName.
            // A blank but non-null ModuleName is kept, since ?? only skips null.
            if (string.IsNullOrWhiteSpace(_serviceName))
                _serviceName = EvraNixSettings.ModuleName ?? EvraNixSettings.WorkerName;
        }

        public string CaptureBody => "all";
        public List<string> CaptureBodyContentTypes => new List<string>();
        public bool CaptureHeaders => true;
        public bool CentralConfig => true;
        public IReadOnlyList<WildcardMatcher> DisableMetrics => new List<WildcardMatcher>();
        public string Environment => EvraNixSettings.WorkflowEnvironment.ToString();
        public TimeSpan FlushInterval => TimeSpan.FromSeconds(1);
        public IReadOnlyDictionary<string, string> GlobalLabels => new Dictionary<string, string>();
        public LogLevel LogLevel => LogLevel.Error;
        public int MaxBatchEventCount => 500;
        public int MaxQueueEventCount => 500;
        public double MetricsIntervalInMilliseconds => 0;
        public IReadOnlyList<WildcardMatcher> SanitizeFieldNames => new List<WildcardMatcher>();
        public string SecretToken => _secretToken;
        public string ApiKey => null;
        /// <summary>
        /// A one-element list around the same Uri as ServerUrl, so both properties always agree.
        /// </summary>
        public IReadOnlyList<Uri> ServerUrls => new List<Uri> { _serverUrl };
        public Uri ServerUrl => _serverUrl;
        public string ServiceName => _serviceName;
        /// <summary>
        /// Taken from the host, so each machine running the same service name is reported
        /// separately.
        /// </summary>
        public string ServiceNodeName => System.Environment.MachineName;
        public string ServiceVersion => EvraNixSettings.WorkerVersion;
        public double SpanFramesMinDurationInMilliseconds => 10;
        public int StackTraceLimit => 500;
        public int TransactionMaxSpans => 500;
        /// <summary>
        /// 1.0 samples every transaction, and TransactionMaxSpans above caps each one at 500 spans.
        /// </summary>
        public double TransactionSampleRate => 1.0;
        public bool UseElasticTraceparentHeader => false;
        public bool VerifyServerCert => true;
        public IReadOnlyCollection<string> ExcludedNamespaces => new List<string>();
        public IReadOnlyCollection<string> ApplicationNamespaces => new List<string>();
        public string CloudProvider => null;
        public bool Enabled => true;
        public string HostName => null;
        public bool Recording => true;
        public IReadOnlyList<WildcardMatcher> TransactionIgnoreUrls => new List<WildcardMatcher>();
        public IReadOnlyList<WildcardMatcher> IgnoreMessageQueues => new List<WildcardMatcher>();
        public string ServerCert => null;
        public bool TraceContextIgnoreSampledFalse => false;
        public double ExitSpanMinDuration => 0;
        public bool SpanCompressionEnabled => true;
        public double SpanCompressionExactMatchMaxDuration => 50;
        public double SpanCompressionSameKindMaxDuration => 0;
        public bool OpenTelemetryBridgeEnabled => false;
        public double SpanStackTraceMinDurationInMilliseconds => 5;
        public string TraceContinuationStrategy => "continue";
        public bool UseWindowsCredentials => false;
    }
}
