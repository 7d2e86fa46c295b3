using System;

namespace Fentavan.iShare.Client.Modules
{
    /// <summary>
    /// Options of the app-service HTTP clients. The timeout of one request starts at HttpClient's
    /// own 100 seconds; after sign-in the server's BasicSetup.HttpTimeoutPeriod setting replaces it.
    /// </summary>
    public class FentavanHttpClientOptions
    {
        public TimeSpan HttpTimeoutPeriod { get; set; } = TimeSpan.FromSeconds(100);
    }
}
