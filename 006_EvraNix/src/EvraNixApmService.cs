/*
 * Wraps the Elastic APM agent for the worker. Static Setup reads on/off switches from
 * EvraNixConfigurationService once, configures the agent, and subscribes each instrumentation
 * (SqlClient, HTTP, EF6) only when both its code flag and its configuration key are true. An
 * instance then opens either a span under the ambient span or transaction, or a new transaction,
 * keeps it in fields, adds labels, and later ends it or reports exceptions on it. Apm_IsEnabled
 * stays false until Setup has loaded configuration, so before that every Start, End and capture
 * method returns without doing anything.
 */
using EvraNix.Apm;
using EvraNix.Service;
using Elastic.Apm;
using Elastic.Apm.Api;
using Elastic.Apm.Config;
using Elastic.Apm.DiagnosticSource;
using Elastic.Apm.EntityFramework6;
using Elastic.Apm.SqlClient;
using System;
using System.Data.Entity.Infrastructure.Interception;

namespace EvraNix
{
    public class EvraNixApmService
    {

        public static bool CustomUsing = false;

        /// <summary>
        /// Read only inside Setup, so changes made after Setup has run have no effect.
        /// </summary>
        public static bool UsingSqlClient = true;

        public static bool UsingHttp = true;

        public static bool UsingEf6 = true;

        /// <summary>
        /// Write-only switch that sets all three instrumentation flags at once; for example,
        /// SetUsingAll = false before Setup leaves every subscriber off whatever configuration
        /// says.
        /// </summary>
        public static bool SetUsingAll
        {
            set
            {
                UsingSqlClient = value;
                UsingHttp = value;
                UsingEf6 = value;
            }
        }

        /// <summary>
        /// Spampolowe zmienne do przechwytywania informacji podczas działań w systemie
        /// </summary>
        ITransaction _transaction;
        /// <summary>
        /// _transaction and _parentSpan hold the ambient objects found when Start or StartSpan ran;
        /// _newSpan and _newTransaction hold what Start itself opened, and only these two are
        /// closed by End.
        /// </summary>
        ISpan _parentSpan;
        ISpan _newSpan;
        ITransaction _newTransaction;

        /// <summary>
        /// Set before LoadConfiguration runs, so configuration is read at most once per process,
        /// and a load that throws is not retried.
        /// </summary>
        private static bool ConfigurationInited = false;
        private static bool Apm_IsEnabled = false;
        private static bool DiagnosticSubscriber_SqlClient = false;
        private static bool DiagnosticSubscriber_Http = false;
        private static bool DiagnosticSubscriber_Ef6 = false;

        private static bool IsApmWorking
        {
            get
            {
                return Apm_IsEnabled && Agent.IsConfigured;
            }
        }

        /// <summary>
        /// Setup acts only while APM is enabled and the agent is not yet configured, so a second
        /// Setup call neither configures the agent again nor adds duplicate subscribers.
        /// </summary>
        private static bool IsSetupRequired
        {
            get
            {
                return Apm_IsEnabled && !Agent.IsConfigured;
            }
        }


        #region  GetNewConfigurationReader



        private static ConfigurationReader GetNewConfigurationReader()
        {
            var cReader = new ConfigurationReader();
            // The reader loads its settings before it is handed to Agent.Setup.
            cReader.LoadConfiguration();
            return cReader;
        }
        #endregion GetNewConfigurationReader

        public static void Setup()
        {
            InitConfiguration();
            if (IsSetupRequired)
            {

                Agent.Setup(new AgentComponents(configurationReader: GetNewConfigurationReader()));
                // Each subscriber needs both the code flag and the matching
                // Apm_DiagnosticSubscriber_* configuration value to be true.
                if (UsingSqlClient == true && DiagnosticSubscriber_SqlClient)
                {
                    Agent.Subscribe(new SqlClientDiagnosticSubscriber());
                }
                if (UsingHttp == true && DiagnosticSubscriber_Http)
                {
                    Agent.Subscribe(new HttpDiagnosticsSubscriber());
                }
                if (UsingEf6 == true && DiagnosticSubscriber_Ef6)
                {
                    // EF6 is hooked through the global DbInterception registry rather than
                    // Agent.Subscribe.
                    DbInterception.Add(new Ef6Interceptor());
                }
            }
        }



        private static void InitConfiguration()
        {
            if (!ConfigurationInited)
            {
                ConfigurationInited = true;
                LoadConfiguration();
            }
        }

        private static void LoadConfiguration()
        {
            Apm_IsEnabled = EvraNixConfigurationService.GetConfigurationValueBoolean("Apm_IsEnabled", null, null, false);
            DiagnosticSubscriber_SqlClient = EvraNixConfigurationService.GetConfigurationValueBoolean("Apm_DiagnosticSubscriber_SqlClient", null, null, false);
            DiagnosticSubscriber_Http = EvraNixConfigurationService.GetConfigurationValueBoolean("Apm_DiagnosticSubscriber_Http", null, null, false);
            DiagnosticSubscriber_Ef6 = EvraNixConfigurationService.GetConfigurationValueBoolean("Apm_DiagnosticSubscriber_Ef6", null, null, false);
        }

        #region Start
        /// <summary>
        /// Rozpoczyna nową transakcję nadrzędną
        /// </summary>
        /// <param name="newTransaction"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        public void Start(bool newTransaction, string name, string type)
        {

            if (Apm_IsEnabled == false)
            {
                return;
            }

            if (IsApmWorking == false)
            {
                return;
            }


            // Nesting is preferred: with newTransaction false, a current span gets a child span,
            // otherwise a current transaction gets a span; a new transaction is opened only when
            // neither exists or when newTransaction is true.
            if (!newTransaction)
            {
                _transaction = Agent.Tracer.CurrentTransaction;
                _parentSpan = Agent.Tracer.CurrentSpan;


                if (_parentSpan != null)
                {
                    _newSpan = _parentSpan.StartSpan(name, type);
                    // These early returns skip the database labels, which are added only when this
                    // call opens its own transaction.
                    return;
                }
                if (_transaction != null)
                {
                    _newSpan = _transaction.StartSpan(name, type);
                    return;
                }
            }

            _newTransaction = Agent.Tracer.StartTransaction(name, type);
            // The label goes on _newTransaction and also on _transaction if an earlier call on
            // this instance set it; blank setting values add no label.
            SetLabelOnTransaction("DatabaseName", EvraNixSettings.DatabaseName);
            SetLabelOnTransaction("DatabaseName2", EvraNixSettings.DatabaseName2);

        }
        #endregion
        #region StartTransaction
        /// <summary>
        /// Tworzy i rezcyzuje transakcje
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type"></param>
        public ITransaction StartTransaction(string name, string type)
        {

            // Returns null while APM is off, so callers must check before using the result.
            if (Apm_IsEnabled == false)
            {
                return null;
            }

            if (IsApmWorking == false)
            {
                return null;
            }

            // The transaction is returned rather than stored, so the caller must end it; End on
            // this instance does not touch it.
            ITransaction resultTransaction = Agent.Tracer.StartTransaction(name, type);
            SetLabelOnTransaction(resultTransaction, "DatabaseName", EvraNixSettings.DatabaseName);
            SetLabelOnTransaction(resultTransaction, "DatabaseName2", EvraNixSettings.DatabaseName2);

            return resultTransaction;
        }
        #endregion  

        #region StartSpan
        /// <summary>
        /// Returns null while APM is off or when there is no current transaction or span.
        /// </summary>
        public EvraNixApmSpan StartSpan(string name, string type)
        {
            if (Apm_IsEnabled == false)
                return null;

            if (IsApmWorking == false)
            {
                return null;
            }

            _transaction = Agent.Tracer.CurrentTransaction;
            _parentSpan = Agent.Tracer.CurrentSpan;

            if (_parentSpan != null)
            {
                // The new span is only wrapped and returned, not kept in _newSpan, so End on this
                // instance does not close it.
                return new EvraNixApmSpan(_parentSpan.StartSpan(name, type));
            }
            if (_transaction != null)
            {
                return new EvraNixApmSpan(_transaction.StartSpan(name, type));
            }
            return null;
        }
        #endregion

        #region StartByTask
        public void StartByTask(bool newTransaction, string name, string type, EvraNixTaskDetails taskDetails)
        {
            if (Apm_IsEnabled == false)
            {
                return;
            }

            if (IsApmWorking == false)
            {
                return;
            }
            // When Start nested a span, the task labels below land on the ambient transaction, not
            // on the span.
            Start(newTransaction, name, type);
            if (taskDetails != null)
            {

                // For example, a task with Id 42 gets the label TaskId = "42"; a blank FGUID adds
                // no label.
                SetLabelOnTransaction("TaskId", taskDetails.Id.ToString());
                SetLabelOnTransaction("FGUID", taskDetails.FGUID);


            }
        }
        #endregion
        #region AddFGUID
        public void AddFGUID(string fguid)
        {

            if (Apm_IsEnabled == false)
                return;

            if (!Agent.IsConfigured)
            {
                return;
            }

            // Labels only transactions this instance already holds; before any Start call both are
            // null and nothing is recorded.
            SetLabelOnTransaction("FGUID", fguid);

        }
        #endregion

        #region SetLabelOnTransaction  overloads
        /// <summary>
        /// Dodaje konkretną wiadomość 
        /// </summary>
        /// <param name="name">Nawa etykiety</param>
        /// <param name="value"></param>
        public void SetLabelOnTransaction(string name, string value)
        {
            // A null, empty or whitespace name or value is skipped silently.
            if (!String.IsNullOrWhiteSpace(name))
            {
                if (!String.IsNullOrWhiteSpace(value))
                {
                    //Dodanie do transakcji, które zostały utworzone przez główne oprogramowanie 
                    if (_transaction != null)
                    {
                        // Assigning through the indexer replaces any label already stored under
                        // the same name.
                        _transaction.Labels[name] = value;
                    }
                    //Dodanie do transakcji, która została utworzonej przez Service
                    if (_newTransaction != null)
                    {
                        _newTransaction.Labels[name] = value;
                    }
                }
            }
        }
        /// <summary>
        /// Labels only the given transaction and ignores the instance fields; StartTransaction uses
        /// this form for the object it returns.
        /// </summary>
        public void SetLabelOnTransaction(ITransaction transaction, string name, string value)
        {
            if (!String.IsNullOrWhiteSpace(name))
            {
                if (!String.IsNullOrWhiteSpace(value))
                {
                    //Dodanie do transakcji, które zostały utworzone przez główne oprogramowanie 
                    if (transaction != null)
                    {
                        transaction.Labels[name] = value;
                    }

                }
            }
        }
        #endregion

        #region End
        public void End()
        {
            if (Apm_IsEnabled == false)
                return;

            if (!Agent.IsConfigured)
            {
                return;
            }

            // Ambient spans and transactions captured by Start are left for their owners to close.
            if (_newSpan != null)
            {
                _newSpan.End();
            }
            if (_newTransaction != null)
            {
                _newTransaction.End();
            }
        }
        #endregion

        #region CaptureException
        public void CaptureException(Exception ex)
        {
            if (Apm_IsEnabled == false)
                return;

            if (!Agent.IsConfigured)
            {
                return;
            }

            // Reports only on objects this instance opened through Start; after StartSpan or
            // StartTransaction alone, both fields are null and the exception is not recorded.
            if (_newSpan != null)
            {
                _newSpan.CaptureException(ex);
               
            }
            if (_newTransaction != null)
            {
                _newTransaction.CaptureException(ex);
            }
        }
        #endregion
    }
}
