// Stand-in for Volo.Abp.IdentityModel: the identity clients (token server address, client and user
// credentials) by name; "Default" is used where no name is given.
using System;
using System.Collections.Generic;

namespace Volo.Abp.IdentityModel
{
    public class AbpIdentityClientOptions
    {
        public IdentityClientConfigurationDictionary IdentityClients { get; set; } = new IdentityClientConfigurationDictionary();
    }

    public class IdentityClientConfigurationDictionary : Dictionary<string, IdentityClientConfiguration>
    {
        public const string DefaultName = "Default";

        public IdentityClientConfigurationDictionary()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public IdentityClientConfiguration Default
        {
            get => TryGetValue(DefaultName, out var configuration) ? configuration : null;
            set => this[DefaultName] = value;
        }
    }

    public class IdentityClientConfiguration
    {
        public string Authority { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }

        /// <summary>"password" (UserName and UserPassword) or "client_credentials".</summary>
        public string GrantType { get; set; }

        public string UserName { get; set; }

        public string UserPassword { get; set; }

        public string Scope { get; set; }

        public bool RequireHttps { get; set; } = true;
    }
}
