/*
 * Registers the shared production scheduling module with ABP. It depends on validation, embeds its
 * files in the virtual file system, adds an English-default localization resource and routes
 * ProductionScheduling error codes to that resource.
 */
using Fentavan.ProductionScheduling.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.ProductionScheduling
{
    [DependsOn(
        typeof(AbpValidationModule)
        )]
    public class ProductionSchedulingDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<ProductionSchedulingDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The JSON path is read through the virtual file system, so it resolves only
                // because this assembly's embedded files are added above.
                options.Resources
                    .Add<ProductionSchedulingResource>("en")
                    .AddVirtualJson("/Localization/ProductionScheduling");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                options.MapCodeNamespace("ProductionScheduling", typeof(ProductionSchedulingResource));
            });
        }
    }
}
