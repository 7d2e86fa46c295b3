/*
 * Declares the ABP module for these contracts, and DependsOn makes ABP load the domain-shared, DDD
 * application contracts and authorization modules first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.Warehouse
{
    [DependsOn(
        typeof(WarehouseDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class WarehouseApplicationContractsModule : AbpModule
    {
    }
}
