// Stand-in for Volo.Abp.FeatureManagement.Domain.Shared and .Application.Contracts: the module classes the program depends on, its permission group.
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.FeatureManagement.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.FeatureManagement
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpFeatureManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<AbpFeatureManagementResource>("en"));
        }
    }

    [DependsOn(typeof(AbpFeatureManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule), typeof(AbpFeaturesModule))]
    public class AbpFeatureManagementApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class FeatureManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // Only the group is defined here; ABP's provider also adds the
            // FeatureManagement.ManageHostFeatures permission to it.
            context.AddGroup("FeatureManagement", LocalizableString.Create<AbpFeatureManagementResource>("Permission:FeatureManagement"));
        }
    }
}
