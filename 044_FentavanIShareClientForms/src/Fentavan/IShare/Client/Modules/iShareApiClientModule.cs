/*
 * Configures the iShare client module: AutoMapper profiles from this assembly are registered, a
 * redirect handler is added to the identity-model HTTP client, the default page size is raised,
 * and the generic dynamic proxy interceptor is replaced with a custom one. PreConfigureServices,
 * which ABP runs before any ConfigureServices, adds a build action for every remote proxy client.
 * That action sets the primary handler, a retry policy, and a timeout and User-Agent taken from
 * FentavanHttpClientOptions.
 */
using Fentavan.iShare.Client.Core;
using Fentavan.IShare.Client.Core.Extensions.Http;
using Fentavan.iShare.Client.Services;
using Fentavan.Optimization.Client.Extensions.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Polly;
using System;
using System.Net.Http;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AutoMapper;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.DynamicProxying;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Volo.Abp.UI;

namespace Fentavan.iShare.Client.Modules
{
    [DependsOn(
        typeof(AbpAutoMapperModule),
    typeof(iShareHttpApiClientModule),
    typeof(AbpHttpClientIdentityModelModule),
    typeof(AbpUiModule),
typeof(ClientCoreModule),
    typeof(Volo.Abp.Security.AbpSecurityModule)
    )]
    public class iShareApiClientModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpAutoMapperOptions>(options =>
            {
                // Passing false skips mapping-configuration validation at startup.
                options.AddMaps<iShareApiClientModule>(false);
            });
            context.Services.AddTransient<GlobalRedirectHandler>();

            // The handler applies only if this name matches the client name the identity-model
            // authentication service asks the factory for.
            context.Services.AddHttpClient("IdentityModelAuthenticationServiceHttpClientName").
                AddHttpMessageHandler<GlobalRedirectHandler>();

            // This is a process-wide static, so it changes the default MaxResultCount of every
            // such request DTO created after startup.
            LimitedResultRequestDto.DefaultMaxResultCount = 999;

            // Replacing the open generic registration makes every closed proxy type resolve to the
            // custom interceptor.
            context.Services.Replace(ServiceDescriptor.Singleton(
    typeof(DynamicHttpProxyInterceptorClientProxy<>),
    typeof(iShareDynamicHttpProxyInterceptorClientProxy<>)));
        }

        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            PreConfigure<AbpHttpClientBuilderOptions>(options =>
            {
                options.ProxyClientBuildActions.Add((remoteServiceName, clientBuilder) =>
                {
                    // Transient failures (5xx, 408, network errors) are retried five times after
                    // 2, 4, 8, 16 and 32 seconds, so up to 62 seconds of waiting.
                    clientBuilder.ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler
                    {
                        MaxConnectionsPerServer = 256
                    })
                    .AddTransientHttpErrorPolicy(policyBuilder =>
                            policyBuilder.WaitAndRetryAsync(
                                    5,
                                    i => TimeSpan.FromSeconds(Math.Pow(2, i))
                                )
                        );

                    clientBuilder.ConfigureHttpClient((provider, httpclient) =>
                    {
                        var fentavanOptions = provider.GetRequiredService<Microsoft.Extensions.Options.IOptions<FentavanHttpClientOptions>>();
                        // HttpClient.Timeout covers the whole handler pipeline, so all retries and
                        // their delays share this one budget.
                        httpclient.Timeout = fentavanOptions.Value.HttpTimeoutPeriod;
                        httpclient.DefaultRequestHeaders.Add("User-Agent", "Fentavan");
                    });

                });
            });
        }
    }
}
