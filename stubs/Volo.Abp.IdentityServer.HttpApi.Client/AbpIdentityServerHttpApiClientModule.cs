// Stand-in for Volo.Abp.IdentityServer.HttpApi.Client: the module that part 047 depends on; no app service of
// this module is called, so it registers no proxy.
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.IdentityServer
{
    [DependsOn(typeof(AbpHttpClientModule))]
    public class AbpIdentityServerHttpApiClientModule : AbpModule
    {
    }
}
