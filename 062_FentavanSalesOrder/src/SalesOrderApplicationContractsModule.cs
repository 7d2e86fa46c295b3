/*
 * Declares the ABP module for the sales-order application contracts, loaded after the shared
 * domain, DDD application-contracts and authorization modules it depends on.
 */
using Fentavan.SalesOrder.SalesOrderFiles;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Fentavan.SalesOrder
{
    [DependsOn(
        typeof(SalesOrderDomainSharedModule),

        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class SalesOrderApplicationContractsModule : AbpModule
    {
    }
}
