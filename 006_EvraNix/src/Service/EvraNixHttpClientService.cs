using System;
using System.Net.Http;
using System.Text;

namespace EvraNix.Service
{
    public static class EvraNixHttpClientService
    {
        private static readonly HttpClient _client = new HttpClient();

        /// <summary>Posts the JSON text and returns the body of the answer; an answer that is not a success throws.</summary>
        public static string PostJson(Uri uri, string json)
        {
            using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
            using (var response = _client.PostAsync(uri, content).GetAwaiter().GetResult())
            {
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
        }
    }
}
