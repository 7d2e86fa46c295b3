/*
 * Registers the shipment shared layer as an ABP module that depends on the validation module. Its
 * ConfigureServices embeds this assembly's files in the virtual file system and registers
 * ShipmentResource with "en" as the default culture. It also maps the "Shipment" exception code
 * namespace to that resource.
 */
using Fentavan.Shipment.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Shipment
{
    [DependsOn(
        typeof(AbpValidationModule)
    )]
    public class ShipmentDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding this assembly's files lets the virtual JSON path below resolve to
                // localization files shipped inside it.
                options.FileSets.AddEmbedded<ShipmentDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<ShipmentResource>("en")
                    .AddVirtualJson("/Localization/Shipment");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes that start with the "Shipment" namespace are localized through
                // ShipmentResource.
                options.MapCodeNamespace("Shipment", typeof(ShipmentResource));
            });
        }
    }
}
