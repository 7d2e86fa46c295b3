/*
 * Registers the shared SplitOrder resources during service configuration. The assembly's embedded
 * files are exposed through the virtual file system. Localized text is read from
 * /Localization/SplitOrder, and SplitOrder exception codes are translated with that same resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;
using Fentavan.SplitOrder.Localization;

namespace Fentavan.SplitOrder;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class SplitOrderDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<SplitOrderDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the resource's default culture, and its JSON is read through the embedded
            // files registered above.
            options.Resources
                .Add<SplitOrderResource>("en")
                .AddVirtualJson("/Localization/SplitOrder");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("SplitOrder", typeof(SplitOrderResource));
        });
    }
}
