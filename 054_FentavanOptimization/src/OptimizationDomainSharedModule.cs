/*
 * ABP module that registers this assembly's embedded files, adds an English Optimization
 * localization resource read from virtual JSON, and maps exception codes in the Optimization
 * namespace to that resource.
 */
using Volo.Abp.Modularity;
using Volo.Abp.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Localization.ExceptionHandling;
using Fentavan.Optimization.Localization;
using Volo.Abp.Validation;

using Fentavan.Aspose;

namespace Fentavan.Optimization
{
    /// <summary>
    /// ABP initializes the validation and Aspose modules before this one, because of these
    /// dependencies.
    /// </summary>
    [DependsOn(
        typeof(AbpValidationModule),
        typeof(AbpAsposeModule)
        )]
    public class OptimizationDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<OptimizationDomainSharedModule>("Fentavan.Optimization.Domain.Shared");
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<OptimizationResource>("en") 
                    .AddVirtualJson("/Localization/Optimization");
            });


            Configure<AbpExceptionLocalizationOptions>(options => 
            { 
                // Error codes written as "Optimization:..." take their localized messages from
                // OptimizationResource.
                options.MapCodeNamespace("Optimization", typeof(OptimizationResource)); 
            });
        }
    }
}
