// Stand-in for Volo.Saas.Domain.Shared and Volo.Saas.Host.Application.Contracts: the Saas modules, their
// resource and permission group, and the extra properties of tenants.
using System;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectExtending;
using Volo.Abp.Validation;
using Volo.Saas.Localization;

namespace Volo.Saas
{
    [DependsOn(typeof(AbpValidationModule))]
    public class SaasDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<SaasResource>("en"));
        }
    }

    /// <summary>A tenant as the SaaS module's events carry it (the forms' designers name the type only).</summary>
    public class TenantEto
    {
    }

    public class SaasModuleExtensionConfiguration : ModuleExtensionConfiguration
    {
        public SaasModuleExtensionConfiguration ConfigureTenant(Action<EntityExtensionConfiguration> configureAction)
        {
            ConfigureEntity("Tenant", configureAction);
            return this;
        }
    }

    public static class SaasModuleExtensionConfigurationDictionaryExtensions
    {
        public static ModuleExtensionConfigurationDictionary ConfigureSaas(this ModuleExtensionConfigurationDictionary modules,
            Action<SaasModuleExtensionConfiguration> configureAction)
        {
            return modules.ConfigureModule("Saas", configureAction);
        }
    }
}

namespace Volo.Saas.Host
{
    [DependsOn(typeof(SaasDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class SaasHostApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class SaasHostPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("Saas", LocalizableString.Create<SaasResource>("Permission:Saas"));
        }
    }
}

namespace Volo.Saas.Localization
{
    [LocalizationResourceName("Saas")]
    public class SaasResource
    {
    }
}
