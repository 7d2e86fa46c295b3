/*
 * Sets up this shared ABP module. It depends on the validation module, adds this assembly's
 * embedded files to the virtual file system, and builds the localization resource and the
 * exception-code mapping from those files.
 */
using Fentavan.EngineeringOrder.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.EngineeringOrder
{
    [DependsOn(
        typeof(AbpValidationModule)
        )]
    public class EngineeringOrderDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<EngineeringOrderDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the default culture, and the texts are read from JSON files under
                // this virtual path.
                options.Resources
                    .Add<EngineeringOrderResource>("en")
                    .AddVirtualJson("/Localization/EngineeringOrder");
            });

            Configure<Volo.Abp.Localization.ExceptionHandling.AbpExceptionLocalizationOptions>(options =>
            {
                // Business exception codes in the EngineeringOrder namespace get their messages
                // from this resource.
                options.MapCodeNamespace("EngineeringOrder", typeof(EngineeringOrderResource));
            });
        }
    }
}
