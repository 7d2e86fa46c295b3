/*
 * Registers this assembly's shared resources with ABP: its embedded files, the Warehouse
 * localization texts, and the mapping of Warehouse error codes to those texts.
 */
using Volo.Abp.Localization;
using Fentavan.Warehouse.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Warehouse
{
    [DependsOn(typeof(AbpValidationModule))]
    public class WarehouseDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<WarehouseDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The default culture is en, and the texts load from JSON under
                // /Localization/Warehouse, which resolves through the embedded files registered
                // above.
                options.Resources
                    .Add<WarehouseResource>("en")
                    .AddVirtualJson("/Localization/Warehouse");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes that begin "Warehouse:" get their messages from WarehouseResource.
                options.MapCodeNamespace("Warehouse", typeof(WarehouseResource));
            });
        }
    }
}
