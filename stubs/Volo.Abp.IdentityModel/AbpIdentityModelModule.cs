// Stand-in for Volo.Abp.IdentityModel: binds the IdentityClients section and registers the token
// service with its named HttpClient (which the program may give handlers of its own).
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Volo.Abp.Caching;
using Volo.Abp.Modularity;

namespace Volo.Abp.IdentityModel
{
    [DependsOn(typeof(AbpCachingModule))]
    public class AbpIdentityModelModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var configuration = context.Services.GetConfiguration();
            Configure<AbpIdentityClientOptions>(options =>
            {
                configuration.GetSection("IdentityClients").Bind(options.IdentityClients);
            });
            context.Services.AddHttpClient(IdentityModelAuthenticationService.HttpClientName);
            context.Services.TryAddTransient<IIdentityModelAuthenticationService, IdentityModelAuthenticationService>();
        }
    }
}
