/*
 * Declares the ABP module for the scheduling application contracts; its DependsOn list makes ABP
 * initialize the three listed modules before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.ProductionScheduling;

[DependsOn(
    typeof(ProductionSchedulingDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
)]
public class ProductionSchedulingApplicationContractsModule : AbpModule
{

}
