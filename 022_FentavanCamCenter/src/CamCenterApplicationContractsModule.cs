/*
 * Registers the CamCenter application-contracts module with ABP, so that the shared-domain, DDD
 * application-contracts and authorization modules load before it.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.CamCenter
{
    [DependsOn(
        typeof(CamCenterDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class CamCenterApplicationContractsModule : AbpModule
    {

    }
}
