/*
 * Holds RabbitMQ settings on one instance, with the same read rules as the static
 * RabbitMqConfiguration. String getters throw on null or whitespace, and Port and
 * RequestedConnectionTimeout fall back to defaults when not positive. When an instance is passed
 * to RabbitMqClient, it replaces the statics for every setting, so each string property must be
 * set on it. An unset property throws rather than falling back to the static value.
 * RabbitMQTaskService keeps the instance it is given and passes it to each client it creates.
 */
using System;

namespace EvraNix.RabbitMQ
{
    /// <summary>
    /// Provides access to Rabbit properies
    /// </summary>
    public class RabbitMqNonStaticConfiguration
    {
        public string RoutingKey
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

        public string HostName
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
        public string Password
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
        public string UserName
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
        public string Exchange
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
        public int Port
        {
            get
            {
                // Zero, the value of an unset field, reads as 5672 and is stored.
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
        public int RequestedConnectionTimeout
        {
            get
            {
                // RabbitMqClient turns this into a TimeSpan of ticks, so the default 20000000 is 2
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
        /// Instance fields, so separate clients can target different brokers without touching the
        /// static settings.
        /// </summary>
        private string _routingKey;
        private string _hostName;
        private string _userName;
        private string _password;
        private string _exchange;
        private int _port;
        private int _requestedConnectionTimeout;

        #endregion Backing fields
    }
}
