/*
 * A message handler that sends the same request up to 30 times in a row, with no delay between
 * tries, until a success status comes back. Exceptions from the inner send are not caught and end
 * the loop.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Fentavan.IShare.Client.Core.Extensions.Http
{
    public class HttpRetryMessageHandler : DelegatingHandler
    {
        private const int MaxRetries = 30;

        public HttpRetryMessageHandler(HttpMessageHandler innerHandler) : base(innerHandler)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = null;

            // With MaxRetries at 30, the request goes out at most 30 times, not 31.
            for (int i = 0; i < MaxRetries; i++)
            {
                response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                if (response.IsSuccessStatusCode)
                {
                    // Failed responses are disposed before the next try; after the last failure
                    // that response is returned without being disposed.
                    return response;
                }
                if (i < MaxRetries - 1)
                {
                    response.Dispose();
                }
            }
            return response;
        }
    }
}
