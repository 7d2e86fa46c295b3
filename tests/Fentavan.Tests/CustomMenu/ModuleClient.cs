/*
 * Starts a client-side ABP application on Autofac for any module type. Its configuration is an
 * in-memory set of keys that points remote service calls and password sign-in at the given
 * server's BaseUrl. The caller owns the returned application and must dispose it.
 */
using System;
using System.Collections.Generic;
using Fentavan.Tests.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Fentavan.Tests.CustomMenu
{
    /// <summary>
    /// Builds a client application from a module (on Autofac, as the program does) whose remote
    /// services and sign-in point at the stand-in server, signed in as its user.
    /// </summary>
    internal static class ModuleClient
    {
        public static IAbpApplicationWithInternalServiceProvider Start<TModule>(StandInServer server)
            where TModule : IAbpModule
        {
            // Set before the application is created so its modules see it. It is process-wide and
            // stays set after this call returns.
            Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["RemoteServices:Default:BaseUrl"] = server.BaseUrl,
                ["IdentityClients:Default:Authority"] = server.BaseUrl,
                ["IdentityClients:Default:GrantType"] = "password",
                ["IdentityClients:Default:ClientId"] = "client",
                ["IdentityClients:Default:UserName"] = StandInServer.UserName,
                ["IdentityClients:Default:UserPassword"] = StandInServer.Password,
                ["IdentityClients:Default:RequireHttps"] = "false"
            }).Build();
            var application = AbpApplicationFactory.Create<TModule>(options =>
            {
                options.UseAutofac();
                // The in-memory keys take the place of the application's configuration, so the
                // proxies and the identity client read the server address and credentials from
                // here.
                options.Services.ReplaceConfiguration(configuration);
            });
            // The services are not ready for use until the modules have been initialized.
            application.Initialize();
            return application;
        }
    }
}
