/*
 * Receives EvraNixWorkerStatus messages from worker processes over a named pipe and keeps only the
 * latest status for each process id. The pipe library raises ClientMessage, OnMessage passes it to
 * AddOrUpdateStatus, and readers get the statuses through WorkerStatuses, which first removes
 * workers that reported termination. Start must be called before any message arrives. Dispose
 * stops the server only once.
 */
using WelbelioConsole;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NamedPipeWrapper;

namespace EvraNix
{
    /// <summary>
    /// Opakowanie dla NamedPipeServer, służące do odbierania statusów od procesów roboczych operacyjnych
    /// </summary>
    public class EvraNixPipeServer : IDisposable
    {
        private NamedPipeServer<EvraNixWorkerStatus> _server;
        /// <summary>
        /// Keyed by ProcessId. The concurrent dictionary lets incoming updates and the pruning in
        /// WorkerStatuses run together without an explicit lock.
        /// </summary>
        private ConcurrentDictionary<int, EvraNixWorkerStatus> _workerMessages;
        private bool _disposed;

        /// <inheritdoc cref="EvraNixPipeServer"/>
        public EvraNixPipeServer()
        {
            _server = new NamedPipeServer<EvraNixWorkerStatus>(EvraNixSettings.CommunicationPipeName);
            _server.ClientMessage += OnMessage;
            _server.Error += OnError;
            _workerMessages = new ConcurrentDictionary<int, EvraNixWorkerStatus>();
            _disposed = false;
        }

        /// <summary>
        /// Odebrane statusy procesów roboczych. Przed zwróceniem usuwane są statusy procesów zakończonych.
        /// </summary>
        public ICollection<EvraNixWorkerStatus> WorkerStatuses
        {
            get
            {
                // Removing entries while enumerating a ConcurrentDictionary does not throw. A
                // status whose Terminated is null counts as still running.
                foreach (var pid in _workerMessages.Where(kv => kv.Value.Terminated.GetValueOrDefault()).Select(kv => kv.Key))
                {
                    _workerMessages.TryRemove(pid, out _);
                }
                // Values returns a snapshot, so updates that arrive later do not change a
                // collection already handed out.
                return _workerMessages.Values;
            }
        }

        /// <summary>
        /// Uruchamia usługę
        /// </summary>
        public void Start()
        {
            _server.Start();
        }

        /// <summary>
        /// Dodaje statut od procesu roboczego
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="status"></param>
        public void AddOrUpdateStatus(int connectionId, EvraNixWorkerStatus status)
        {   
            // A newer message from the same process replaces the older one. The key comes from the
            // status's ProcessId, not from connectionId.
            _workerMessages[status.ProcessId] = status;
        }

        /// <inheritdoc cref="EvraNixPipeServer"/>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Zwalnia zasoby
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing && _server != null)
            {
                _server.Stop();
                _disposed = true;
            }
        }

        private void OnMessage(NamedPipeConnection<EvraNixWorkerStatus, EvraNixWorkerStatus> connection, EvraNixWorkerStatus status)
        {
            AddOrUpdateStatus(connection.Id, status);
        }

        private void OnError(Exception ex)
        {
            WelbelioConsole.WelbelioConsoleExtensions.WriteException(ex, "PipeServer Eroor");
        }
    }
}
