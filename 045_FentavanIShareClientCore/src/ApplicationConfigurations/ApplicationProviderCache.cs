/*
 * Holds the single key under which the application configuration JSON is cached.
 */
namespace Fentavan.IShare.Client.Core.ApplicationConfigurations
{ 
    public class ApplicationProviderCache
    {
        public const string CacheKey = "ApplicationProviderCache";
    }
}
