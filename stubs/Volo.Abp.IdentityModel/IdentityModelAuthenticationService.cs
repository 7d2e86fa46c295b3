// Stand-in for Volo.Abp.IdentityModel: gets an access token for an identity client from its token
// server (POST {Authority}/connect/token, through the IdentityModel package) and keeps it in the
// token cache until it expires; a refused request raises AbpException with the server's error.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using IdentityModel.Client;
using Volo.Abp.Caching;

namespace Volo.Abp.IdentityModel
{
    public interface IIdentityModelAuthenticationService
    {
        Task<string> GetAccessTokenAsync(IdentityClientConfiguration configuration);
    }

    public class IdentityModelAuthenticationService : IIdentityModelAuthenticationService
    {
        public const string HttpClientName = "IdentityModelAuthenticationServiceHttpClientName";

        protected IHttpClientFactory HttpClientFactory { get; }
        protected IDistributedCache<IdentityModelTokenCacheItem> TokenCache { get; }

        public IdentityModelAuthenticationService(IHttpClientFactory httpClientFactory, IDistributedCache<IdentityModelTokenCacheItem> tokenCache)
        {
            HttpClientFactory = httpClientFactory;
            TokenCache = tokenCache;
        }

        public virtual async Task<string> GetAccessTokenAsync(IdentityClientConfiguration configuration)
        {
            var cacheKey = IdentityModelTokenCacheItem.CalculateCacheKey(configuration);
            var cached = await TokenCache.GetAsync(cacheKey).ConfigureAwait(false);
            if (cached != null && cached.ExpiresUtc > DateTime.UtcNow)
            {
                return cached.AccessToken;
            }
            // The token endpoint is taken as {Authority}/connect/token, while the library reads it
            // from the server's discovery document.
            var address = configuration.Authority.EnsureEndsWith('/') + "connect/token";
            if (configuration.RequireHttps && !address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                throw new AbpException($"Could not get token from {address}: HTTPS is required.");
            }
            var client = HttpClientFactory.CreateClient(HttpClientName);
            // Any grant type other than client_credentials is sent as a password request, whereas
            // the library throws AbpException for a grant type it does not implement.
            var response = configuration.GrantType == "client_credentials"
                ? await client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
                {
                    Address = address, ClientId = configuration.ClientId, ClientSecret = configuration.ClientSecret, Scope = configuration.Scope
                }).ConfigureAwait(false)
                : await client.RequestPasswordTokenAsync(new PasswordTokenRequest
                {
                    Address = address, ClientId = configuration.ClientId, ClientSecret = configuration.ClientSecret, Scope = configuration.Scope,
                    UserName = configuration.UserName, Password = configuration.UserPassword
                }).ConfigureAwait(false);
            if (response.IsError)
            {
                throw new AbpException($"Could not get token from the OpenId Connect server! ErrorType: {response.ErrorType}. " +
                    $"Error: {response.Error}. ErrorDescription: {response.ErrorDescription}. HttpStatusCode: {response.HttpStatusCode}");
            }
            await TokenCache.SetAsync(cacheKey, new IdentityModelTokenCacheItem
            {
                AccessToken = response.AccessToken, ExpiresUtc = DateTime.UtcNow.AddSeconds(response.ExpiresIn)
            }).ConfigureAwait(false);
            return response.AccessToken;
        }
    }
}
