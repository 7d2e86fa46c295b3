// Stand-in for Volo.Abp.IdentityServer.Domain.Shared and .Application.Contracts: the module's localization resource (its texts are the server's).
using Volo.Abp.Localization;

namespace Volo.Abp.IdentityServer.Localization
{
    [LocalizationResourceName("AbpIdentityServer")]
    public class AbpIdentityServerResource
    {
    }
}
