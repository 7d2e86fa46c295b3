// Stand-in for Volo.Abp.Autofac: UseAutofac makes the ABP application build its service provider
// with Autofac (Autofac.Extensions.DependencyInjection), from the same service registrations.
using Autofac;
using Autofac.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp
{
    public static class AbpAutofacAbpApplicationCreationOptionsExtensions
    {
        public static void UseAutofac(this AbpApplicationCreationOptions options)
        {
            options.Services.AddSingleton<IServiceProviderFactory<ContainerBuilder>>(new AutofacServiceProviderFactory());
        }
    }
}
