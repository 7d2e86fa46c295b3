/*
 * Configures the shared dictionary module, which depends on ABP validation. It embeds its files
 * into the virtual file system and registers the Dictionary localization resource with English as
 * the default culture, loading texts from JSON under /Localization/Dictionary. It also maps
 * exception codes in the Dictionary namespace to that resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Fentavan.Dictionary.Localization;
using Volo.Abp.Validation;

namespace Fentavan.Dictionary
{
    [DependsOn(typeof(AbpValidationModule))]
    public class DictionaryDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding these files makes the /Localization/Dictionary JSON path used below
                // resolvable.
                options.FileSets.AddEmbedded<DictionaryDomainSharedModule>("Fentavan.Dictionary");
            });
            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<DictionaryResource>("en")
                    .AddVirtualJson("/Localization/Dictionary");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes written as "Dictionary:..." get their messages from
                // DictionaryResource.
                options.MapCodeNamespace("Dictionary", typeof(DictionaryResource));
            });
        }
    }
}
