// Stand-in for Volo.Abp.IdentityServer.Domain.Shared and .Application.Contracts: the module classes the program depends on, its permission group.
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.IdentityServer.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.IdentityServer
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpIdentityServerDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<AbpIdentityServerResource>("en"));
        }
    }

    [DependsOn(typeof(AbpIdentityServerDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class AbpIdentityServerApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class IdentityServerPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("IdentityServer", LocalizableString.Create<AbpIdentityServerResource>("Permission:IdentityServer"));
        }
    }
}
