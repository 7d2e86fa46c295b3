// Stand-in for Volo.Abp.AuditLogging.Domain.Shared and .Application.Contracts: the module's localization resource (its texts are the server's).
using Volo.Abp.Localization;

namespace Volo.Abp.AuditLogging.Localization
{
    [LocalizationResourceName("AbpAuditLogging")]
    public class AuditLoggingResource
    {
    }
}
