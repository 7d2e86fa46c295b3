/*
 * Registers this module's embedded files, localization resource and exception-code mapping with
 * the ABP framework, after the validation module.
 */
using Fentavan.StandardOrder.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.StandardOrder
{
    [DependsOn(typeof(AbpValidationModule))]
    public class StandardOrderDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding lets the "/Localization/StandardOrder" path below resolve to JSON
                // files shipped inside this assembly.
                options.FileSets.AddEmbedded<StandardOrderDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the default culture, and keys missing here fall back to the
                // validation resource's texts.
                options.Resources
                    .Add<StandardOrderResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/StandardOrder");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the "StandardOrder" namespace take their messages from
                // StandardOrderResource.
                options.MapCodeNamespace("StandardOrder", typeof(StandardOrderResource));
            });
        }
    }
}
