/*
 * ABP module whose DependsOn attributes make ABP load the shared domain, DDD application-contracts
 * and authorization modules before it.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.EventHubs
{
    [DependsOn(typeof(EventHubsDomainSharedModule))]
    [DependsOn(typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class EventHubsApplicationContractsModule : AbpModule
    {

    }
}
