// Stand-in for Volo.Abp.AspNetCore.Mvc.Contracts: the answer of api/abp/application-configuration
// (current user, granted policies, settings, features, localisation, tenant), as the client reads it.
using System;
using System.Collections.Generic;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ObjectExtending;
using Volo.Abp.AspNetCore.Mvc.MultiTenancy;

namespace Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations
{
    public class ApplicationConfigurationDto
    {
        public ApplicationLocalizationConfigurationDto Localization { get; set; }

        public ApplicationAuthConfigurationDto Auth { get; set; }

        public ApplicationSettingConfigurationDto Setting { get; set; }

        public CurrentUserDto CurrentUser { get; set; }

        public ApplicationFeatureConfigurationDto Features { get; set; }

        public MultiTenancyInfoDto MultiTenancy { get; set; }

        public CurrentTenantDto CurrentTenant { get; set; }

        public ClockDto Clock { get; set; }

        public ObjectExtensionsDto ObjectExtensions { get; set; }
    }

    /// <summary>
    /// Carries only the texts and the current culture. The library's DTO also lists the languages
    /// and the default resource name.
    /// </summary>
    public class ApplicationLocalizationConfigurationDto
    {
        /// <summary>Texts by resource name, then by key.</summary>
        public Dictionary<string, Dictionary<string, string>> Values { get; set; } = new Dictionary<string, Dictionary<string, string>>();

        public CurrentCultureDto CurrentCulture { get; set; }
    }

    public class CurrentCultureDto
    {
        public string CultureName { get; set; }

        private string _name;

        /// <summary>The culture's name; the server sends the same name as CultureName.</summary>
        public string Name { get => _name ?? CultureName; set => _name = value; }
    }

    public class ApplicationAuthConfigurationDto
    {
        public Dictionary<string, bool> GrantedPolicies { get; set; } = new Dictionary<string, bool>();
    }

    public class ApplicationSettingConfigurationDto
    {
        public Dictionary<string, string> Values { get; set; } = new Dictionary<string, string>();
    }

    public class ApplicationFeatureConfigurationDto
    {
        public Dictionary<string, string> Values { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// Has fewer members than the library's DTO: there is no IsAuthenticated, no SurName and no
    /// verification flags.
    /// </summary>
    public class CurrentUserDto
    {
        public Guid? Id { get; set; }

        public Guid? TenantId { get; set; }

        public string UserName { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public string[] Roles { get; set; } = new string[0];
    }

    public class ClockDto
    {
        public string Kind { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ObjectExtending
{
    /// <summary>The object extensions of the server's modules; the client reads none of them.</summary>
    public class ObjectExtensionsDto
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.MultiTenancy
{
    public class MultiTenancyInfoDto
    {
        public bool IsEnabled { get; set; }
    }

    public class CurrentTenantDto
    {
        public Guid? Id { get; set; }

        public string Name { get; set; }

        public bool IsAvailable { get; set; }
    }
}
