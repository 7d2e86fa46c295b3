/*
 * Registers the Intergration shared module with ABP: its embedded files, an English localization
 * resource read from JSON, and error-code localization, after the modules it depends on.
 */
using Fentavan.Intergration.Domain.Shared.Localization;
using Volo.Abp.Authorization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Intergration.Domain.Shared;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpAuthorizationAbstractionsModule)
)]
public class IntergrationDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The base namespace given here is stripped from embedded resource names, which lets
            // the virtual path /Localization/Intergration below resolve.
            options.FileSets.AddEmbedded<IntergrationDomainSharedModule>("Fentavan.Intergration.Domain.Shared");
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON is read through the virtual file system set up above, so that registration
            // must stay.
            options.Resources
                .Add<IntergrationResource>("en")
                .AddVirtualJson("/Localization/Intergration");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes starting with the Intergration namespace are localized with
            // IntergrationResource.
            options.MapCodeNamespace("Intergration",
                typeof(IntergrationResource));
        });
    }
}
