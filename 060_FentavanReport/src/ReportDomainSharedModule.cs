/*
 * Configures the Report module's shared services once AbpValidationModule is loaded: embedded
 * files, the localization resource and exception code mapping.
 */
using Fentavan.Report.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Report;

[DependsOn(typeof(AbpValidationModule))]
public class ReportDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ReportDomainSharedModule>("Fentavan.Report");
        });
        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, and texts are read from JSON files in the embedded
            // /Localization/Report folder.
            options.Resources.Add<ReportResource>("en").AddVirtualJson("/Localization/Report");
        });
        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes that begin with "Report:" are localized through ReportResource.
            options.MapCodeNamespace("Report", typeof(ReportResource));
        });
    }
}
