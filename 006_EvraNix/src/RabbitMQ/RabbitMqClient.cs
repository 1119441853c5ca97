/*
 * Wraps one connection and one channel to a RabbitMQ broker and publishes UTF-8 text messages to
 * one exchange. The constructor takes settings from the given per-instance configuration or, when
 * none is given, from the static RabbitMqConfiguration, which InitConfiguration can first fill
 * from stored entries. The connection opens in the constructor, so construction throws when the
 * broker cannot be reached. Publish overloads either fill a routing key template or take a ready
 * key, and publish under a lock on the channel. Close shuts the channel and connection; the
 * finalizer closes a connection left open.
 */
using WelbelioConsole;
using EvraNix.Service;
using EvraNix.Tools;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Text;

namespace EvraNix.RabbitMQ
{
    public class RabbitMqClient
    {
        private ConnectionFactory _factory;
        private IConnection _connection;
        private IModel _channel;
        /// <summary>
        /// Shared by all publishes. Persistent is set once in the constructor, and the header
        /// overload changes Headers only for one publish, under the lock.
        /// </summary>
        private IBasicProperties _properties;
        private string _exchange;
        /// <summary>
        /// Template with placeholders such as {worker} and {databasename}, filled per message by
        /// the first Publish overload.
        /// </summary>
        private string _routingKey;
        public RabbitMqClient(bool loadWorkflowConfig, string workerName, RabbitMqNonStaticConfiguration rabbitMqConfiguration = null)
        {
            // When true, stored settings are loaded into the statics before the factory reads
            // them, and missing entries make the constructor throw.
            if (loadWorkflowConfig)
            {
                InitConfiguration();
            }

            // The ?? fallbacks apply only when no configuration object is passed. A passed
            // object's getters throw on blank strings instead of falling back to the statics.
            _factory = new ConnectionFactory()
            {
                HostName = rabbitMqConfiguration?.HostName ?? RabbitMqConfiguration.HostName,
                UserName = rabbitMqConfiguration?.UserName ?? RabbitMqConfiguration.UserName,
                Password = rabbitMqConfiguration?.Password ?? RabbitMqConfiguration.Password,
                Port = rabbitMqConfiguration?.Port ?? RabbitMqConfiguration.Port,
                RequestedConnectionTimeout = new TimeSpan(rabbitMqConfiguration?.RequestedConnectionTimeout ?? RabbitMqConfiguration.RequestedConnectionTimeout)
            };
            var provildedName = GetClientProvidedName(workerName);
            _exchange = rabbitMqConfiguration?.Exchange ?? RabbitMqConfiguration.Exchange;
            _routingKey = rabbitMqConfiguration?.RoutingKey ?? RabbitMqConfiguration.RoutingKey;
            // Names the connection to the broker, for example "Worker: [1234]".
            _connection = _factory.CreateConnection(provildedName);
            _channel = _connection.CreateModel();
            _properties = _channel.CreateBasicProperties();
            // Every message published with these properties is marked persistent (delivery mode
            // 2).
            _properties.Persistent = true;
        }

        /// <summary>
        /// Runs on the finalizer thread if the object is collected while its connection is still
        /// open. Only the connection is closed, with a 2 second timeout, and disposed. Errors are
        /// swallowed, since an exception thrown from a finalizer would end the process.
        /// </summary>
        ~RabbitMqClient()
        {
            try
            {
                if (_connection != null && _connection.IsOpen)
                {
                    _connection.Close(new TimeSpan(20000000L));
                }
            }
            catch
            {
            }
            try
            {
                _connection?.Dispose();
            }
            catch
            {
            }
        }

        public void Publish(string message, string databasename, string workerName, string systemName = null, string actionCode = null, string actionName = null, string fguid = null)
        {
            byte[] messageBodyBytes = Encoding.UTF8.GetBytes(message);
            // Each placeholder is replaced by its argument. A null argument removes the
            // placeholder, because string.Replace with a null new value deletes the match.
            var findRoutingKey = _routingKey
                    .Replace("{worker}", workerName)
                    .Replace("{databasename}", databasename)
                    .Replace("{system}", systemName)
                    .Replace("{actionCode}", actionCode)
                    .Replace("{actionName}", actionName)
                    .Replace("{fguid}", fguid);
            // The lock keeps publishes from several threads from using the one channel at the same
            // time.
            lock (_channel)
            {
                _channel.BasicPublish(_exchange, findRoutingKey, _properties, messageBodyBytes);
            }


        }

        /// <summary>
        /// Headers are set on the shared properties and reset afterwards, under the lock, so they
        /// apply to this message only.
        /// </summary>
        public void Publish(string message, string routingKey, Dictionary<string, object> headers)
        {
            byte[] messageBodyBytes = Encoding.UTF8.GetBytes(message);
            lock (_channel)
            {
                // With null headers the shared properties are sent as they are. Only this method
                // sets Headers and it clears them afterwards, so they then carry none.
                if (headers != null)
                {
                    _properties.Headers = headers; //Przechowuje dodatkow informacje dla wiadomości
                }
                _channel.BasicPublish(_exchange, routingKey, _properties, messageBodyBytes);
                if (headers != null)
                {
                    _properties.Headers = null;
                }
            }
        }
        /// <summary>
        /// Publishes a message
        /// </summary>
        /// <param name="message">message body</param>
        /// <param name="routingKey">routing key of the message</param>
        public void Publish(string message, string routingKey)
        {
            Publish(message, routingKey, null);
        }

        /// <summary>
        /// Reads six settings of module 53 for the current account. A lookup that fails with the
        /// missing-option message adds that entry, with its code and description, through
        /// UpdateOrAddConfigurationValues and marks the result incomplete. All six are tried before
        /// throwing, so one run registers every missing entry. Other lookup errors are only logged
        /// and leave the value null, which the static getters later reject.
        /// </summary>
        private void InitConfiguration()
        {
            var methodIsCorrect = true;

            string hostName = null;
            try
            {
                hostName = EvraNixConfigurationService.GetConfigurationValueString("RabbitHostName", 53, EvraNixSettings.AccountId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Nie znaleziono wymaganej opcji konfiguracyjnej"))
                {
                    EvraNixConfigurationService.UpdateOrAddConfigurationValues(new EvraNixConfiguration { ModulId = 53, Code = "RabbitHostName", Description = "Adres usługi Rabbita" });
                    methodIsCorrect = false;
                }
                exception.WriteException("");
            }

            string userName = null;
            try
            {
                userName = EvraNixConfigurationService.GetConfigurationValueString("RabbitUserName", 53, EvraNixSettings.AccountId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Nie znaleziono wymaganej opcji konfiguracyjnej"))
                {
                    EvraNixConfigurationService.UpdateOrAddConfigurationValues(new EvraNixConfiguration { ModulId = 53, Code = "RabbitUserName", Description = "Nazwa użytkownika Rabbita" });
                    methodIsCorrect = false;
                }
                exception.WriteException("");
            }
            string password = null;
            try
            {
                password = EvraNixConfigurationService.GetConfigurationValueString("RabbitUserPassword", 53, EvraNixSettings.AccountId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Nie znaleziono wymaganej opcji konfiguracyjnej"))
                {
                    EvraNixConfigurationService.UpdateOrAddConfigurationValues(new EvraNixConfiguration { ModulId = 53, Code = "RabbitUserPassword", Description = "Hasło użytkownika Rabbita" });
                    methodIsCorrect = false;
                }
                exception.WriteException("");
            }
            int? port = null;
            try
            {
                port = EvraNixConfigurationService.GetConfigurationValueInteger("RabbitHostPort", 53, EvraNixSettings.AccountId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Nie znaleziono wymaganej opcji konfiguracyjnej"))
                {
                    EvraNixConfigurationService.UpdateOrAddConfigurationValues(new EvraNixConfiguration { ModulId = 53, Code = "RabbitHostPort", Description = "Port uługi Rabbit" });
                    methodIsCorrect = false;
                }
                exception.WriteException("");
            }
            string exchange = null;
            try
            {
                exchange = EvraNixConfigurationService.GetConfigurationValueString("RabbitExchange", 53, EvraNixSettings.AccountId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Nie znaleziono wymaganej opcji konfiguracyjnej"))
                {
                    EvraNixConfigurationService.UpdateOrAddConfigurationValues(new EvraNixConfiguration { ModulId = 53, Code = "RabbitExchange", Description = "Exchange dla producenta" });
                    methodIsCorrect = false;
                }
                exception.WriteException("");
            }
            string routingKey = null;
            try
            {
                routingKey = EvraNixConfigurationService.GetConfigurationValueString("RabbitRoutingKey", 53, EvraNixSettings.AccountId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Nie znaleziono wymaganej opcji konfiguracyjnej"))
                {
                    EvraNixConfigurationService.UpdateOrAddConfigurationValues(new EvraNixConfiguration { ModulId = 53, Code = "RabbitRoutingKey", Description = "RoutingKey dla producenta" });
                    methodIsCorrect = false;
                }
                exception.WriteException("");
            }

            if (!methodIsCorrect)
            {
                throw new Exception("Uzupełnij wpisy w WelbelioWF.Configuration");
            }

            // These overwrite the statics, which RabbitMQTaskService's constructor also writes;
            // whichever runs later wins.
            RabbitMqConfiguration.HostName = hostName;
            RabbitMqConfiguration.UserName = userName;
            RabbitMqConfiguration.Password = password;
            // A missing port becomes 5672, the standard AMQP port.
            RabbitMqConfiguration.Port = port == null ? 5672 : (int)port;
            RabbitMqConfiguration.Exchange = exchange;
            RabbitMqConfiguration.RoutingKey = routingKey;
        }

        private string GetClientProvidedName(string workerName)
        {
            try
            {
                string name;
                // A blank worker name falls back to the process name. Both forms end with the
                // process id in brackets.
                if (string.IsNullOrWhiteSpace(workerName))
                {
                    name = $"{EvraNixCurrentProcess.ProcessName}: [{EvraNixCurrentProcess.ProcessId}]";
                }
                else
                {
                    name = $"{workerName}: [{EvraNixCurrentProcess.ProcessId}]";
                }
                return name;
            }
            catch
            {
                // Any error reading process data yields a fixed label, so naming does not stop the
                // connection from being created.
                return "Nie udalo sie pobrac nazwy workera";
            }
        }

        /// <summary>
        /// Tries each step even when an earlier one failed: closing and disposing the channel,
        /// closing the connection with a 2 second timeout, and disposing it. Each error is logged.
        /// The first is rethrown in the finally, so callers see a failure only after all cleanup
        /// was tried.
        /// </summary>
        public void Close()
        {
            Exception toThrow = null;
            try
            {
                if (_channel != null)
                {
                    if (_channel.IsOpen)
                        _channel.Close();
                    _channel.Dispose();
                }
            }
            catch (Exception exception)
            {
                exception.WriteException("");
                if (toThrow == null)
                {
                    toThrow = exception;
                }
            }
            try
            {
                if (_connection != null && _connection.IsOpen)
                {
                    _connection.Close(new TimeSpan(20000000L));
                }
            }
            catch (Exception exception)
            {
                exception.WriteException("Rabbit close connection exception");
                if (toThrow == null)
                {
                    toThrow = exception;
                }
            }
            try
            {
                _connection?.Dispose();
            }
            catch (Exception exception)
            {
                if (toThrow == null)
                {
                    toThrow = exception;
                }
                exception.WriteException("Rabbit dispose connection exception");
            }
            finally
            {
                if (toThrow != null)
                {
                    throw toThrow;
                }
            }
        }
    }
}
