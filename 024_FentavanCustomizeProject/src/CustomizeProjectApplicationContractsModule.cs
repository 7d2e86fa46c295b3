/*
 * ABP module for the contract layer; DependsOn makes the framework load the shared-domain,
 * application-contracts and authorization modules before this one.
 */
using Fentavan.Intergration;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.CustomizeProject
{
    [DependsOn(
        typeof(CustomizeProjectDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
    )]
    public class CustomizeProjectApplicationContractsModule : AbpModule
    {

    }
}
