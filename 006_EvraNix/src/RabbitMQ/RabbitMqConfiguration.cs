/*
 * Holds process-wide RabbitMQ settings in static fields, which RabbitMqClient reads when it is
 * built without a per-instance configuration. String getters throw when the value is null or
 * whitespace, so a missing setting shows up at its first read, not when it is set. Port and
 * RequestedConnectionTimeout turn a zero or negative value into a default on read and store it.
 * RabbitMQTaskService's constructor and RabbitMqClient.InitConfiguration both write these fields,
 * and the later write wins.
 */
using System;

namespace EvraNix.RabbitMQ
{
    /// <summary>
    /// Provides access to Rabbit properies
    /// </summary>
    public class RabbitMqConfiguration
    {
        /// <summary>
        /// Holds placeholders that RabbitMqClient.Publish replaces per message, so a client keeps
        /// the unfilled template.
        /// </summary>
        public static string RoutingKey
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_routingKey))
                {
                    throw new Exception("Nie podano RoutingKey");
                }
                return _routingKey;
            }
            set
            {
                _routingKey = value;
            }
        }

        public static string HostName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_hostName))
                {
                    throw new Exception("Nie podano HostName");
                }
                return _hostName;
            }
            set
            {
                _hostName = value;
            }
        }
        public static string Password
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_password))
                {
                    throw new Exception("Nie podano Password");
                }
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        public static string UserName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_userName))
                {
                    throw new Exception("Nie podano UserName");
                }
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }
        public static string Exchange
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_exchange))
                {
                    throw new Exception("Nie podano Exchange");
                }
                return _exchange;
            }
            set
            {
                _exchange = value;
            }
        }
        public static int Port
        {
            get
            {
                // An unset port (0) reads as 5672, which is stored so later reads return it
                // directly.
                if (_port <= 0)
                {
                    _port = 5672;
                }
                return _port;
            }
            set
            {
                _port = value;
            }
        }
        public static int RequestedConnectionTimeout
        {
            get
            {
                // RabbitMqClient reads this as TimeSpan ticks, so the default 20000000 is 2
                // seconds.
                if (_requestedConnectionTimeout <= 0)
                {
                    _requestedConnectionTimeout = 20000000;
                }
                return _requestedConnectionTimeout;
            }
            set
            {
                _requestedConnectionTimeout = value;
            }
        }

        #region Backing fields

        /// <summary>
        /// Static, so every client and service in the process sees the same values.
        /// </summary>
        private static string _routingKey;
        private static string _hostName;
        private static string _userName;
        private static string _password;
        private static string _exchange;
        private static int _port;
        private static int _requestedConnectionTimeout;

        #endregion Backing fields
    }
}
