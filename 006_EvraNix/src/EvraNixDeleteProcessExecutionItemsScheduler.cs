/*
 * Runs a daily cleanup of old external events inside a configured hour window, driven by a
 * one-shot timer. Start reads the settings once into fields, returns early if auto-delete is
 * disabled, and otherwise arms the timer. Each elapse runs one database deletion pass under a
 * static lock and then rearms the timer for the next start. The window end computed while
 * scheduling is kept in _limitHour and handed to the deletion call. WaitForProcessing lets callers
 * block until a pass in progress has finished.
 */
using Elastic.Apm.Api;
using System;
using System.ServiceModel;
using System.Timers;
using WelbelioConsole;
using EvraNix.Service;

namespace EvraNix
{
    public class EvraNixDeleteProcessExecutionItemsScheduler
    {
        public static bool IsAnyProcessingActive => _isAnyProcessingActive;
        private readonly Timer _timer;

        /// <summary>
        /// Read without Value, so an absent setting reaches the deletion call as null instead of
        /// throwing.
        /// </summary>
        private bool? _shouldDeleteOldSiteJournalOrders;

        private int _deleteExternalEventsKeepLastDays;
        private int _deleteExternalEventsTopInterval;
        private int _deleteExternalEventsHourLimit;
        private int _deleteExternalEventsStartHour;
        private int _deleteExternalEventsPrintingsKeepLastDays;
        private bool _deleteExternalEventsPrintings;
        /// <summary>
        /// Set on the first run that starts immediately inside the window. Nothing resets it, so an
        /// instance starts immediately at most once.
        /// </summary>
        private bool _currentTimeSchedulerStarted = false;
        /// <summary>
        /// End of the current cleanup window, rewritten by every scheduling pass.
        /// </summary>
        private DateTime? _limitHour = null;
        private readonly EvraNixApmService _apmService;

        /// <summary>
        /// Static, so deletion passes and WaitForProcessing are serialised across all instances of
        /// this scheduler.
        /// </summary>
        private static readonly object _processingObjectLock = new object();

        private static bool _isAnyProcessingActive = false;

        public DateTime? ScheduledDate { get; private set; }

        public bool IsScheduled => ScheduledDate != null;

        public EvraNixDeleteProcessExecutionItemsScheduler()
        {
            _timer = new Timer();
            // One-shot timer: each pass rearms it through CalculateAndScheduleNextStart instead of
            // repeating at a fixed interval.
            _timer.AutoReset = false;
            _timer.Elapsed += OnTimerElapsed;
            _apmService = new EvraNixApmService();
        }

        public void Start()
        {
            var transaction = _apmService.StartTransaction(EvraNixSettings.Apm.TransactionName_DeleteExternalEvents_Start, ApiConstants.ActionExec);

            // Value throws InvalidOperationException if the setting yields null.
            var isScheduleEnabled = EvraNixConfigurationService.GetConfigurationValueBooleanNullable("WelbelioWFAutoDeleteExternalEvents", logAnyException: true).Value;
            if (!isScheduleEnabled)
            {
                return;
            }

            _deleteExternalEventsKeepLastDays = EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFDeleteExternalEventsKeepLastDays", logAnyException: true).Value;
            _deleteExternalEventsTopInterval = EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFDeleteExternalEventsTopInterval", logAnyException: true).Value;
            _deleteExternalEventsHourLimit = EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFDeleteExternalEventsHourLimit", logAnyException: true).Value;
            _deleteExternalEventsStartHour = EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFDeleteExternalEventsStartHour", logAnyException: true).Value;
            _deleteExternalEventsPrintingsKeepLastDays = EvraNixConfigurationService.GetConfigurationValueInteger("WelbelioWFDeleteExternalEventsPrintingsKeepLastDays", logAnyException: true).Value;
            _deleteExternalEventsPrintings = EvraNixConfigurationService.GetConfigurationValueBooleanNullable("WelbelioWFDeleteExternalEventsPrintings", logAnyException: true).Value;
            _shouldDeleteOldSiteJournalOrders = EvraNixConfigurationService.GetConfigurationValueBooleanNullable("WelbelioWFDeleteOldSiteJournalOrders", logAnyException: false);

            CalculateAndScheduleNextStart(transaction);

            transaction?.End();
        }

        /// <summary>
        /// Acquiring and releasing the empty lock returns only after any pass currently inside
        /// OnTimerElapsed has completed.
        /// </summary>
        public void WaitForProcessing()
        {
            lock (_processingObjectLock)
            {
            }
        }

        private void OnTimerElapsed(object source, ElapsedEventArgs e)
        {
            // The whole pass, including rescheduling, runs under the shared lock that
            // WaitForProcessing waits on.
            lock (_processingObjectLock)
            {
                var transaction = _apmService.StartTransaction(EvraNixSettings.Apm.TransactionName_DeleteExternalEvents_OnTimerElapsed, ApiConstants.ActionExec);

                try
                {
                    WelbelioConsoleExtensions.WriteMessage($"[{EvraNixSettings.DatabaseName}] Rozpoczęto usuwanie zdarzeń");

                    EvraNixDatabaseService.DeleteOldExternalEventsWithRelation(_deleteExternalEventsKeepLastDays, _deleteExternalEventsTopInterval, _limitHour, _deleteExternalEventsPrintings, _deleteExternalEventsPrintingsKeepLastDays, _shouldDeleteOldSiteJournalOrders);
                }
                catch (Exception ex)
                {
                    transaction?.CaptureException(ex);
                    WelbelioConsoleExtensions.WriteException(ex);
                }
                finally
                {
                    try
                    {
                        WelbelioConsoleExtensions.WriteMessage($"[{EvraNixSettings.DatabaseName}] Zakończono usuwanie zdarzeń");
                        // Rescheduling sits in finally so a failed deletion still arms the next
                        // run. Its own try/catch logs scheduling failures and still lets the
                        // transaction end.
                        CalculateAndScheduleNextStart(transaction);
                    }
                    catch (Exception ex)
                    {
                        transaction?.CaptureException(ex);
                        WelbelioConsoleExtensions.WriteException(ex);
                    }
                }

                transaction?.End();
            }
        }

        private void CalculateAndScheduleNextStart(ITransaction apmTransaction)
        {
            var apmSpan = apmTransaction?.StartSpan(EvraNixSettings.Apm.TransactionName_DeleteExternalEvents_ScheduleNextDate, ApiConstants.ActionExec);

            var now = DateTime.Now;

            // Both bounds are anchored to today's midnight plus the configured hours.
            var startDateTime = now.Date.AddHours(_deleteExternalEventsStartHour);
            var limitDateTime = now.Date.AddHours(_deleteExternalEventsHourLimit);
            // A limit hour earlier than the start hour means the window crosses midnight. For
            // example, start 22 and limit 6 give today 22:00 to tomorrow 06:00.
            if (startDateTime > limitDateTime)
            {
                limitDateTime = limitDateTime.AddDays(1);
            }

            #region ustalenie godziny startu

            DateTime nextStartDateTime;

            // Inside the window and not yet started means run now. With start 22, limit 6 and now
            // 23:00, the pass runs at once and the limit stays tomorrow 06:00.
            if (now >= startDateTime && now < limitDateTime && _currentTimeSchedulerStarted == false)
            {
                nextStartDateTime = now;
                _currentTimeSchedulerStarted = true;
            }
            else if (now <= startDateTime)
            {
                // Before today's start, wait until today's start. This includes early hours of a
                // midnight-crossing window, such as 03:00 with start 22.
                nextStartDateTime = startDateTime;
            }
            else
            {
                // Past today's start with the flag already set, or past the limit, moves both
                // start and limit one day ahead. A pass ending at 23:30 schedules tomorrow 22:00,
                // with the limit at 06:00 the day after.
                nextStartDateTime = startDateTime.AddDays(1);
                limitDateTime = limitDateTime.AddDays(1);
            }

            _limitHour = limitDateTime;

            // For an immediate run the interval is left unchanged, so the timer fires after its
            // current Interval (100 ms by default on the first call). ScheduledDate also keeps its
            // previous value.
            if (nextStartDateTime != now)
            {
                ScheduledDate = nextStartDateTime;
                // This branch runs only when the next start lies after now, so the interval is
                // positive.
                _timer.Interval = (nextStartDateTime - now).TotalMilliseconds;
            }

            #endregion

            // These labels record the window, chosen start, interval and flag on the APM
            // transaction.
            _apmService.SetLabelOnTransaction(apmTransaction, "LimitHours", $"{_deleteExternalEventsStartHour}-{_deleteExternalEventsHourLimit}");
            _apmService.SetLabelOnTransaction(apmTransaction, "NextStartHour", nextStartDateTime.ToString());
            _apmService.SetLabelOnTransaction(apmTransaction, "Interval", _timer.Interval.ToString());
            _apmService.SetLabelOnTransaction(apmTransaction, "SchedulerAlreadyStarted", _currentTimeSchedulerStarted.ToString());

            WelbelioConsoleExtensions.WriteMessage($"[{EvraNixSettings.DatabaseName}] Usuwanie zdarzeń start: {nextStartDateTime}, Interval: {_timer.Interval}");

            _timer.Start();

            apmSpan?.End();
        }
    }
}
