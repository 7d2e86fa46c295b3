// Stand-in for Volo.Abp.IdentityModel: an access token as kept in IDistributedCache<IdentityModelTokenCacheItem>,
// under the key of its identity client and user, until it expires or is removed.
using System;

namespace Volo.Abp.IdentityModel
{
    public class IdentityModelTokenCacheItem
    {
        public string AccessToken { get; set; }

        public DateTime ExpiresUtc { get; set; }

        public static string CalculateCacheKey(IdentityClientConfiguration configuration)
        {
            return string.Join("|", configuration.Authority, configuration.ClientId, configuration.GrantType, configuration.UserName, configuration.Scope);
        }
    }
}
