/*
 * Defines the ABP module for the engineering-order application contracts, with no setup code of
 * its own.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.EngineeringOrder
{
    /// <summary>
    /// ABP starts these three modules before this one.
    /// </summary>
    [DependsOn(
        typeof(EngineeringOrderDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
    )]
    public class EngineeringOrderApplicationContractsModule : AbpModule
    {
    }
}
