using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    /// <summary>
    /// Posts JSON to a callback address and reads its JSON reply.
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// Posts the JSON body within the timeout (seconds) and returns the reply as a JSON object.
        /// </summary>
        public static JObject HttpPost(string url, string json, int timeout)
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(timeout) })
            using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
            {
                var response = client.PostAsync(url, content).GetAwaiter().GetResult();
                return JObject.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }
        }
    }
}
