/*
 * Registers the module's embedded files, the Package localization resource and its exception-code
 * mapping with ABP when services are configured. It depends only on the ABP validation module.
 */
using Fentavan.Package.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Package
{
    [DependsOn(typeof(Volo.Abp.Validation.AbpValidationModule))]
    public class PackageDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embeds the assembly's resource files into the virtual file system so that the
                // JSON path below can be read.
                options.FileSets.AddEmbedded<PackageDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the default culture, and translations load from the virtual JSON
                // folder /Localization/Package.
                options.Resources
                    .Add<PackageResource>("en")
                    .AddVirtualJson("/Localization/Package");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes in the "Package" namespace take their messages from PackageResource.
                options.MapCodeNamespace("Package", typeof(PackageResource));
            });
        }
    }
}
