/*
 * Integration tests for EvraNix services. They sit in the EvraNixSettings xUnit collection, so
 * they do not run in parallel with other tests in that collection that touch its static settings.
 * Most of them start real local endpoints: a pipe server and client, an HttpListener on a free
 * port, or a minimal SMTP server on a loopback socket. The FTP tests use a server from MivoZaEnv.
 * Waits are bounded at ten seconds by polling or by racing a delay. The RabbitMQ test instead puts
 * transparent proxies into the client's private fields to record what is published.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraNix;
using EvraNix.Exceptions;
using EvraNix.RabbitMQ;
using EvraNix.Service;
using RabbitMQ.Client;
using Tests.MivoZa;
using Xunit;

namespace Tests.EvraNix
{
    [Collection("EvraNixSettings")]
    public class EvraNixJobTests
    {
        /// <summary>
        /// Polls the condition every 50 ms for up to ten seconds and reports whether it became
        /// true. Callers assert on the result, so a timeout fails the test instead of hanging it.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.Now > until)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Fails the test if the task is not done within ten seconds. Otherwise it awaits the task,
        /// so any exception it threw is rethrown here.
        /// </summary>
        private static async Task Finished(Task task)
        {
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(10000)));
            await task;
        }

        /// <summary>
        /// Binding to port 0 makes the OS pick an unused loopback port. The listener is stopped
        /// again so the caller can bind that port itself.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void PipeClientStatusReachesPipeServerAndTerminatedStatusIsDropped()
        {
            // A fresh catalog name for each run goes into the static settings before the pipe
            // endpoints are created.
            EvraNixSettings.ConnectionString2 = "Data Source=localhost;Initial Catalog=PipeTest" + Guid.NewGuid().ToString("N");
            using (var server = new EvraNixPipeServer())
            using (var client = new EvraNixPipeClient())
            {
                server.Start();
                client.Start();

                client.SendMessage(new EvraNixWorkerStatus { ProcessId = 4711, ModuleName = "WorkerXL", DatabaseName = "Db1" });
                // Status delivery is asynchronous, so the test polls instead of asserting at once.
                Assert.True(WaitFor(() => server.WorkerStatuses.Any(s => s.ProcessId == 4711)));
                Assert.Equal("WorkerXL", server.WorkerStatuses.Single(s => s.ProcessId == 4711).ModuleName);

                // The next status of the same process replaces it; a terminated one is dropped on read.
                client.SendMessage(new EvraNixWorkerStatus { ProcessId = 4711, ModuleName = "WorkerXL", Terminated = true });
                Assert.True(WaitFor(() => !server.WorkerStatuses.Any(s => s.ProcessId == 4711)));
            }
        }

        [Fact]
        public void PeriodicActionRunsAtTheIntervalAndGoesOnAfterAnError()
        {
            // atOnce counts the runs of an action that starts immediately and throws on its first
            // run. later counts the runs of an action that first waits one interval.
            int atOnce = 0, later = 0;
            EvraNixPeriodicAction.Run(() => { if (Interlocked.Increment(ref atOnce) == 1) throw new InvalidOperationException("first run fails"); },
                TimeSpan.FromMilliseconds(400), true);
            EvraNixPeriodicAction.Run(() => Interlocked.Increment(ref later), TimeSpan.FromMilliseconds(400), false);

            Thread.Sleep(200);
            Assert.Equal(1, atOnce);
            Assert.Equal(0, later);
            Thread.Sleep(1000);
            // By about 1200 ms the immediate action has run at 0, 400, 800 and perhaps 1200 ms, so
            // 3 or 4 times despite the first exception. The delayed one has run at 400, 800 and
            // perhaps 1200 ms, so 2 or 3 times.
            Assert.InRange(atOnce, 3, 4);
            Assert.InRange(later, 2, 3);
        }

        [Fact]
        public async Task PostJsonPostsToListenerAndReturnsItsAnswer()
        {
            // A loopback prefix on a port found free just before, so the test needs no fixed port.
            string prefix = $"http://127.0.0.1:{FreePort()}/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                string receivedBody = null, receivedType = null, receivedMethod = null;
                // Serves exactly two requests. The first is answered with a small JSON body after
                // its method, content type and body are recorded. The second gets status 500.
                var serve = Task.Run(() =>
                {
                    var ctx = listener.GetContext();
                    receivedMethod = ctx.Request.HttpMethod;
                    receivedType = ctx.Request.ContentType;
                    using (var reader = new StreamReader(ctx.Request.InputStream))
                        receivedBody = reader.ReadToEnd();
                    var answer = Encoding.UTF8.GetBytes("{\"ok\":true}");
                    ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                    ctx.Response.Close();

                    ctx = listener.GetContext();
                    ctx.Response.StatusCode = 500;
                    ctx.Response.Close();
                });

                // A synchronous call that returns once the listener task has answered the first
                // request.
                string result = EvraNixHttpClientService.PostJson(new Uri(prefix + "hook"), "{\"text\":\"hello\"}");

                Assert.Equal("{\"ok\":true}", result);
                Assert.Equal("POST", receivedMethod);
                Assert.StartsWith("application/json", receivedType);
                Assert.Equal("{\"text\":\"hello\"}", receivedBody);

                // The 500 answer makes PostJson throw HttpRequestException instead of returning a
                // body.
                Assert.Throws<HttpRequestException>(() => EvraNixHttpClientService.PostJson(new Uri(prefix + "hook"), "{}"));
                // Confirms that the serving task handled both requests and threw nothing.
                await Finished(serve);
            }
        }

        [Fact]
        public void FtpDownloadReplacesALongerLocalFile()
        {
            string server = MivoZaEnv.FtpServer, user = MivoZaEnv.FtpUser, pass = MivoZaEnv.FtpPassword;
            var ftp = new EvraNixFTPService(null) { EvraNixFTPAccount = new EvraNixFTPAccount { Server = server, Path = ".", Login = user, Password = pass } };
            // A unique file name keeps repeated runs against the same server apart.
            string name = "evranix_" + Guid.NewGuid().ToString("N") + ".txt", dir = MivoZaEnv.NewTempDir();
            ftp.FTP_SendFile(Encoding.ASCII.GetBytes("new"), name);
            // The local content is longer than the remote file, so the test can show that the
            // download replaces the whole file and not only its first bytes.
            File.WriteAllText(Path.Combine(dir, name), "old and longer content");

            ftp.FTP_GetFile(name, dir, user, pass, server, ".");
            // The remote file is deleted before the assertion, so it is removed even when the
            // assertion fails.
            ftp.FTP_DeleteFileName(name, user, pass, server, ".");
            Assert.Equal("new", File.ReadAllText(Path.Combine(dir, name)));
        }

        [Fact]
        public void FtpListingOfAnEmptyFolderIsEmpty()
        {
            string server = MivoZaEnv.FtpServer, user = MivoZaEnv.FtpUser, pass = MivoZaEnv.FtpPassword;
            string folder = "evranix_" + Guid.NewGuid().ToString("N");
            // The remote folder is created with FtpWebRequest directly, outside the service under
            // test, so it starts empty.
            var mkdir = (FtpWebRequest)WebRequest.Create(server + "/" + folder);
            mkdir.Method = WebRequestMethods.Ftp.MakeDirectory;
            mkdir.Credentials = new NetworkCredential(user, pass);
            mkdir.GetResponse().Close();

            // Listing an empty folder gives an empty collection, not null and not an error.
            Assert.Empty(new EvraNixFTPService(null).FTP_GetFileList(user, pass, server, folder));
        }

        /// <summary>Stands in for the broker's channel and a message's properties: keeps the values set and records each publish.</summary>
        private class Recorder : RealProxy
        {
            /// <summary>
            /// Property values by name, shared across threads. The concurrent publishes read
            /// Headers from it.
            /// </summary>
            public readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> Values = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();
            public readonly List<object> Published = new List<object>();
            /// <summary>
            /// Called on each BasicPublish. Its return value is what gets recorded, which lets the
            /// test choose what a publish captures and when.
            /// </summary>
            public Func<object> OnPublish;
            public Recorder(Type type) : base(type) { }

            /// <summary>
            /// Handles every call on the transparent proxy. Setters store a value, getters return
            /// the stored value or null, and BasicPublish records a value. Any other method returns
            /// null.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result = null;
                // Dropping the set_ or get_ prefix turns accessor names into property names, so
                // set_Headers stores under Headers.
                if (call.MethodName.StartsWith("set_"))
                    Values[call.MethodName.Substring(4)] = call.InArgs[0];
                else if (call.MethodName.StartsWith("get_"))
                    Values.TryGetValue(call.MethodName.Substring(4), out result);
                else if (call.MethodName == "BasicPublish")
                    lock (Published) Published.Add(OnPublish());
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public async Task RabbitMqPublishSendsEachMessageWithItsOwnHeaders()
        {
            // The two proxies stand in for the broker channel and for the shared message
            // properties object.
            var channel = new Recorder(typeof(IModel));
            var properties = new Recorder(typeof(IBasicProperties));
            // The client is created without running a constructor, so no broker connection is
            // made. Its private fields are then set by reflection.
            var client = (RabbitMqClient)FormatterServices.GetUninitializedObject(typeof(RabbitMqClient));
            typeof(RabbitMqClient).GetField("_channel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(client, channel.GetTransparentProxy());
            typeof(RabbitMqClient).GetField("_properties", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(client, properties.GetTransparentProxy());
            var first = new Dictionary<string, object> { ["claim"] = "first" };
            var second = new Dictionary<string, object> { ["claim"] = "second" };
            // Signalled once the first publish has reached the channel.
            var publishing = new ManualResetEventSlim();
            // The broker takes a while with the first message; a second publish comes meanwhile.
            channel.OnPublish = () =>
            {
                publishing.Set();
                // Holds the first publish for up to a second, or until another thread changes the
                // shared Headers value. It then records whatever Headers holds at that moment. If
                // the second Publish replaced the headers meanwhile, the first record would be the
                // second dictionary.
                SpinWait.SpinUntil(() => properties.Values["Headers"] != first, 1000);
                return properties.Values["Headers"];
            };

            var one = Task.Run(() => client.Publish("one", "key", first));
            // The second publish starts only once the first is inside BasicPublish, so the two
            // calls overlap.
            Assert.True(publishing.Wait(10000));
            var two = Task.Run(() => client.Publish("two", "key", second));
            await Finished(Task.WhenAll(one, two));

            // Each message must be recorded with its own headers, in the order the publishes
            // started.
            Assert.Equal(new object[] { first, second }, channel.Published);
        }

        [Fact]
        public void TaskExecutionMessageWithoutTaskDetailsSerializes()
        {
            // Only the response is set; no task details are given.
            var message = new TaskExecutionMessage { TaskResponse = new EvraNixTaskResponse { ResponseId = 0, ResponseDate = DateTime.Now } };
            var json = Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(message));
            // With the details absent, the serialized Status falls back to Unkown and both timing
            // fields fall back to -1.
            Assert.Equal("Unkown", (string)json["Status"]);
            Assert.Equal(-1, (long)json["WorkerProcessingTimeMiliseconds"]);
            Assert.Equal(-1, (long)json["TotalProcessingTimeSeconds"]);
        }

        /// <summary>A minimal SMTP server on this machine: records the envelope and the message.</summary>
        private class SmtpListener : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free loopback port, and the Port property reads it back
            /// after Start.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Recipients = new List<string>();
            public string MailFrom;
            public string Data;
            public Task Serving;
            public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

            public SmtpListener()
            {
                _listener.Start();
                // Serves one client connection and one SMTP session, then ends. Tests await
                // Serving to know the whole message was received.
                Serving = Task.Run(() =>
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.ASCII))
                    using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                    {
                        // The greeting an SMTP client waits for before it sends EHLO.
                        writer.WriteLine("220 localhost ESMTP");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Commands are matched in upper case, but the values are cut from the
                            // original line.
                            string command = line.ToUpperInvariant();
                            if (command.StartsWith("EHLO") || command.StartsWith("HELO"))
                                writer.WriteLine("250 localhost");
                            else if (command.StartsWith("MAIL FROM:"))
                            {
                                // The text after MAIL FROM: (10 characters), trimmed. It keeps its
                                // angle brackets, as the assertions expect.
                                MailFrom = line.Substring(10).Trim();
                                writer.WriteLine("250 OK");
                            }
                            else if (command.StartsWith("RCPT TO:"))
                            {
                                // Each RCPT TO adds one envelope recipient; the To, Cc and Bcc
                                // addresses all arrive this way.
                                Recipients.Add(line.Substring(8).Trim());
                                writer.WriteLine("250 OK");
                            }
                            else if (command == "DATA")
                            {
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var data = new StringBuilder();
                                // Collects message lines until the lone dot that ends DATA.
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    data.AppendLine(line);
                                Data = data.ToString();
                                writer.WriteLine("250 OK queued");
                            }
                            else if (command == "QUIT")
                            {
                                writer.WriteLine("221 Bye");
                                // QUIT ends the session, and with it the serving task.
                                break;
                            }
                            else
                                writer.WriteLine("250 OK");
                        }
                    }
                });
            }

            public void Dispose() => _listener.Stop();
        }

        /// <summary>
        /// Points the mail service at the local listener, with fixed test credentials and sender.
        /// </summary>
        private static MailServiceConfig Config(int port) => new MailServiceConfig
        {
            SmtpServer = "127.0.0.1",
            SmtpPort = port,
            SmtpUsername = "user",
            SmtpPassword = "secret",
            EmailFrom = "workflow@example.com"
        };

        [Fact]
        public async Task MailWithPrintIsSentThroughLocalSmtpServer()
        {
            // This table has no FilePath column, so the attachment comes from BinaryData.
            var prints = new DataTable();
            prints.Columns.Add("Name", typeof(string));
            prints.Columns.Add("BinaryData", typeof(byte[]));
            prints.Rows.Add("invoice.pdf", Encoding.ASCII.GetBytes("%PDF-1.4 test"));

            using (var smtp = new SmtpListener())
            {
                EvraNixMailService.SendEmailWithPrint("Invoice attached", false, "Invoice FV/1", new[] { "customer@example.com" },
                    Config(smtp.Port), prints, new[] { "cc@example.com" }, new[] { "bcc@example.com" }, "reply@example.com", "Workflow");
                // Waits until the listener has seen QUIT, so the recorded envelope and data are
                // complete.
                await Finished(smtp.Serving);

                Assert.Equal("<workflow@example.com>", smtp.MailFrom);
                // The To, Cc and Bcc recipients appear in the envelope in that order.
                Assert.Equal(new[] { "<customer@example.com>", "<cc@example.com>", "<bcc@example.com>" }, smtp.Recipients);
                Assert.Contains("Subject: Invoice FV/1", smtp.Data);
                Assert.Contains("invoice.pdf", smtp.Data);
                Assert.Contains("Message-Id: <", smtp.Data, StringComparison.OrdinalIgnoreCase);
            }
        }

        [Fact]
        public async Task MailIsRedirectedSkippedOrRefusedByConfiguration()
        {
            using (var smtp = new SmtpListener())
            {
                var config = Config(smtp.Port);
                // Every message goes to this one address. The Cc recipient is replaced too, as the
                // single recipient below shows.
                config.RedirecAllEmailsTo = "tester@example.com";
                string messageId = EvraNixMailService.SendMessage("Body", true, "Test", new[] { "customer@example.com" }, config, null, new[] { "cc@example.com" }, null, null, null);
                await Finished(smtp.Serving);
                Assert.Equal(new[] { "<tester@example.com>" }, smtp.Recipients);
                // SendMessage returns the message id, which ends in a domain and a closing angle
                // bracket.
                Assert.EndsWith("@example.com>", messageId);

                // Skipped: nothing is sent, so no server is needed.
                config.SkipAllEmails = true;
                // SkipAllEmails makes SendMessage return null.
                Assert.Null(EvraNixMailService.SendMessage("Body", true, "Test", new[] { "customer@example.com" }, config, null, null, null, null, null));
                config.SkipAllEmails = false;
                // With skipping off again, an empty body is refused with a plain Exception.
                Assert.Throws<Exception>(() => EvraNixMailService.SendMessage("", true, "Test", new[] { "customer@example.com" }, config, null, null, null, null, null));

                var prints = new DataTable();
                prints.Columns.Add("Name", typeof(string));
                prints.Columns.Add("BinaryData", typeof(byte[]));
                prints.Columns.Add("FilePath", typeof(string));
                // The row has no bytes and a path to a file that does not exist, under a fresh
                // GUID name, so the send throws AttachmentFileNotFoundException.
                prints.Rows.Add("missing.pdf", null, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf"));
                Assert.Throws<AttachmentFileNotFoundException>(() => EvraNixMailService.SendEmailWithPrint("Body", false, "Test",
                    new[] { "customer@example.com" }, config, prints, null, null, null, null));
            }
        }
    }
}
