using System;
using NamedPipeWrapper;

namespace EvraNix
{
    /// <summary>
    /// Opakowanie dla NamedPipeClient, służące do wysyłania statusów na serwer operacyjny
    /// </summary>
    public class EvraNixPipeClient : IDisposable
    {
        private readonly NamedPipeClient<EvraNixWorkerStatus> _pipeClient;
        private bool _disposed;

        /// <inheritdoc cref="EvraNixPipeClient"/>
        public EvraNixPipeClient()
        {
            // The pipe name must match the one EvraNixPipeServer listens on, and both take it
            // from EvraNixSettings.
            _pipeClient = new NamedPipeClient<EvraNixWorkerStatus>(EvraNixSettings.CommunicationPipeName);
            _disposed = false;
            // Pipe errors are only logged and are not rethrown to the caller.
            _pipeClient.Error += ex => WelbelioConsole.WelbelioConsoleExtensions.WriteException(ex, "PipeClient Error");
        }

        /// <summary>
        /// Uruchamia usługę
        /// </summary>
        public void Start()
        {
            _pipeClient.Start();
        }

        /// <summary>
        /// Wysyła wiadomość ze statusem
        /// </summary>
        /// <param name="message"></param>
        public void SendMessage(EvraNixWorkerStatus message)
        {
            // PushMessage queues the message asynchronously; the 100 ms pause spaces out bursts of
            // calls. Each call therefore blocks the caller for at least that long.
            _pipeClient.PushMessage(message);
            // opóźnienie z powodu specyfiki wysyłania - na wypadek kilku kolejnych wywołań w bliskim czasie
            System.Threading.Thread.Sleep(100);
        }

        /// <inheritdoc cref="EvraNixPipeClient"/>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Zwalnia zasoby usługi
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // _disposed is set only when Stop runs, so a call with disposing set to false leaves
            // the object disposable later.
            if (disposing && _pipeClient != null)
            {
                _pipeClient.Stop();
                _disposed = true;
            }
        }
    }
}
