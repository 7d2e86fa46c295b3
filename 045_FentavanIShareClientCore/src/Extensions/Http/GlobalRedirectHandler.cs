/*
 * A message handler that follows one HTTP redirect itself. It waits for the inner handler's
 * response; on a redirect status it sends a copy of the request to the Location header. The
 * caller's task then completes with that second response.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Fentavan.IShare.Client.Core.Extensions.Http
{
    public class GlobalRedirectHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The result task is completed by hand from the continuations below, because the
            // outcome may come from a second send.
            var tcs = new TaskCompletionSource<HttpResponseMessage>();

            base.SendAsync(request, cancellationToken).ContinueWith(t =>
            {
                HttpResponseMessage response;
                try
                {
                    // Reading Result rethrows a fault or cancellation of the inner send. That is
                    // turned into a 503 response carrying the exception message, so the first hop
                    // never surfaces as an exception.
                    response = t.Result;
                }
                catch (Exception ex)
                {
                    response = new HttpResponseMessage(HttpStatusCode.ServiceUnavailable)
                    {
                        ReasonPhrase = ex.Message
                    };
                }

                // Covers 301, 302, 303, 307 and 308.
                if (response.StatusCode == HttpStatusCode.Moved ||
                    response.StatusCode == HttpStatusCode.Moved ||
                    response.StatusCode == HttpStatusCode.Found ||
                    response.StatusCode == HttpStatusCode.Found ||
                    response.StatusCode == HttpStatusCode.RedirectMethod ||
                    response.StatusCode == HttpStatusCode.RedirectKeepVerb ||
                    response.StatusCode == HttpStatusCode.RedirectKeepVerb ||
                    response.StatusCode == (HttpStatusCode)308)
                {
                    // Copies the request attached to the redirect response, not the caller's own
                    // request object.
                    var orginalRequest = CopyRequest(response.RequestMessage);

                    // For 302 and 303 the follow-up becomes a body-less GET; 301, 307 and 308 keep
                    // the method and body.
                    if (response.StatusCode == HttpStatusCode.Found ||
                        response.StatusCode == HttpStatusCode.Found ||
                        response.StatusCode == HttpStatusCode.RedirectMethod)
                    {
                        orginalRequest.Content = null;
                        orginalRequest.Method = HttpMethod.Get;
                    }

                    orginalRequest.RequestUri = response.Headers.Location;
                    // The second response is passed through as is, so a further redirect is not
                    // followed; its cancellation or fault is mirrored onto the caller's task.
                    base.SendAsync(orginalRequest, cancellationToken).ContinueWith(t2 =>
                    {
                        if (t2.IsCanceled)
                            tcs.SetCanceled();
                        else if (t2.IsFaulted)
                            tcs.SetException(t2.Exception.InnerExceptions);
                        else
                            tcs.SetResult(t2.Result);
                    });
                    return;
                }
                tcs.SetResult(response);
            });

            return tcs.Task;
        }
        /// <summary>
        /// Headers are copied without validation and properties one by one; the content object is
        /// shared with the old request, not duplicated.
        /// </summary>
        static HttpRequestMessage CopyRequest(HttpRequestMessage oldRequest)
        {
            var newRequest = new HttpRequestMessage(oldRequest.Method, oldRequest.RequestUri);
            foreach (var header in oldRequest.Headers)
            {
                newRequest.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            foreach (var property in oldRequest.Properties)
            {
                newRequest.Properties.Add(property);
            }

            if (oldRequest.Content != null)
            {
                newRequest.Content = oldRequest.Content;
            }
            return newRequest;
        }
    }
}
