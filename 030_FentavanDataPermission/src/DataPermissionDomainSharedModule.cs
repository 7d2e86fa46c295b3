/*
 * Makes the DataPermission resource's texts available through ABP localisation once this module
 * loads, after the AbpValidationModule it depends on.
 */
using Fentavan.DataPermission.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Fentavan.DataPermission;

/// <summary>
/// Registers the DataPermission localisation resource, English by default.
/// </summary>
[DependsOn(typeof(AbpValidationModule))]
public class DataPermissionDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources.Add<DataPermissionResource>("en");
        });
    }
}
