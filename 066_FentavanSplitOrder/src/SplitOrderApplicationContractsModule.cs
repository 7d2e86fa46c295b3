/*
 * ABP module for the application contracts; DependsOn makes the four listed modules load and
 * configure before it.
 */
using Fentavan.RuleEngine;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.SplitOrder;

[DependsOn(
    typeof(SplitOrderDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(RuleEngineModule)
    )]
public class SplitOrderApplicationContractsModule : AbpModule
{

}
