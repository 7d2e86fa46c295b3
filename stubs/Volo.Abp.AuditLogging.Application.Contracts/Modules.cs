// Stand-in for Volo.Abp.AuditLogging.Domain.Shared and .Application.Contracts: the module classes the program depends on, its permission group.
using Volo.Abp.Application;
using Volo.Abp.AuditLogging.Localization;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.AuditLogging
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpAuditLoggingDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<AuditLoggingResource>("en"));
        }
    }

    [DependsOn(typeof(AbpAuditLoggingDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class AbpAuditLoggingApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class AuditLoggingPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("AuditLogging", LocalizableString.Create<AuditLoggingResource>("Permission:AuditLogging"));
        }
    }
}
