/*
 * The ABP module for the optimization application contracts. ABP starts each module listed in
 * DependsOn before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.Optimization
{
    [DependsOn(
        typeof(OptimizationDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
    )]
    public class OptimizationApplicationContractsModule : AbpModule
    {

    }
}
