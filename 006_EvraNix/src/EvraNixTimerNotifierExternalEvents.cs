using System;
using System.Timers;
using EvraNix.Service;
using System.Data.SqlClient;
using WelbelioConsole;
using EvraNix.RabbitMQ;

namespace EvraNix
{
    internal class EvraNixTimerNotifierExternalEvents : IDisposable
    {
        public delegate void IsWorkHandler(EvraNixExternalEvent externalEvent);

        /// <summary>
        /// Dofiniuje pole sygnMalizujące jakieś działanie
        /// </summary>
        public event IsWorkHandler IsWork;

        /// <summary>
        /// Instancja (obiekt) obsługujący timer
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Inicjuje timer
        /// </summary>
        /// <param name="timerIntervalMS"></param>
        public EvraNixTimerNotifierExternalEvents(int timerIntervalMS)
        {
            // AutoReset is off, so the timer fires once per Start or Enabled call; the next poll
            // is re-armed only after the previous one has finished, and polls never overlap.
            _timer = new Timer(timerIntervalMS);
            _timer.AutoReset = false;
            _timer.Elapsed += OnTimeNotification;
        }


        /// <summary>
        /// Uruchamia wykonywanie zadań okresowych
        /// </summary>
        public void Start()
        {
            // The first poll runs at once on the calling thread; the timer is armed only when
            // nothing was found and work should go on.
            if (!LoadMessage() && EvraNixWorkerCore.KeepWorking)
            {
                _timer.Start();
            }
        }

        /// <summary>
        /// Uruchamia wykonywanie okresowe sprwadzenia czy jest plik do przetworzenia
        /// </summary>
        /// <returns></returns>
        private bool LoadMessage()
        {

            // Declared outside the try so the catch block can still mark the claimed event as
            // finished.
            int? externalEventId = null;

            EvraNixApmService service = new EvraNixApmService();
            // A fresh transaction per poll; the finally block ends it on every path, including the
            // early returns.
            service.Start(true, "ExternalEventProcessing_Load", "exec");

            try
            {
                externalEventId = EvraNixDatabaseService.GetFreeExternalEvent();
                if (externalEventId.HasValue)
                {
                    Console.Write("My event: {0}", externalEventId);

                    //Pobieranie szczegółów zdarzenia - zewnętrznego 
                    EvraNixExternalEvent externalEvent = EvraNixDatabaseService.GetExternalEventById(externalEventId.Value);

                    if (externalEvent == null)
                    {
                        Console.WriteLine(" IS NULL");
                        // An id was claimed but no row came back; this is treated as an empty
                        // queue and the timer is re-armed.
                        return false;
                    }
                    else
                    {
                        // Duplicates are marked before the handler runs, so the handler works on
                        // the event as the newest of its kind.
                        if (EvraNixDatabaseService.IsExternalEventsMarkAsDuplicatedEnbaled(externalEvent))
                        {
                            Console.WriteLine("ExternalEventsMarkAsDuplicated...");
                            // Sprawdzenie czy jest to zdarzenie, które może być powtórzone
                            // Gdyż stare zdarzenie nie jest już aktualne 
                            EvraNixDatabaseService.ExternalEventsMarkAsDuplicated(externalEvent);
                        }

                        Console.WriteLine(" ObjectId: {0} ObjectTypeId: {1}", externalEvent.ObjectId, externalEvent.ObjectTypeId);

                        // With no subscriber the event is claimed but not processed, and true is
                        // still returned, so polling stops.
                        if (IsWork != null)
                        {
                            IsWork(externalEvent);
                        }

                        // True stops polling; the handler is then responsible for calling Start
                        // again.
                        return true;
                    }
                }
                else
                {
                    //Brak kolejki zdarzeń do potkrzebu
                    return false;
                }
            }
            catch (Exception ex)
            {
                service.CaptureException(ex);
                WelbelioConsoleExtensions.WriteException(ex, string.Format("EventId='{0}'", externalEventId), true, RabbitMqNotificationService.SendExceptionNotification);
                // Any failure stops the whole worker, not just this event.
                EvraNixWorkerCore.KeepWorking = false;
                if (externalEventId.HasValue)
                {
                    // The claimed event is closed with status -3 so it is not left half-taken.
                    EvraNixDatabaseService.SetExternalEventFinished(externalEventId.Value, -3);
                }
                return false;
            }
            finally
            {
                service.End();
            }
        }

        /// <summary>
        /// Notyfikacja pobudkowa timera dot. okresowego uruchomienia sygnalizacji działania
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnTimeNotification(object source, ElapsedEventArgs e)
        {
            try
            {
                // 1. Sprawdzenie czy jest coś do przetworzenia
                // 2. Zwrócenie informacji o znajdzeniu do przetworzenia i przerwanie sprwadzania 

                if (LoadMessage())
                {
                    // A found event stops the timer loop; the handler restarts it through Start.
                    return;
                }

                // Polling continues only while the worker flag is set.
                if (EvraNixWorkerCore.KeepWorking)
                {
                    // Wywołuj dalej funkcję oczekiwania 
                    _timer.Enabled = true;
                }
                else
                {
                    // Głowna pętla programu przejdzie do zamknięcia wątku
                    IsWork(null);
                }
            }
            catch (Exception ex)
            {
                // Unlike LoadMessage, this failure is reported without a notification sender.
                WelbelioConsoleExtensions.WriteException(ex, "", true, null);
                EvraNixWorkerCore.KeepWorking = false;
                // Null tells the subscriber to shut down; this throws if there is no subscriber.
                IsWork(null);
            }
        }

        /// <summary>
        /// Niszczy obiekt timer 
        /// </summary>
        public void Dispose()
        {
            if (_timer != null)
            {
                // The timer is stopped but not disposed, and Start after Dispose would run it
                // again.
                _timer.Stop();
            }
        }
    }
}
