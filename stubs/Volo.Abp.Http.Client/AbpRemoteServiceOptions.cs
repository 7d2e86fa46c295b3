// Stand-in for Volo.Abp.Http.Client: the remote services (name -> BaseUrl) that the proxies call,
// bound from the "RemoteServices" section; a name with no entry falls back to "Default".
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;

namespace Volo.Abp.Http.Client
{
    public class AbpRemoteServiceOptions
    {
        public RemoteServiceConfigurationDictionary RemoteServices { get; set; } = new RemoteServiceConfigurationDictionary();
    }

    public class RemoteServiceConfiguration
    {
        public string BaseUrl { get; set; }

        /// <summary>Name of the identity client (IdentityClients section) whose token is sent; the default client when empty.</summary>
        public string IdentityClient { get; set; }
    }

    public class RemoteServiceConfigurationDictionary : Dictionary<string, RemoteServiceConfiguration>
    {
        public const string DefaultName = "Default";

        public RemoteServiceConfigurationDictionary()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public RemoteServiceConfiguration Default
        {
            get => GetOrNull(DefaultName);
            set => this[DefaultName] = value;
        }

        public RemoteServiceConfiguration GetConfigurationOrDefault(string name)
        {
            return GetOrNull(name) ?? Default
                ?? throw new AbpException($"Remote service '{name}' was not found and there is no default configuration.");
        }

        private RemoteServiceConfiguration GetOrNull(string name)
        {
            return name != null && TryGetValue(name, out var configuration) ? configuration : null;
        }
    }

    public interface IRemoteServiceConfigurationProvider
    {
        Task<RemoteServiceConfiguration> GetConfigurationOrDefaultAsync(string name);
    }

    /// <summary>
    /// Reads the options through IOptionsMonitor, whose instance the login form changes at sign-in.
    /// </summary>
    public class RemoteServiceConfigurationProvider : IRemoteServiceConfigurationProvider
    {
        protected IOptionsMonitor<AbpRemoteServiceOptions> Options { get; }

        public RemoteServiceConfigurationProvider(IOptionsMonitor<AbpRemoteServiceOptions> options)
        {
            Options = options;
        }

        public Task<RemoteServiceConfiguration> GetConfigurationOrDefaultAsync(string name)
        {
            return Task.FromResult(Options.CurrentValue.RemoteServices.GetConfigurationOrDefault(name));
        }
    }
}
