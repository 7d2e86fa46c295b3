// Stand-in for Volo.Abp.Account.Pro.Public and .Admin Application.Contracts: the account modules, their
// resource and permission group.
using Volo.Abp.Account.Localization;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.Account
{
    [DependsOn(typeof(AbpValidationModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class AbpAccountPublicApplicationContractsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers the resource with English as its default culture but loads no texts,
            // unlike the library, which also adds the module's embedded localisation files.
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<AccountResource>("en"));
        }
    }

    [DependsOn(typeof(AbpAccountPublicApplicationContractsModule))]
    public class AbpAccountAdminApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class AccountPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("AbpAccount", LocalizableString.Create<AccountResource>("Permission:Account"));
        }
    }
}

namespace Volo.Abp.Account.Localization
{
    [LocalizationResourceName("AbpAccount")]
    public class AccountResource
    {
    }
}
