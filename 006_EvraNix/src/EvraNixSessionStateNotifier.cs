/*
 * Periodically sends the worker's status through a pipe client and watches its session row, so the
 * worker stops once the session is closing. A one-shot timer fires OnTimeNotification, which sends
 * the status, reads the session and re-arms the timer only while EvraNixWorkerCore.KeepWorking is
 * true, so ticks never overlap. Start must be called after construction.
 * SendTerminatingNotification sends a last status with Terminated set, and Dispose stops the timer
 * and disposes the pipe client.
 */
using WelbelioConsole;
using EvraNix.RabbitMQ;
using EvraNix.Service;
using EvraNix.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

namespace EvraNix
{
    public class EvraNixSessionStateNotifier : IDisposable
    {
        private int _checkIntervalMs;
        private System.Timers.Timer _timerNotification;
        private EvraNixPipeClient _pipeClient;

        private bool _disposed;

        /// <summary>
        /// The pipe client exists only when EvraNixSettings.UsePipeCommunication is set. Without
        /// it, sending is a no-op and each tick only checks the session.
        /// </summary>
        public EvraNixSessionStateNotifier(int intervalMs)
        {
            _checkIntervalMs = intervalMs;
            _timerNotification = new System.Timers.Timer(_checkIntervalMs);
            // With AutoReset false each elapse fires once, and the handler restarts the timer. The
            // interval therefore runs from the end of one tick to the start of the next.
            _timerNotification.AutoReset = false;
            _timerNotification.Elapsed += OnTimeNotification;
            if (EvraNixSettings.UsePipeCommunication)
            {
                _pipeClient = new EvraNixPipeClient();
            }
        }

        public void Start()
        {
            _timerNotification.Start();
            if (_pipeClient != null)
            {
                _pipeClient.Start();
            }
        }

        private void OnTimeNotification(Object source, ElapsedEventArgs e)
        {
            try
            {
                SendNotification(false);

                // Fetches the current worker's session by id and group and looks only at the first
                // result.
                EvraNixWorkerSession session = EvraNixWorkerSessionService.GetSessions(EvraNixSettings.WorkerSession.Id, null, null, null, null, EvraNixSettings.WorkerGroup, true).FirstOrDefault();

                if (session != null && session.Status == EvraNixEnums.WorkerSessionStatus.Closing)
                {
                    // Clearing the shared flag also stops the rescheduling in the finally block
                    // below.
                    EvraNixWorkerCore.KeepWorking = false;
                }
            }
            catch (Exception x)
            {
                // Errors are logged and swallowed, so a failed tick still reschedules.
                x.WriteException();
            }
            finally
            {
                // The null check covers a tick that finishes after Dispose has cleared the timer.
                if (_timerNotification != null && EvraNixWorkerCore.KeepWorking)
                {
                    _timerNotification.Start();
                }
            }
        }

        public void SendTerminatingNotification()
        {
            SendNotification(true);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the disposing path does work and sets the disposed flag; any later call returns at
        /// once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                if (_pipeClient != null)
                {
                    _pipeClient.Dispose();
                }
                if (_timerNotification != null)
                {
                    _timerNotification.Stop();
                    _timerNotification.Dispose();
                    _timerNotification = null;
                }

                _disposed = true;
            }
        }

        /// <summary>
        /// Builds a snapshot of the worker's identity and its current KeepWorking flag; terminating
        /// marks the final message.
        /// </summary>
        private void SendNotification(bool terminating)
        {
            if (_pipeClient != null)
            {
                var workerStatus = new EvraNixWorkerStatus
                {
                    SessionId = EvraNixSettings.WorkerSession.Id,
                    LastHearbeat = DateTime.Now,
                    ProcessId = EvraNixCurrentProcess.ProcessId,
                    ProcessName = EvraNixCurrentProcess.ProcessName,
                    KeepWorking = EvraNixWorkerCore.KeepWorking,
                    Terminated = terminating,
                    DatabaseName = EvraNixSettings.DatabaseName,
                    ModuleId = EvraNixSettings.ModuleId,
                    ModuleName = EvraNixSettings.ModuleName,
                    ExternalUsername = EvraNixSettings.ExternalUsername
                };
                // The lock serialises sends coming from the timer thread and from
                // SendTerminatingNotification.
                lock(_pipeClient)
                { 
                    _pipeClient.SendMessage(workerStatus); 
                } 
            }
        }


        /// <summary>
        /// Wraps the status as a task message named WorkerHRTick, with the serialised status as
        /// ObjectJSON. It adds a response with ResponseId 1 that shares the task id, and sends both
        /// once through a new RabbitMQTaskService.
        /// </summary>
        private void SendRabbitHrTick(EvraNixWorkerStatus status)
        {
            RabbitMQTaskService rabbitMQ = null;

            try
            {
                EvraNixTaskDetails taskDetails = new EvraNixTaskDetails();
                EvraNixTaskResponse response = new EvraNixTaskResponse();
                taskDetails.ProcessDate = DateTime.Now;
                taskDetails.WorkerDateStart = DateTime.Now;
                taskDetails.WorkerDateEnd = DateTime.Now;
                taskDetails.ProcessActionName = "WorkerHRTick";
                taskDetails.ProcessModuleName = status.ModuleName;
                taskDetails.ExternalUsername = status.ExternalUsername;
                // A null SessionId becomes 0.
                taskDetails.Id = status.SessionId.GetValueOrDefault();
                taskDetails.ProcessObjectId = status.ProcessId;
                taskDetails.ObjectJSON = JsonConvert.SerializeObject(status);
                response.ResponseDate = DateTime.Now;
                response.ResponseId = 1;
                response.Id = taskDetails.Id;
                rabbitMQ = new RabbitMQTaskService();
                rabbitMQ.SendTaskExecutionMessage(taskDetails, response);
                
            }
            catch (Exception x)
            {
                x.WriteException();
            }
            finally
            {
                // Closes the service even when sending failed; exceptions are logged, not
                // rethrown.
                if (rabbitMQ != null) rabbitMQ.Close();
            }

        }

    }
}
