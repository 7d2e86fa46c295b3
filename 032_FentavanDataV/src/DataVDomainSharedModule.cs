/*
 * Configures ABP to serve this assembly's embedded files, register the DataV localization resource
 * and map DataV error codes to it; it loads after the validation module.
 */
using Fentavan.DataV.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.DataV
{
    [DependsOn(
        typeof(AbpValidationModule)
    )]
    public class DataVDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // The embedded files supply the virtual JSON path used below.
                options.FileSets.AddEmbedded<DataVDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The default culture is "en".
                options.Resources
                    .Add<DataVResource>("en")
                    .AddVirtualJson("/Localization/DataV");
            });
            
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes prefixed "DataV" take their messages from DataVResource.
                options.MapCodeNamespace("DataV", typeof(DataVResource));
            });
        }
    }
}
