// Stand-in for Volo.Abp.Http.Client.IdentityModel: each proxy request carries the bearer token of
// the remote service's identity client (its IdentityClient name, else the default client).
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Volo.Abp.Http.Client.Authentication;
using Volo.Abp.IdentityModel;
using Volo.Abp.Modularity;

namespace Volo.Abp.Http.Client.IdentityModel
{
    [DependsOn(typeof(AbpHttpClientModule), typeof(AbpIdentityModelModule))]
    public class AbpHttpClientIdentityModelModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.Replace(ServiceDescriptor.Transient<IRemoteServiceHttpClientAuthenticator, IdentityModelRemoteServiceHttpClientAuthenticator>());
        }
    }

    public class IdentityModelRemoteServiceHttpClientAuthenticator : IRemoteServiceHttpClientAuthenticator
    {
        protected AbpIdentityClientOptions ClientOptions { get; }
        protected IIdentityModelAuthenticationService AuthenticationService { get; }

        public IdentityModelRemoteServiceHttpClientAuthenticator(IOptions<AbpIdentityClientOptions> options,
            IIdentityModelAuthenticationService authenticationService)
        {
            ClientOptions = options.Value;
            AuthenticationService = authenticationService;
        }

        public virtual async Task Authenticate(RemoteServiceHttpClientAuthenticateContext context)
        {
            var name = context.RemoteService.IdentityClient;
            var configuration = (name != null && ClientOptions.IdentityClients.TryGetValue(name, out var named) ? named : null)
                ?? ClientOptions.IdentityClients.Default;
            if (configuration?.Authority == null)
            {
                return;
            }
            var token = await AuthenticationService.GetAccessTokenAsync(configuration).ConfigureAwait(false);
            // The token goes on this request's own Authorization header. ABP's authenticator
            // instead has its authentication service set the bearer token on the HttpClient.
            context.Request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
    }
}
