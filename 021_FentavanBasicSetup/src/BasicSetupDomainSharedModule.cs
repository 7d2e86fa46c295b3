/*
 * Sets up the module's shared resources with the ABP framework when services are configured. It
 * embeds the assembly's files into the virtual file system and registers BasicSetupResource, whose
 * texts come from JSON under /Localization/BasicSetup. It also maps exception codes in the
 * "BasicSetup" namespace to that resource, so those errors get localized messages.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.BasicSetup.Areas;
using Fentavan.BasicSetup.CodeRuleDetails;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.BasicSetup.CodeRuleSerials;
using Fentavan.BasicSetup.Calendars;
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.BasicSetup.DatabaseProgramConfigurationDetails;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Fentavan.BasicSetup.ImportRuleMappings;
using Fentavan.BasicSetup.IXExcelTemplateDetails;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.BasicSetup.Localization;
using Fentavan.BasicSetup.RuleEngineDetails;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.BasicSetup.SystemLogs;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.Multilingual;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.BasicSetup
{
    /// <summary>
    /// ABP starts the validation and multilingual modules before this one, because this module
    /// depends on them.
    /// </summary>
    [DependsOn(
        typeof(AbpValidationModule),
        typeof(MultilingualModule)
    )]
    public class BasicSetupDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Adds this assembly's embedded files to the virtual file system, which is where
                // the localization JSON path below is looked up.
                options.FileSets.AddEmbedded<BasicSetupDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the resource's default culture; its texts load from the JSON files in
                // the virtual folder /Localization/BasicSetup.
                options.Resources
                    .Add<BasicSetupResource>("en")
                    .AddVirtualJson("/Localization/BasicSetup");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes that carry the "BasicSetup" namespace prefix take their message
                // texts from BasicSetupResource.
                options.MapCodeNamespace("BasicSetup", typeof(BasicSetupResource));
            });
        }
    }
}
