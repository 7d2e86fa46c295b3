/*
 * Collects the implementation type of every service registration assignable to
 * ICustomizeActionProvider. When CustomizeActionOptions is built, those types are added to its
 * Providers list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Volo.Abp.EventBus;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Timing;

namespace Fentavan.iShare.Client.Core
{
    [DependsOn(
        typeof(AbpMultiTenancyAbstractionsModule),
        typeof(AbpTimingModule),
        typeof(AbpEventBusModule))]
    public class ClientCoreModule:AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            AutoAddDefinitionProviders(context.Services);
        }

        private static void AutoAddDefinitionProviders(IServiceCollection services)
        {
            var definitionProviders = new List<Type>();

            services.OnRegistered(context =>
            {
                if (typeof(ICustomizeActionProvider).IsAssignableFrom(context.ImplementationType))
                {
                    definitionProviders.Add(context.ImplementationType);
                }
            });

            // The list is read inside the Configure callback rather than copied here, so providers
            // registered after this module still reach the options; AddIfNotContains keeps a type
            // from being listed twice.
            services.Configure<CustomizeActionOptions>(options =>
            {
                options.Providers.AddIfNotContains(definitionProviders);
            });
        }
        
    }
}
