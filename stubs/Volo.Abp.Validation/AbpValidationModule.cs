// Stand-in for Volo.Abp.Validation: the validation module and its localization resource.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;

namespace Volo.Abp.Validation
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                // Unlike ABP, no embedded JSON texts are attached to the resource.
                options.Resources.Add<AbpValidationResource>("en");
            });
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
