// Stand-in for Volo.Abp.FeatureManagement.Domain.Shared and .Application.Contracts: the module's localization resource (its texts are the server's).
using Volo.Abp.Localization;

namespace Volo.Abp.FeatureManagement.Localization
{
    [LocalizationResourceName("AbpFeatureManagement")]
    public class AbpFeatureManagementResource
    {
    }
}
