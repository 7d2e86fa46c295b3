/*
 * Contract for a string-keyed object cache with insert, lookup, removal and clear.
 */
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Caches
{
    public interface ICacheManager:  ISingletonDependency
    {
        void Clear();
        void Remove(string key);
        void Insert(string key, object obj);
        object Get(string key);
    }
}
