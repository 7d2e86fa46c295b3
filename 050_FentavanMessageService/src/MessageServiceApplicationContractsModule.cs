/*
 * Declares the contracts module, which ABP loads after the domain-shared, application-contracts
 * and authorization modules it depends on.
 */
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using Volo.Abp.Application;

namespace Fentavan.MessageService
{
    [DependsOn(
        typeof(MessageServiceDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class MessageServiceApplicationContractsModule : AbpModule
    {
    }
}
