/*
 * Declares the ABP module for this contracts layer. DependsOn makes ABP load the shared domain,
 * DDD application-contracts and authorization modules first, and ConfigureServices only defers to
 * the base class.
 */
using Fentavan.BasicSetup;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.BasicSetup
{
    [DependsOn(
        typeof(BasicSetupDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
    )]
    public class BasicSetupApplicationContractsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            base.ConfigureServices(context);
        }
    }
}
