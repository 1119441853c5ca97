/*
 * Sets up the Elastic APM agent once per process and offers starting transactions and waiting for
 * the agent to flush. Setup first runs InitConfiguration, which only does work on its first call;
 * it then continues only while APM is enabled and the agent is not yet configured, builds and
 * loads the fixed configuration reader, starts the agent and subscribes to outgoing HTTP
 * diagnostics. Errors are logged and rethrown.
 */
using Elastic.Apm;
using Elastic.Apm.Api;
using Elastic.Apm.DiagnosticSource;
using log4net;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace MilaTo.Services.APM {
    public static class MilaToApmService {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static bool Apm_IsEnabled = false;
        private static bool ConfigurationInited = false;
        /// <summary>
        /// Becomes false once Agent.Setup has succeeded, which makes later Setup calls return
        /// early.
        /// </summary>
        static bool IsSetupRequired => Apm_IsEnabled && !Agent.IsConfigured;

        public static void Setup() {
            try {
                InitConfiguration();

                if (!IsSetupRequired) {
                    // nie rób nil
                    return;
                }

                logger.Info("[APM] Pobieranie Apm configuration reader.");
                var configurationBuilder = new MilaToApmConfigurationReader();
                configurationBuilder.LoadConfiguration();

                Agent.Setup(new AgentComponents(configurationReader: configurationBuilder));
                Agent.Subscribe(new HttpDiagnosticsSubscriber());
            } catch (Exception e) {
                logger.Error("[APM] Nie można zarejestrować serwisu APM " + e.Message + ".");
                // W przypadku Warned wyjątku pozwól leciec wyżej
                throw;
            }
        }

        private static void InitConfiguration() {
            if (ConfigurationInited) {
                return;
            }

            ConfigurationInited = true;

            // This is the only assignment to Apm_IsEnabled, so once initialized, APM counts as
            // enabled.
            Apm_IsEnabled = true;
        }

        public static ITransaction BeginTransaction(string transactionName) {
            try {

                logger.Info("[APM] Rozpoczęcie transakcji " + transactionName);
                // The caller owns the returned transaction and has to end it for it to be
                // reported.
                var transaction =
                    Agent.Tracer.StartTransaction(transactionName, "exec");

                return transaction;
            } catch (Exception e) {
                logger.Error("[APM] Nie można zarejestrować transakcji " + transactionName + " w  APM " + e.Message +
                             ".");
                // W przypadku Warned wyjątku pozwól leciec wyżej
                throw;
            }
        }


        /// <summary>
        /// Waits one second longer than the flush interval, truncated to whole seconds: 1 s gives
        /// (1 + 1) * 1000 = 2000 ms, and 1.5 s would give the same.
        /// </summary>
        public static async Task WaitForAgentFlushAsync() {
            // Poczekaj z i sekund
            await Task.Delay(((int) Agent.Config.FlushInterval.TotalSeconds + 1) * 1000);
        }
    }
}
