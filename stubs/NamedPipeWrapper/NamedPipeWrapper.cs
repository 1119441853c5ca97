// Stands in for the NamedPipeWrapper library (not served by NuGet): a server and a client that
// exchange typed messages over System.IO.Pipes named pipes. Each message is a 4-byte length
// followed by the object serialized with BinaryFormatter. Only the members that the project calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace NamedPipeWrapper
{
    public delegate void ConnectionMessageEventHandler<TRead, TWrite>(NamedPipeConnection<TRead, TWrite> connection, TRead message)
        where TRead : class where TWrite : class;

    public delegate void PipeExceptionEventHandler(Exception exception);

    /// <summary>One connected pipe: a reader thread raising ReceiveMessage and a writer thread sending the queue.</summary>
    public class NamedPipeConnection<TRead, TWrite> where TRead : class where TWrite : class
    {
        public readonly int Id;
        public readonly string Name;

        internal event ConnectionMessageEventHandler<TRead, TWrite> ReceiveMessage;
        internal event Action<NamedPipeConnection<TRead, TWrite>> Disconnected;
        internal event PipeExceptionEventHandler Error;

        private readonly PipeStream _stream;
        private readonly BlockingCollection<TWrite> _writeQueue;
        private readonly BinaryFormatter _formatter = new BinaryFormatter();
        private readonly CancellationTokenSource _closed = new CancellationTokenSource();
        private Thread _writer;
        private int _disconnected;

        internal NamedPipeConnection(int id, string name, PipeStream stream, BlockingCollection<TWrite> writeQueue)
        {
            Id = id;
            Name = name;
            _stream = stream;
            _writeQueue = writeQueue;
        }

        internal void Open()
        {
            new Thread(ReadLoop) { IsBackground = true, Name = "Pipe reader " + Name }.Start();
            _writer = new Thread(WriteLoop) { IsBackground = true, Name = "Pipe writer " + Name };
            _writer.Start();
        }

        /// <summary>Sends what is still queued, then closes the pipe.</summary>
        internal void Close(TimeSpan flushTimeout)
        {
            if (!_writeQueue.IsAddingCompleted)
                _writeQueue.CompleteAdding();
            if (_writer == null || !_writer.Join(flushTimeout))
                _stream.Dispose();
        }

        private void ReadLoop()
        {
            try
            {
                var header = new byte[4];
                while (ReadExactly(header))
                {
                    var body = new byte[(header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]];
                    if (!ReadExactly(body))
                        break;
                    using (var ms = new MemoryStream(body))
                        ReceiveMessage?.Invoke(this, (TRead)_formatter.Deserialize(ms));
                }
            }
            catch (Exception ex) when (!(ex is IOException || ex is ObjectDisposedException))
            {
                Error?.Invoke(ex);
            }
            catch (Exception) { }
            OnDisconnected();
        }

        private bool ReadExactly(byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int read = _stream.Read(buffer, offset, buffer.Length - offset);
                if (read == 0)
                    return false;
                offset += read;
            }
            return true;
        }

        private void WriteLoop()
        {
            try
            {
                foreach (var message in _writeQueue.GetConsumingEnumerable(_closed.Token))
                {
                    byte[] body;
                    using (var ms = new MemoryStream())
                    {
                        _formatter.Serialize(ms, message);
                        body = ms.ToArray();
                    }
                    var header = new[] { (byte)(body.Length >> 24), (byte)(body.Length >> 16), (byte)(body.Length >> 8), (byte)body.Length };
                    _stream.Write(header, 0, 4);
                    _stream.Write(body, 0, body.Length);
                    _stream.Flush();
                }
            }
            catch (Exception ex) when (!(ex is ObjectDisposedException || ex is OperationCanceledException))
            {
                Error?.Invoke(ex);
            }
            catch (Exception) { }
            _stream.Dispose();
            OnDisconnected();
        }

        private void OnDisconnected()
        {
            if (Interlocked.Exchange(ref _disconnected, 1) == 0)
            {
                _closed.Cancel();
                _stream.Dispose();
                Disconnected?.Invoke(this);
            }
        }
    }

    public class NamedPipeServer<TReadWrite> : NamedPipeServer<TReadWrite, TReadWrite> where TReadWrite : class
    {
        public NamedPipeServer(string pipeName) : base(pipeName) { }
    }

    /// <summary>Accepts any number of clients on one pipe name and raises ClientMessage for each message.</summary>
    public class NamedPipeServer<TRead, TWrite> where TRead : class where TWrite : class
    {
        public event ConnectionMessageEventHandler<TRead, TWrite> ClientMessage;
        public event PipeExceptionEventHandler Error;

        private readonly string _pipeName;
        private readonly List<NamedPipeConnection<TRead, TWrite>> _connections = new List<NamedPipeConnection<TRead, TWrite>>();
        private volatile bool _keepRunning;
        private int _nextId;

        public NamedPipeServer(string pipeName)
        {
            _pipeName = pipeName;
        }

        public void Start()
        {
            _keepRunning = true;
            new Thread(Listen) { IsBackground = true, Name = "Pipe server " + _pipeName }.Start();
        }

        public void Stop()
        {
            _keepRunning = false;
            lock (_connections)
            {
                foreach (var connection in _connections.ToArray())
                    connection.Close(TimeSpan.Zero);
            }
            // A connection of our own wakes the listener waiting in WaitForConnection.
            using (var wake = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut))
            {
                try { wake.Connect(500); } catch (Exception) { }
            }
        }

        private void Listen()
        {
            while (_keepRunning)
            {
                NamedPipeServerStream stream = null;
                try
                {
                    // The real NamedPipeWrapper server first takes each client on this pipe as a
                    // handshake, writes it a fresh per-connection pipe name and exchanges messages
                    // on that second pipe; this stub keeps every connection on the one pipe name,
                    // opened with MaxAllowedServerInstances.
                    stream = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    stream.WaitForConnection();
                    if (!_keepRunning)
                    {
                        stream.Dispose();
                        break;
                    }
                    var connection = new NamedPipeConnection<TRead, TWrite>(Interlocked.Increment(ref _nextId), _pipeName, stream, new BlockingCollection<TWrite>());
                    connection.ReceiveMessage += (c, message) => ClientMessage?.Invoke(c, message);
                    connection.Error += ex => Error?.Invoke(ex);
                    connection.Disconnected += c => { lock (_connections) _connections.Remove(c); };
                    lock (_connections)
                        _connections.Add(connection);
                    connection.Open();
                }
                catch (Exception ex)
                {
                    stream?.Dispose();
                    if (_keepRunning)
                    {
                        Error?.Invoke(ex);
                        Thread.Sleep(500);
                    }
                }
            }
        }
    }

    public class NamedPipeClient<TReadWrite> : NamedPipeClient<TReadWrite, TReadWrite> where TReadWrite : class
    {
        public NamedPipeClient(string pipeName, string serverName = ".") : base(pipeName, serverName) { }
    }

    /// <summary>
    /// Connects to the server's pipe (again after a lost connection) and sends the pushed messages in
    /// order; messages pushed before the connection stands wait in the queue.
    /// </summary>
    public class NamedPipeClient<TRead, TWrite> where TRead : class where TWrite : class
    {
        public event PipeExceptionEventHandler Error;

        private readonly string _pipeName;
        private readonly string _serverName;
        private readonly BlockingCollection<TWrite> _queue = new BlockingCollection<TWrite>();
        private NamedPipeConnection<TRead, TWrite> _connection;
        private volatile bool _keepRunning;

        public NamedPipeClient(string pipeName, string serverName = ".")
        {
            _pipeName = pipeName;
            _serverName = serverName;
        }

        public void Start()
        {
            _keepRunning = true;
            new Thread(Connect) { IsBackground = true, Name = "Pipe client " + _pipeName }.Start();
        }

        public void PushMessage(TWrite message)
        {
            _queue.Add(message);
        }

        /// <summary>Sends what is queued (waiting up to a second) and closes the connection.</summary>
        public void Stop()
        {
            _keepRunning = false;
            var connection = _connection;
            if (connection != null)
                connection.Close(TimeSpan.FromSeconds(1));
            else if (!_queue.IsAddingCompleted)
                _queue.CompleteAdding();
        }

        private void Connect()
        {
            while (_keepRunning)
            {
                var stream = new NamedPipeClientStream(_serverName, _pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
                try
                {
                    stream.Connect(1000);
                }
                catch (TimeoutException)
                {
                    stream.Dispose();
                    continue;
                }
                catch (IOException)
                {
                    stream.Dispose();
                    Thread.Sleep(1000);
                    continue;
                }
                // Unlike the real client, which reads the per-connection pipe name from a
                // handshake and reconnects to it, this stub sends and receives messages on the
                // pipe it connected to.
                var connection = new NamedPipeConnection<TRead, TWrite>(0, _pipeName, stream, _queue);
                connection.Error += ex => Error?.Invoke(ex);
                connection.Disconnected += c =>
                {
                    if (_keepRunning && !_queue.IsAddingCompleted)
                        new Thread(Connect) { IsBackground = true, Name = "Pipe client " + _pipeName }.Start();
                };
                _connection = connection;
                if (!_keepRunning)
                {
                    stream.Dispose();
                    return;
                }
                connection.Open();
                return;
            }
        }
    }
}
