// Stand-in for Volo.Abp.LanguageManagement.Domain.Shared and .Application.Contracts: the modules, their
// resource and permission group, and the language-text DTOs.
using Volo.Abp.Application;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.LanguageManagement.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.LanguageManagement
{
    [DependsOn(typeof(AbpValidationModule))]
    public class LanguageManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers the resource with no texts. The module's own registration also loads its
            // JSON texts from embedded virtual files.
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<LanguageManagementResource>("en"));
        }
    }

    [DependsOn(typeof(LanguageManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class LanguageManagementApplicationContractsModule : AbpModule
    {
    }

    /// <summary>Defines the module's permission group, which the program's own providers rebuild.</summary>
    public class LanguageManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Adds only the empty group. The module's own provider also defines permissions in it,
        /// such as those for languages and language texts.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            context.AddGroup("LanguageManagement", LocalizableString.Create<LanguageManagementResource>("Permission:LanguageManagement"));
        }
    }
}

namespace Volo.Abp.LanguageManagement.Dto
{
    public class LanguageTextDto
    {
        public string ResourceName { get; set; }
        public string CultureName { get; set; }
        public string BaseCultureName { get; set; }
        public string BaseValue { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class GetLanguagesTextsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string ResourceName { get; set; }
        public string BaseCultureName { get; set; }
        public string TargetCultureName { get; set; }
        public bool GetOnlyEmptyValues { get; set; }
    }
}

namespace Volo.Abp.LanguageManagement.Localization
{
    [LocalizationResourceName("LanguageManagement")]
    public class LanguageManagementResource
    {
    }
}
