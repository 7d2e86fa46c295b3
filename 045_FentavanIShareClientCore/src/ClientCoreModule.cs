using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Volo.Abp.Modularity;

namespace Fentavan.IShare.Client.Core
{
    /// <summary>
    /// Collects every registered ICustomizeActionProvider type into CustomizeActionOptions.
    /// </summary>
    public class ClientCoreModule:AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            AutoAddDefinitionProviders(context.Services);
        }

        private static void AutoAddDefinitionProviders(IServiceCollection services)
        {
            var definitionProviders = new List<Type>();

            // Must be hooked in PreConfigureServices so it sees registrations made later by this
            // and other modules.
            services.OnRegistred(context =>
            {
                if (typeof(ICustomizeActionProvider).IsAssignableFrom(context.ImplementationType))
                {
                    definitionProviders.Add(context.ImplementationType);
                }
            });

            // The options lambda runs when options are first resolved, after registration has
            // filled the list.
            services.Configure<CustomizeActionOptions>(options =>
            {
                options.Providers.AddIfNotContains(definitionProviders);
            });
        }
        
    }
}
