/*
 * ABP module for the contracts layer; DependsOn makes ABP load the three listed modules before
 * this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.StandardOrder;

[DependsOn(
    typeof(StandardOrderDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class StandardOrderApplicationContractsModule : AbpModule
{

}
