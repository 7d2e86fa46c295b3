// Stand-in for Volo.Abp.TextTemplateManagement.Domain.Shared and .Application.Contracts: the module classes the program depends on, its permission group.
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.TextTemplateManagement.Localization;
using Volo.Abp.Validation;

namespace Volo.Abp.TextTemplateManagement
{
    [DependsOn(typeof(AbpValidationModule))]
    public class TextTemplateManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<TextTemplateManagementResource>("en"));
        }
    }

    [DependsOn(typeof(TextTemplateManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class TextTemplateManagementApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class TextTemplateManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Only the group is added here; the real provider also defines the module's text template
        /// permissions inside it.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("TextTemplateManagement", LocalizableString.Create<TextTemplateManagementResource>("Permission:TextTemplateManagement"));
        }
    }
}
