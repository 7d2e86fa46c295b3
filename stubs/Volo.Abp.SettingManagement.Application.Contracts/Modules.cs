// Stand-in for Volo.Abp.SettingManagement.Domain.Shared and .Application.Contracts: the module classes the program depends on, its permission group.
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SettingManagement.Localization;
using Volo.Abp.Validation;

namespace Volo.Abp.SettingManagement
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpSettingManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<AbpSettingManagementResource>("en"));
        }
    }

    [DependsOn(typeof(AbpSettingManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class AbpSettingManagementApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class SettingManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("SettingManagement", LocalizableString.Create<AbpSettingManagementResource>("Permission:SettingManagement"));
        }
    }
}
