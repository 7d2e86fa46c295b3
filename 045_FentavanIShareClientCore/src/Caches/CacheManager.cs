/*
 * In-process key-value store backed by a plain dictionary; it holds the application configuration
 * JSON.
 */
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Caches
{
    public class CacheManager : ICacheManager, ISingletonDependency
    {
        /// <summary>
        /// Static, so each construction replaces the dictionary for all instances. Singleton
        /// registration normally builds it once.
        /// </summary>
        private static Dictionary<string, object> _cache;

        public CacheManager()
        {

            _cache = new Dictionary<string, object>();


        }

        public void Clear()
        {
            _cache.Clear();
        }

        public void Remove(string key)
        {
            _cache.Remove(key);
        }

        /// <summary>
        /// Adds or overwrites, so inserting an existing key replaces its value.
        /// </summary>
        public void Insert(string key, object obj)
        {
            if (!_cache.ContainsKey(key))
            {
                _cache.Add(key, obj);
            }
            else
            {
                _cache[key] = obj;
            }
        }

        /// <summary>
        /// GetOrDefault returns null for a missing key instead of throwing.
        /// </summary>
        public object Get(string key)
        {
            return _cache.GetOrDefault(key);
        }
    }
}
