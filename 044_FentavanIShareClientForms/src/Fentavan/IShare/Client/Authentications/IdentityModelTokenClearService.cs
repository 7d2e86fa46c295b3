using System.Threading.Tasks;
using Volo.Abp.Caching;
using Volo.Abp.IdentityModel;

namespace Fentavan.iShare.Client.Authentications
{
    /// <summary>
    /// Forgets the access token kept for an identity client, so that the next sign-in asks the
    /// token server again instead of reusing the token of an earlier login.
    /// </summary>
    public class IdentityModelTokenClearService : IIdentityModelTokenClearService
    {
        private readonly IDistributedCache<IdentityModelTokenCacheItem> _tokenCache;

        public IdentityModelTokenClearService(IDistributedCache<IdentityModelTokenCacheItem> tokenCache)
        {
            _tokenCache = tokenCache;
        }

        public Task RemoveAccessTokenAsync(IdentityClientConfiguration configuration)
        {
            return _tokenCache.RemoveAsync(IdentityModelTokenCacheItem.CalculateCacheKey(configuration));
        }
    }
}
