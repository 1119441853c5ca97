/*
 * Builds task execution messages from a task's details and response. It adds station data gathered
 * once in the constructor: host name, IPv4 address, Windows user, entry assembly name and version,
 * and database name. The message is serialized to JSON and published through one lazily created
 * RabbitMqClient. The constructor writes the static RabbitMqConfiguration, which the client reads
 * when it is created. Publishing tries three numbered hosts in turn and drops the client after
 * each failed attempt. Instance counters stop sending for ten minutes after five failed rounds,
 * and static helpers fill task start, end and work item fields.
 */
using WelbelioConsole;
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Principal;
using IO = System.IO;

namespace EvraNix.RabbitMQ
{
    public class RabbitMQTaskService
    {
        /// <summary>
        /// Zliczenie wystąpieien bledow podczas probowania wyslania wiadomosci na rabbita
        /// Gdy osiagnie 5 bledow, blokuje proby wyslania przez 10 minut
        /// </summary>
        private int _sendingRabbitMQAttemptsFailed;
        /// <summary>
        /// Time of the latest failed host attempt, set to null by a successful publish. After the
        /// host loop, a non-null value means no host took the message.
        /// </summary>
        private DateTime? _lastSendedToRabbitMQFailed;
        private readonly string _workerVersion;
        /// <summary>
        /// Created on the first send and set back to null after any failed attempt, so the next
        /// attempt opens a new connection.
        /// </summary>
        private RabbitMqClient _client;
        private string _hostName;
        private string _ip;
        /// <summary>
        /// Optional per-instance settings. When given, RabbitMqClient takes host, credentials,
        /// exchange and routing key from it instead of the statics.
        /// </summary>
        private RabbitMqNonStaticConfiguration _rabbitMqConfiguration;
        private string _workerName;
        private string _databaseConfigurationName;
        private string _localUser;

        /// <summary>
        /// Przygotuj do wysyłania wiadomości do RabbitMq
        /// Pobranie danych stacji i uzytkownika
        /// </summary>
        public RabbitMQTaskService(bool getDatabaseByCurrentConnectionString, RabbitMqNonStaticConfiguration rabbitMqConfiguration = null)
        {
            _rabbitMqConfiguration = rabbitMqConfiguration;
            _sendingRabbitMQAttemptsFailed = 0;
            // The counter starts at 0, so the ten-minute block cannot apply until five rounds have
            // failed, whatever this time says.
            _lastSendedToRabbitMQFailed = DateTime.Now;
            _hostName = Environment.GetEnvironmentVariable("COMPUTERNAME");
            _ip = GetLocalIPAddress();
            var entryAsembly = Assembly.GetEntryAssembly();
            // Dots are removed before GetFileNameWithoutExtension, so a location ending in
            // Worker.exe yields Workerexe. With no entry assembly the name is null.
            _workerName = IO.Path.GetFileNameWithoutExtension(entryAsembly != null && !string.IsNullOrWhiteSpace(entryAsembly.Location) ? entryAsembly.Location.Replace(".", "") : null);
            _workerVersion = entryAsembly?.GetName()?.Version?.ToString();
            if (getDatabaseByCurrentConnectionString)
            {
                // The connection object is only built to parse the database name out of the
                // connection string; it is not opened here.
                var sqlBuilder = new System.Data.SqlClient.SqlConnection(EvraNixDatabaseService.ConnectionString);
                _databaseConfigurationName = sqlBuilder.Database;
            }
            _localUser = WindowsIdentity.GetCurrent().Name;
            // These writes go to the process-wide static configuration and replace anything stored
            // there before, such as values from RabbitMqClient.InitConfiguration.
            RabbitMqConfiguration.UserName = "writer.tasks";
            RabbitMqConfiguration.Password = "<rabbit-password>";
            RabbitMqConfiguration.Port = 5672;
            // RabbitMqClient passes this value to new TimeSpan(long), which reads it as 100 ns
            // ticks, so 20000000 is 2 seconds.
            RabbitMqConfiguration.RequestedConnectionTimeout = 20000000;
            RabbitMqConfiguration.Exchange = "talderix.tasks.status.info";
            // Placeholders are filled in RabbitMqClient.Publish. With db "Prod", worker "W",
            // action id 7 and the other parts empty, the key becomes
            // "p.talderix..Prod.W..7..0.1.".
            RabbitMqConfiguration.RoutingKey = "p.talderix..{databasename}.{worker}.{system}.{actionCode}.{actionName}.0.1.{fguid}";
            RabbitMqConfiguration.HostName = @"rabbit1.queue.example";
            _client = null;
        }

        /// <summary>
        /// Przygotuj do wysyłania wiadomości do RabbitMq
        /// Pobranie danych stacji i uzytkownika
        /// </summary>
        public RabbitMQTaskService() : this(true)
        {
        }

        #region Publics

        /// <summary>
        /// Wysyla info o wykonywaniu zadania rabbita
        /// </summary>
        public TaskExecutionMessage SendTaskExecutionMessage(EvraNixTaskDetails taskDetails, EvraNixTaskResponse response, string workerName, string databseName, EvraNixTaskRelease taskRelease)
        {
            // Passing "0" lets the full overload substitute the entry assembly's version.
            return SendTaskExecutionMessage(taskDetails, response, workerName, databseName, taskRelease, "0");
        }

        /// <summary>
        /// Wysyla info o wykonywaniu zadania rabbita
        /// </summary>
        public TaskExecutionMessage SendTaskExecutionMessage(EvraNixTaskDetails taskDetails, EvraNixTaskResponse response, string workerName, string databseName, EvraNixTaskRelease taskRelease, string workerVersion)
        {
            try
            {
                var message = new TaskExecutionMessage();
                message.TaskResponse = response;
                message.TaskDetails = taskDetails;
                message.HostName = _hostName;
                message.UserName = _localUser;
                message.Ip = _ip;
                message.WorkerName = string.IsNullOrWhiteSpace(workerName) ? _workerName : workerName;
                // A blank or "0" version means none was given. The entry assembly's version is
                // used if there is one; otherwise the given value is kept, so "0" from a process
                // without an entry assembly is sent as "0".
                message.WorkerVersion = string.IsNullOrWhiteSpace(workerVersion) || workerVersion == "0" ? _workerVersion == null ? workerVersion : _workerVersion : workerVersion;
                message.DatabaseConfigurationName = string.IsNullOrWhiteSpace(databseName) ? _databaseConfigurationName : databseName;

                // A response that has an id but no date gets the current time.
                if (response.ResponseId != null )
                {
                    if(response.ResponseDate == null)
                    response.ResponseDate = DateTime.Now;
                }
                // A release raises ReleaseCount (null becomes 1, 2 becomes 3) and copies the
                // release error text over the response error fields. It also clears ResponseId.
                // All of this happens before serialization below.
                if (taskRelease != null)
                {
                    taskDetails.ReleaseCount = (taskDetails.ReleaseCount ?? 0) + 1;
                    response.ResponseErrorMessage = taskRelease.ReleaseErrorMessage;
                    response.ResponseErrorStacktrace = taskRelease.ReleaseErrorStacktrace;
                    response.ResponseId = null;
                }

                string json = null;

                // ReferenceLoopHandling.Ignore skips properties that point back to an object
                // already being written, instead of throwing on a cycle.
                json = Newtonsoft.Json.JsonConvert.SerializeObject(message, Newtonsoft.Json.Formatting.Indented,
                                    new Newtonsoft.Json.JsonSerializerSettings
                                    {
                                        ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore
                                    });

                try
                {
                    // After five failed rounds, calls within ten minutes of the last failure are
                    // refused without contacting any host. The refusal goes to the catch below and
                    // leaves the counter and timestamp unchanged, so the block ends ten minutes
                    // after the last real failure.
                    if (_sendingRabbitMQAttemptsFailed >= 5 && _lastSendedToRabbitMQFailed.HasValue)
                    {
                        if ((DateTime.Now - _lastSendedToRabbitMQFailed.Value).TotalMinutes < 10)
                        {
                            throw new Exception("Task execution message sending to RabbitMQ is stopped for 10 minutes");
                        }
                    }

                    // Hosts are tried from 1 to 3, and setting i to 4 ends the loop at the first
                    // success. The host name written here takes effect only when a new client is
                    // built, and only if no per-instance configuration was given, since
                    // RabbitMqClient prefers it.
                    for (int i = 1; i <= 3; i++) //we check all servers
                    {
                        RabbitMqConfiguration.HostName = "rabbit" + i + ".queue.example";

                        try
                        {

                            if (_client == null)
                            {
                                _client = new RabbitMqClient(loadWorkflowConfig: false, workerName: message.WorkerName, rabbitMqConfiguration: _rabbitMqConfiguration);
                            }
                            // Placeholders for system and fguid get null and are removed from the
                            // key; actionName is empty and the action id fills actionCode.
                            _client.Publish(json, message.DatabaseConfigurationName, message.WorkerName, actionCode: message.TaskDetails.ProcessActionId.ToString(), actionName: "");
                            _sendingRabbitMQAttemptsFailed = 0;
                            _lastSendedToRabbitMQFailed = null;
                            i = 4;
                        }
                        catch (Exception)
                        {
                            // Dropping the client forces a new connection, to the next host, on
                            // the next iteration. Shutdown errors from RabbitMqClient.Close are
                            // ignored so the remaining servers are still tried.
                            if (_client != null)
                            {
                                try
                                {
                                    _client.Close();
                                }
                                catch (Exception)
                                {
                                }
                                _client = null;
                            }
                            _lastSendedToRabbitMQFailed = DateTime.Now;
                        }
                    }

                    // Non-null here only if every host failed, because a success sets it to null
                    // and ends the loop. Each such round adds one to the counter, and the fifth
                    // reaches the block threshold.
                    if (_lastSendedToRabbitMQFailed.HasValue)
                    {
                        _sendingRabbitMQAttemptsFailed++;
                        throw new Exception("All rabbits not responding");
                    }
                }
                catch (Exception exception)
                {
                    // Publish failures, including the ten-minute block, end here. They are logged
                    // and the method returns null instead of throwing.
                    exception.Message.WriteMessage("Error in sending task execution info to Rabbit");
                    return null;
                }

                return message;
            }
            catch (Exception exception)
            {
                // Any other failure, such as a null response or details object, is logged with its
                // stack trace and also yields null.
                exception.StackTrace.WriteMessage("Unexpected error in logging task execution info: " + exception.Message);
                return null;
            }
        }

        public TaskExecutionMessage SendTaskExecutionMessage(EvraNixTaskDetails taskDetails, EvraNixTaskResponse response)
        {
            return SendTaskExecutionMessage(taskDetails, response, null, null, null);
        }

        public TaskExecutionMessage SendTaskExecutionMessage(EvraNixTaskDetails taskDetails, EvraNixTaskResponse response, EvraNixTaskRelease taskRelease)
        {
            return SendTaskExecutionMessage(taskDetails, response, null, null, taskRelease);
        }

        /// <summary>
        /// Ustawia potrzebne dane do wyliczenia release
        /// </summary>
        public static EvraNixTaskResponse SetRabbitResponseRelease(EvraNixTaskResponse evraNixTaskResponse, int? lastReleaseCount)
        {
            // Because the count is defaulted to 0 first, a null input gives ReleaseCount 1 and 4
            // gives 5. Both error fields are cleared.
            lastReleaseCount = lastReleaseCount ?? 0;
            evraNixTaskResponse.ResponseErrorMessage = null;
            evraNixTaskResponse.ResponseErrorStacktrace = null;
            evraNixTaskResponse.ReleaseCount = lastReleaseCount == null ? (int?)null : (lastReleaseCount + 1);
            return evraNixTaskResponse;
        }

        #endregion Publics

        #region Privates

        private static string GetLocalIPAddress()
        {
            // Returns the first IPv4 address in this host's DNS entry. With none it throws, which
            // makes the constructor throw too.
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        public void Close()
        {
            // Does nothing if no send has created a client; RabbitMqClient.Close rethrows the
            // first error it meets.
            _client?.Close();
        }

        #endregion Privates

        /// <summary>
        /// Ustawienie w obiekcie zadania, daty i informacji kto go wykonywal rozpoczyna przetwarzanie
        /// </summary>
        public static void SetTaskWorkBegin(EvraNixTaskDetails details, string processModuleName, string externaUusername)
        {
            // Runs the two-argument overload first, then records the external user name.
            SetTaskWorkBegin(details, processModuleName);
            details.ExternalUsername = externaUusername;
        }

        /// <summary>
        /// Ustawienie w obiekcie zadania, daty i informacji kto go wykonywal rozpoczyna przetwarzanie
        /// </summary>
        public static void SetTaskWorkBegin(EvraNixTaskDetails details, string processModuleName)
        {
            // Resets the action id to 0; the publish path sends ProcessActionId as the actionCode
            // part of the routing key.
            details.ProcessActionId = 0;
            details.ProcessDate = DateTime.Now;
            details.ProcessModuleName = processModuleName;
            details.WorkerDateStart = DateTime.Now;
        }

        /// <summary>
        /// Ustawianie odczytanych wartosci z zadania w klasach RabbitMQ
        /// Data otrzymania odpowiedzi, kod odpowiedzi, stacktrace jezeli byl blad
        /// </summary>
        public static void SetTaskWorkEnd(EvraNixTaskDetails details, EvraNixTaskResponse response, int responseId, Exception exception)
        {
            // Error fields are overwritten only when an exception is given; otherwise earlier
            // values stay. The schedule date is copied from the response to the details.
            details.WorkerDateEnd = DateTime.Now;
            response.ResponseDate = DateTime.Now;
            response.ResponseId = responseId;
            if (exception != null)
            {
                response.ResponseErrorMessage = exception.Message;
                response.ResponseErrorStacktrace = exception.ToString();
            }
            details.ProcessScheduleDate = response.ProcessScheduleDate;
        }

        /// <summary>
        /// Utrwalenie informacji o zadaniu
        /// </summary>
        public static void AddTaskWorkItemName(EvraNixTaskDetails details, string workItemName)
        {
            // Each call appends the name and a space: from null, "A" gives "A ", then "B" gives "A
            // B ".
            details.ProcessActionName = string.Format("{0}{1} ", details.ProcessActionName, workItemName);
        }

        /// <summary>
        /// Jezeli info o stanie zadania jest puste, to znaczy, ze jednostka organizacyjna nic nie przetwarzala w zadaniu
        /// </summary>
        public static bool AnyTaskWorkItem(EvraNixTaskDetails details)
        {
            // True when ProcessActionName holds any non-whitespace text, as after
            // AddTaskWorkItemName with a non-blank name.
            return !string.IsNullOrWhiteSpace(details.ProcessActionName);
        }
    }
}
