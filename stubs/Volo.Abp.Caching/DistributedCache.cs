// Stand-in for Volo.Abp.Caching: a typed cache of this process; items are stored serialized (JSON), so
// what is read back is a copy, as from a distributed cache.
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Volo.Abp.Modularity;

namespace Volo.Abp.Caching
{
    public class AbpCachingModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<DistributedCacheStore>();
            context.Services.AddSingleton(typeof(IDistributedCache<>), typeof(DistributedCache<>));
        }
    }

    public interface IDistributedCache<TCacheItem> where TCacheItem : class
    {
        Task<TCacheItem> GetAsync(string key);

        Task SetAsync(string key, TCacheItem value);

        Task RemoveAsync(string key);
    }

    /// <summary>
    /// Entries live as long as the process and never expire, whereas ABP's cache passes each item
    /// to the registered IDistributedCache, with its global entry options when none are given.
    /// </summary>
    public class DistributedCacheStore
    {
        public ConcurrentDictionary<string, string> Items { get; } = new ConcurrentDictionary<string, string>();
    }

    public class DistributedCache<TCacheItem> : IDistributedCache<TCacheItem> where TCacheItem : class
    {
        private static readonly string CacheName = typeof(TCacheItem).FullName;
        private readonly DistributedCacheStore _store;

        public DistributedCache(DistributedCacheStore store)
        {
            _store = store;
        }

        private static string Key(string key) => "c:" + CacheName + ",k:" + key;

        public Task<TCacheItem> GetAsync(string key) =>
            Task.FromResult(_store.Items.TryGetValue(Key(key), out var json) ? JsonConvert.DeserializeObject<TCacheItem>(json) : null);

        public Task SetAsync(string key, TCacheItem value)
        {
            _store.Items[Key(key)] = JsonConvert.SerializeObject(value);
            return Task.CompletedTask;
        }

        public Task RemoveAsync(string key)
        {
            _store.Items.TryRemove(Key(key), out _);
            return Task.CompletedTask;
        }
    }
}
