// Stand-in for Volo.Abp.Autofac: UseAutofac makes the ABP application build its service provider
// with Autofac (Autofac.Extensions.DependencyInjection), from the same service registrations, after
// handing each registered implementation type to the actions added with OnRegistered.
using System;
using System.Linq;
using Autofac;
using Autofac.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp
{
    public static class AbpAutofacAbpApplicationCreationOptionsExtensions
    {
        public static void UseAutofac(this AbpApplicationCreationOptions options)
        {
            options.Services.AddSingleton<IServiceProviderFactory<ContainerBuilder>>(new AbpAutofacServiceProviderFactory());
        }
    }

    /// <summary>Interceptors that the actions add to the context are not applied.</summary>
    public class AbpAutofacServiceProviderFactory : IServiceProviderFactory<ContainerBuilder>
    {
        private readonly AutofacServiceProviderFactory _factory = new AutofacServiceProviderFactory();

        public ContainerBuilder CreateBuilder(IServiceCollection services)
        {
            var actions = services.GetRegistrationActionList();
            foreach (var service in services.Where(s => !s.IsKeyedService && s.ImplementationType != null).ToList())
            {
                var context = new OnServiceRegistredContext(service.ServiceType, service.ImplementationType);
                foreach (var action in actions)
                {
                    action(context);
                }
            }
            return _factory.CreateBuilder(services);
        }

        public IServiceProvider CreateServiceProvider(ContainerBuilder containerBuilder)
        {
            return _factory.CreateServiceProvider(containerBuilder);
        }
    }
}
