// Stand-in for Volo.Abp.LeptonTheme.Management.Domain.Shared and .Application.Contracts: the module classes the program depends on.
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.LeptonTheme.Management
{
    [DependsOn(typeof(AbpValidationModule))]
    public class LeptonThemeManagementDomainSharedModule : AbpModule
    {
    }

    [DependsOn(typeof(LeptonThemeManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class LeptonThemeManagementApplicationContractsModule : AbpModule
    {
    }
}
