// Stand-in for Volo.Abp.IdentityModel: the access tokens got so far, by identity client and user,
// kept in memory until they expire or are removed.
using System;
using System.Collections.Concurrent;

namespace Volo.Abp.IdentityModel
{
    public class IdentityModelTokenCacheItem
    {
        public string AccessToken { get; }

        public DateTime ExpiresUtc { get; }

        public IdentityModelTokenCacheItem(string accessToken, DateTime expiresUtc)
        {
            AccessToken = accessToken;
            ExpiresUtc = expiresUtc;
        }

        public static string CalculateCacheKey(IdentityClientConfiguration configuration)
        {
            return string.Join("|", configuration.Authority, configuration.ClientId, configuration.GrantType, configuration.UserName, configuration.Scope);
        }
    }

    public class IdentityModelTokenCache
    {
        private readonly ConcurrentDictionary<string, IdentityModelTokenCacheItem> _items = new ConcurrentDictionary<string, IdentityModelTokenCacheItem>();

        public IdentityModelTokenCacheItem Get(string key)
        {
            return _items.TryGetValue(key, out var item) && item.ExpiresUtc > DateTime.UtcNow ? item : null;
        }

        public void Set(string key, IdentityModelTokenCacheItem item)
        {
            _items[key] = item;
        }

        public void Remove(string key)
        {
            _items.TryRemove(key, out _);
        }
    }
}
