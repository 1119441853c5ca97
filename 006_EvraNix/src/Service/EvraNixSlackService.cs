using System;
using Newtonsoft.Json;

namespace EvraNix.Service
{
    public static class EvraNixSlackService
    {
        public const string SlackHooksUrl = @"https://hooks.slack.com/services/";

        /// <summary>
        /// The message is JSON-escaped and null is sent as empty text; hookToken is appended to the
        /// base URL as given.
        /// </summary>
        public static void SendNotification(string hookToken, string message)
        {
            var body = "{\"text\": " + JsonConvert.ToString(message ?? string.Empty) + "}";
            EvraNixHttpClientService.PostJson(new Uri(SlackHooksUrl + hookToken), body);
        }
    }
}
