using System;
using System.IO;
using System.IO.Pipes;
using System.Text;

namespace WelbelioSOAPCore
{
    /// <summary>
    /// One text message between two processes over a named pipe: the receiver opens the pipe and
    /// waits, the sender connects (waiting for the receiver to appear), writes the text and closes.
    /// </summary>
    public static class ProcessCommunication
    {
        public static int PipeSendTimeOutSec { get; set; } = 30;

        public static int PipeReciveTimeOutSec { get; set; } = 30;

        /// <summary>
        /// Sends msg to the process listening on pipeName. Throws TimeoutException when no
        /// receiver is there within PipeSendTimeOutSec.
        /// </summary>
        public static void Send(string pipeName, string msg)
        {
            using (var client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
            {
                client.Connect(PipeSendTimeOutSec * 1000);
                using (var writer = new StreamWriter(client, new UTF8Encoding(false)))
                {
                    writer.Write(msg ?? string.Empty);
                }
            }
        }

        /// <summary>
        /// Waits on pipeName for one message. Throws TimeoutException when no sender connects
        /// within PipeReciveTimeOutSec.
        /// </summary>
        public static void Recive(string pipeName, out string msg)
        {
            using (var server = new NamedPipeServerStream(pipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            {
                var connecting = server.WaitForConnectionAsync();
                if (!connecting.Wait(TimeSpan.FromSeconds(PipeReciveTimeOutSec)))
                {
                    throw new TimeoutException(string.Format("Brak odpowiedzi na potoku '{0}' w ciągu {1} s", pipeName, PipeReciveTimeOutSec));
                }
                using (var reader = new StreamReader(server, Encoding.UTF8))
                {
                    msg = reader.ReadToEnd();
                }
            }
        }
    }
}
