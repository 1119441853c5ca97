/*
 * Decides when a failing task should stop being retried and flags exceptions that count as system
 * errors. The static constructor first loads a global age limit in hours from the
 * "WorkflowTaskTimeout" configuration. It then builds a fixed table of release rules keyed by
 * process module and action code. IsSystemErrorTimeout checks the global limit first and then the
 * first matching table rule, and prefixes the task response's error message when either one ends
 * the task. HandleSystemError looks only at the exception type and error codes and sets
 * ResponseSystemError on the response.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix.Service
{
    public static class EvraNixSystemErrorService
    {
        /// <summary>
        /// Release rules, assigned only in the static constructor. Lookups scan them in list order.
        /// </summary>
        private static List<EvraNixSystemErrorReleaseCondition> _conditions;
        /// <summary>
        /// Global task age limit in hours, copied from IntValue2 of the configuration record.
        /// </summary>
        private static int? _globalTaskTimeout;
        /// <summary>
        /// True only when the configuration record exists, its IntValue is not 0 and its IntValue2
        /// has a value.
        /// </summary>
        private static bool _isGlobalTaskTimeout;

        public static int? GlobalTaskTimeout
        {
            get => _globalTaskTimeout;
            private set => _globalTaskTimeout = value;
        }

        public static bool IsGlobalTaskTimeout
        {
            get => _isGlobalTaskTimeout;
            private set => _isGlobalTaskTimeout = value;
        }

        static EvraNixSystemErrorService()
        {
            // Initialize is public, so it can be called again later to reread the global limit.
            // The rule table below is built once, here.
            Initialize();
            // Lookup takes the first entry matching module and action code, so for a duplicated
            // pair (WorkerWelbelioWMSERPXL 13 at 14 and 7 days, WorkerXLAsaj 14 at 4 days and at
            // 48 hours with 10 releases) only the earlier entry ever applies.
            _conditions = new List<EvraNixSystemErrorReleaseCondition>()
            {
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXL, MaxReleaseCount = 100, ActionCode = 10, Timeout = TimeSpan.FromDays(3) }, //BLOKADA PODCZAS WYSYŁANIA OPERACJI DO ERP
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXL, MaxReleaseCount = 200, ActionCode = 13, Timeout = TimeSpan.FromDays(3) }, //BLOKADA PODCZAS WYSYŁANIA ARCHIWALNEGO DOKUMENTU DO ERP
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXL, ActionCode = 11, MaxReleaseCount = 20, Timeout = TimeSpan.FromDays(3) }, //BLOKADA PODCZAS POBIERANIA INFORMACJI O KODZIE KRESKOWYM
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXL, ActionCode = 33, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(3) }, //BLOKADA PODCZAS POBIERANIA PAKOWAŃ
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerPrinter, ActionCode = 2, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(1) }, //BLOKADA PODCZAS DRUKU ZAMÓWIENIA
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 9, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(2) }, //BLOKADA PODCZAS ZATWIERDZANIA NAGŁÓWKA I POZYCJI
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 13, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(14) }, //BLOKADA PODCZAS AKTUALIZOWANIA POZYCJI W WMS
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, MaxReleaseCount = null, ActionCode = 20, Timeout = TimeSpan.FromDays(2) }, //BLOKADA PODCZAS WYKONYWANIA PROCEDURY PostValidationReceiptsApi
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, MaxReleaseCount = null, ActionCode = 27, Timeout = TimeSpan.FromDays(2) }, //BLOKADA PODCZAS WYKONYWANIA PROCEDURY PostValidationShipmentsApi
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLING, ActionCode = 4, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(5) }, //BLOKADA PODCZAS WYSYŁANIA PLIKU PDF Z FAKTURĄ ZA USŁUGĘ MAGAZYNOWĄ
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLAsaj, ActionCode = 9, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(4) }, //BLOKADA PODCZAS GENEROWANIA PDF Z ASAJ W WMS
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLAsaj, ActionCode = 14, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(4) }, //BLOKADA PODCZAS GENEROWANIACDN ASAJ W WMS
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLShoper, ActionCode = 5, MaxReleaseCount = 1000, Timeout = TimeSpan.FromDays(5) }, //BLOKADA PODCZAS AKTUALIZACJI STATUSU W SHOPIE
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerOShoper, ActionCode = 5, MaxReleaseCount = 1000, Timeout = TimeSpan.FromDays(5) }, //BLOKADA PODCZAS AKTUALIZACJI STATUSU W SHOPIE
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLAsaj, ActionCode = 7, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(25) }, //BLOKADA PODCZAS POBIERANIA STATUSÓW PLIKÓW ZA ASAJ
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerInpost, ActionCode = 2, MaxReleaseCount = 3000, Timeout = TimeSpan.FromDays(3) }, //BLOKADA PODCZAS POBIERANIA STATUSÓW PAKOWAŃ
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerInpost, ActionCode = 3, MaxReleaseCount = 3000, Timeout = TimeSpan.FromDays(3) }, //BLOKADA PODCZAS POBIERANIA ETYKIETY I ZLECENIA
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioShipment, ActionCode = 2, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) }, //BLOKADA PODCZAS POBIERANIA PLIKU PDF
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioShipment, ActionCode = 3, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) }, //BLOKADA PODCZAS POBIERANIA CDN
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 25, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(10) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 15, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(10) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 15, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(10) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 12, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(10) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 28, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(10) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 13, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 4, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(5) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 7, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(31) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 8, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(31) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 11, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(21) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 12, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 18, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 13, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 21, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioShipment, ActionCode = 9, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerPrinter, ActionCode = 1, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioShipment, ActionCode = 4, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSalePriority, ActionCode = 16, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(3) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 6, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerShopErpIntegration, ActionCode = 8, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerShopErpIntegration, ActionCode = 7, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerShopErpIntegration, ActionCode = 16, MaxReleaseCount = 10, Timeout = TimeSpan.FromDays(3) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 15, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 3, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 10, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXSales, ActionCode = 24, MaxReleaseCount = null, Timeout = TimeSpan.FromDays(7) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerOptimaPrinter, ActionCode = 1, MaxReleaseCount = null, Timeout = TimeSpan.FromHours(48) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerOptimaPrinter, ActionCode = 3, MaxReleaseCount = null, Timeout = TimeSpan.FromHours(48) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerOptima, ActionCode = 10, MaxReleaseCount = null, Timeout = TimeSpan.FromHours(24) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLFenvelin, ActionCode = 1, MaxReleaseCount = 5, Timeout = TimeSpan.FromHours(48) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLFenvelin, ActionCode = 25, MaxReleaseCount = 5, Timeout = TimeSpan.FromHours(48) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerXLAsaj, ActionCode = 14, MaxReleaseCount = 10, Timeout = TimeSpan.FromHours(48) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioWMSERPXL, ActionCode = 43, Timeout = TimeSpan.FromDays(1) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerShopErpIntegration, ActionCode = 21, Timeout = TimeSpan.FromDays(3) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioShipment, ActionCode = 8, Timeout = TimeSpan.FromDays(4) },
                new EvraNixSystemErrorReleaseCondition(){ ProcessModule = EvraNixProcessModule.WorkerWelbelioShipment, ActionCode = 7, Timeout = TimeSpan.FromDays(4) },
            };
        }

        public static void Initialize()
        {
            // Only the first record returned for "WorkflowTaskTimeout" is used, and any others are
            // ignored.
            var globalTaskTimeoutConf = EvraNixConfigurationService.GetConfigurationValues("WorkflowTaskTimeout").FirstOrDefault();
            if(globalTaskTimeoutConf != null)
            {
                // This is assigned even when the limit ends up disabled, so GlobalTaskTimeout can
                // hold a value while IsGlobalTaskTimeout is false.
                GlobalTaskTimeout = globalTaskTimeoutConf.IntValue2;
                // IntValue works as the switch. Because a null int? compares as not equal to 0, a
                // null IntValue also enables the limit. For example, IntValue null with IntValue2
                // 72 turns on a 72-hour limit, while IntValue 0 with IntValue2 72 leaves it off.
                if (globalTaskTimeoutConf.IntValue != 0 && GlobalTaskTimeout.HasValue)
                    IsGlobalTaskTimeout = true;
                else
                    IsGlobalTaskTimeout = false;
            }
            else
            {
                // GlobalTaskTimeout is not reset here, so on a repeated call it keeps whatever
                // value it had before.
                IsGlobalTaskTimeout = false;
            }
        }

        /// <summary>
        /// Returns true when the task should stop retrying. It tests in this order: a null task or
        /// a null table gives false, then a missing module gives false, then the global age limit,
        /// then the single table rule for this module and action. A true result also rewrites
        /// taskResponse's error message when a response is given.
        /// </summary>
        public static bool IsSystemErrorTimeout(EvraNixTaskDetails taskDetails, EvraNixTaskResponse taskResponse, Exception ex)
        {
            if (taskDetails == null)
                return false;
            if (_conditions == null)
                return false;
            // The module comes from process-wide settings, not from taskDetails. If the cast
            // yields no value, neither the global limit nor the table is consulted.
            var processModule = (EvraNixProcessModule?)EvraNixSettings.ModuleId;
            if (!processModule.HasValue)
                return false;

            // The local helper prepends a fixed notice to the existing ResponseErrorMessage and
            // always returns true, so both stop paths can end with return _END().
            bool _END()
            {
                if (taskResponse != null)
                {
                    // Each call prepends the notice again, so calling this twice on the same
                    // response gives a doubled prefix.
                    taskResponse.ResponseErrorMessage = $"Zakończono ponawianie Taska z powodu warunku timeout.: {taskResponse.ResponseErrorMessage}";
                }
                return true;
            }

            if (IsGlobalTaskTimeout)
            {
                // The flag is only set when IntValue2 holds a value.
                // Example: IntValue2 = 72 means a task first processed three
                // days ago stops.
                TimeSpan timeoutDuration = TimeSpan.FromHours(GlobalTaskTimeout.Value);
                if (DateTime.Now - taskDetails.ProcessDate >= timeoutDuration)
                    return _END();
            }

            // The match uses the module from settings and the task's ProcessActionCode. When a
            // module and action pair has no entry, only the global limit can stop the task.
            var conditions = _conditions.FirstOrDefault(t => t.ProcessModule == processModule.Value && t.ActionCode == taskDetails.ProcessActionCode);
            if (conditions != null)
            {
                // Any one of the three tests ends the task. Take WorkerXL action 10 (100 releases,
                // 3 days): a task released 100 times after one day stops, and so does a task
                // released 5 times whose ProcessDate is 3 days old. Entries with a null
                // MaxReleaseCount stop on age alone. No entry in the table sets TimeoutFunction,
                // so for all of them the third test is false.
                if ((conditions.Timeout.HasValue && DateTime.Now - taskDetails.ProcessDate >= conditions.Timeout.Value) ||
                    (conditions.MaxReleaseCount.HasValue && taskDetails.ReleaseCount >= conditions.MaxReleaseCount.Value) ||
                   (conditions.TimeoutFunction != null? conditions.TimeoutFunction(ex): false))
                {
                    return _END();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true and marks the response only for the listed SQL Server error numbers or ODBC
        /// SQL states. A null exception or a null response returns false and changes nothing.
        /// </summary>
        public static bool HandleSystemError(Exception ex, EvraNixTaskResponse taskResponse)
        {
            // zakładamy że generujemy respons taska. 
            // jeżeli typ wyjątku jest jednoznaczny to ustawiamy ResponseSystemError = true
            bool isSystemError = false;

            if (ex == null 
                || taskResponse == null)
                return isSystemError;

            // The SQL check looks at the exception itself and then at one level of InnerException
            // only. A SqlException wrapped twice is not found.
            SqlException exceptionSql = ex as SqlException;
            if (exceptionSql == null && ex.InnerException != null)
                exceptionSql = ex.InnerException as SqlException;
            if (exceptionSql != null)
            {
                int[] errors = new int[] { -2, 11, 1205 };
                // The match uses SqlException.Number, which is the number of the first error the
                // exception carries.
                if (errors.Contains(exceptionSql.Number))
                {
                    isSystemError = true;
                }
            }

            // Unlike the SQL branch, the ODBC branch tests only the outer exception, not its
            // InnerException.
            OdbcException exceptionOdbc = ex as OdbcException;
            if (exceptionOdbc != null)
            {
                string[] errorSqlState = new[] { "HYT00", "40001" };
                // A single error in the collection with a listed SQLState is enough, even when
                // other errors in it do not match.
                if (exceptionOdbc.Errors != null && exceptionOdbc.Errors.Cast<OdbcError>().Any(oe => errorSqlState.Contains(oe.SQLState)))
                {
                    isSystemError = true;
                }
            }


            // The flag is only ever set to true here and never cleared. A response already marked
            // by an earlier call stays marked.
            if (isSystemError && taskResponse != null)
            {
                taskResponse.ResponseSystemError = true;
            }

            return isSystemError;
        }

    }

    /// <summary>
    /// One release rule. ProcessModule and ActionCode select the rule, and the other properties
    /// decide when a task under it stops retrying.
    /// </summary>
    public class EvraNixSystemErrorReleaseCondition
    {
        public EvraNixSystemErrorReleaseCondition()
        {

        }
        /// <summary>
        /// Leaves ProcessModule and ActionCode at their defaults. The table in
        /// EvraNixSystemErrorService sets every property through object initializers instead.
        /// </summary>
        public EvraNixSystemErrorReleaseCondition(TimeSpan timeout, int maxReleaseCount)
        {
            Timeout = timeout;
            MaxReleaseCount = maxReleaseCount;
        }

        /// <summary>
        /// Compared against the time elapsed since the task's ProcessDate, using local time. A null
        /// value means the rule sets no age limit.
        /// </summary>
        public TimeSpan? Timeout { get; set; }
        /// <summary>
        /// Compared with &gt;=, so a value of 100 stops the task once its ReleaseCount reaches 100.
        /// A null value means the rule sets no count limit.
        /// </summary>
        public int? MaxReleaseCount { get; set; }
        /// <summary>
        /// Receives the exception passed to IsSystemErrorTimeout, which may be null. Returning true
        /// stops the task.
        /// </summary>
        public Func<Exception, bool> TimeoutFunction { get; set; }
        public EvraNixProcessModule ProcessModule { get; set; }
        public int ActionCode { get; set; }
    }
}
