/*
 * Wires the shared sales-order layer into ABP. The module's embedded files join the virtual file
 * system, SalesOrderResource is registered for localization, and exception codes are mapped to
 * that resource.
 */
using Fentavan.SalesOrder.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.SalesOrder;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class SalesOrderDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<SalesOrderDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON texts under /Localization/SalesOrder are read through the virtual file
            // system, so they come from the embedded file set added above. "en" is the resource's
            // default culture.
            options.Resources
                .Add<SalesOrderResource>("en")
                .AddVirtualJson("/Localization/SalesOrder");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("SalesOrder", typeof(SalesOrderResource));
        });
    }
}
