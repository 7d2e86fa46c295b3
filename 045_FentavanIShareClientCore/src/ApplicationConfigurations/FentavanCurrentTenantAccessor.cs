/*
 * Replaces ABP's tenant accessor with a singleton that holds one settable tenant for the whole
 * application.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;

namespace Fentavan.IShare.Client.Core.ApplicationConfigurations
{
    [Dependency(ReplaceServices = true)]
    public class FentavanCurrentTenantAccessor : ICurrentTenantAccessor, ISingletonDependency
    {
        public BasicTenantInfo Current { get; set; }
    }
}
