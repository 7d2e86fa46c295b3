/*
 * Registers this assembly's embedded files, a localization resource defaulting to English with
 * JSON texts under /Localization/Multilingual, and exception-code mapping to that resource.
 */
using Fentavan.Multilingual.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Multilingual;

[DependsOn(typeof(AbpValidationModule))]
public class MultilingualModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding makes the virtual JSON path below resolve to files inside this assembly.
            options.FileSets.AddEmbedded<MultilingualModule>();
        });
        
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<MultilingualResource>("en")
                .AddVirtualJson("/Localization/Multilingual");
        });
        
        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes in the "Multilingual" namespace get their messages from
            // MultilingualResource.
            options.MapCodeNamespace("Multilingual", typeof(MultilingualResource));
        });
    }
}
