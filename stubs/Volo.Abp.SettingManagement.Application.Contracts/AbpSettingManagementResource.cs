// Stand-in for Volo.Abp.SettingManagement.Domain.Shared and .Application.Contracts: the module's localization resource (its texts are the server's).
using Volo.Abp.Localization;

namespace Volo.Abp.SettingManagement.Localization
{
    [LocalizationResourceName("AbpSettingManagement")]
    public class AbpSettingManagementResource
    {
    }
}
