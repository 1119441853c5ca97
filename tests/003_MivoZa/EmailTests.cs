/*
 * Tests AdtEmail against an in-process fake SMTP server. SmtpSink listens on a loopback port
 * chosen by the system and serves exactly one connection on a background task. It records the MAIL
 * line, each RCPT address and the message body. Each test points AdtEmail at that port, sends,
 * waits on Done and then asserts on what the sink recorded. Because the sink accepts only one
 * client, every test builds its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    public class EmailTests
    {
        /// <summary>A one-message SMTP listener on the loopback: answers the dialogue and records envelope and data.</summary>
        private sealed class SmtpSink
        {
            /// <summary>
            /// Port 0 lets the operating system pick a free port, which Port reads back after
            /// Start.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Recipients = new List<string>();
            public string From;
            public string Data;
            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
            /// <summary>
            /// Completes when the one SMTP session ends. Tests wait on it before reading the
            /// recorded fields, because those are written from the background task.
            /// </summary>
            public Task Done;

            public SmtpSink()
            {
                listener.Start();
                // The listener starts before the task, so a client that connects as soon as the
                // constructor returns is queued rather than refused.
                Done = Task.Run(() => Serve());
            }

            private void Serve()
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    // A ten-second read timeout keeps a stalled client from hanging the test: the
                    // read throws instead, and that faults Done.
                    stream.ReadTimeout = 10000;
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // SMTP replies need CRLF line endings, and AutoFlush sends each reply at once
                    // so the client is not left waiting.
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 localhost ESMTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Splitting on both space and colon isolates the verb even in lines like
                        // MAIL FROM:<...>, and upper-casing makes the match case-insensitive. Any
                        // verb not handled below is simply answered 250 OK.
                        var verb = line.Split(' ', ':')[0].ToUpperInvariant();
                        if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
                        else if (verb == "MAIL") { From = line; writer.WriteLine("250 OK"); }
                        else if (verb == "RCPT") { Recipients.Add(line.Substring(line.IndexOf('<'))); writer.WriteLine("250 OK"); }
                        else if (verb == "DATA")
                        {
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".") data.AppendLine(line);
                            // Data holds the body lines read up to the lone dot that ends the DATA
                            // section, without the dot itself.
                            Data = data.ToString();
                            writer.WriteLine("250 OK queued");
                        }
                        else if (verb == "QUIT") { writer.WriteLine("221 Bye"); break; }
                        else writer.WriteLine("250 OK");
                    }
                }
                // Stops listening after the single session, so a second connection to this port is
                // refused.
                listener.Stop();
            }
        }

        [Fact]
        public void Send_delivers_a_message_with_copies_and_an_attachment()
        {
            var sink = new SmtpSink();
            // enableSsl is false because the sink only speaks plain text.
            var email = new AdtEmail { smtpServer = "127.0.0.1", smtpPort = sink.Port, user = "u", pass = "p", enableSsl = false };

            // The attachment stream has to stay open until send returns, hence the using block
            // around the call.
            using (var attachment = new MemoryStream(Encoding.UTF8.GetBytes("a;b\r\n1;2\r\n")))
                email.send("Treść raportu", "Raport dzienny", "erp@example.com", "to@example.com", "cc@example.com", "bcc@example.com", attachment, "raport.csv");
            Assert.True(sink.Done.Wait(10000));

            Assert.Contains("<erp@example.com>", sink.From);
            // The blind copy appears as an envelope recipient, in to, cc, bcc order.
            Assert.Equal(new[] { "<to@example.com>", "<cc@example.com>", "<bcc@example.com>" }, sink.Recipients);
            Assert.Contains("raport.csv", sink.Data);
            // The blind-copy address must not appear in the message data, while the Cc header
            // does, which is what keeps the blind copy hidden from other recipients.
            Assert.DoesNotContain("bcc@example.com", sink.Data);
            Assert.Contains("Cc: cc@example.com", sink.Data);
        }

        [Fact]
        public void Send_to_lists_skips_empty_addresses()
        {
            var sink = new SmtpSink();
            var email = new AdtEmail { smtpServer = "127.0.0.1", smtpPort = sink.Port };

            // Empty strings and nulls in each list are skipped, and the all-empty bcc list adds no
            // recipient, leaving only two RCPT commands.
            email.send("body", "subject", "erp@example.com", new List<string> { "", "a@example.com", null }, new List<string> { null, "c@example.com" }, new List<string> { "" });
            Assert.True(sink.Done.Wait(10000));

            Assert.Equal(new[] { "<a@example.com>", "<c@example.com>" }, sink.Recipients);
        }
    }
}
