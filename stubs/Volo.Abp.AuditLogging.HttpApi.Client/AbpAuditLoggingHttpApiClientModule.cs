// Stand-in for Volo.Abp.AuditLogging.HttpApi.Client: the module that part 047 depends on; no app service of
// this module is called, so it registers no proxy.
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.AuditLogging
{
    [DependsOn(typeof(AbpHttpClientModule))]
    public class AbpAuditLoggingHttpApiClientModule : AbpModule
    {
    }
}
