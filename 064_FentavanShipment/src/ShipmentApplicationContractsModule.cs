/*
 * Registers the shipment application-contracts layer as an ABP module, loaded after the
 * shared-domain, DDD application-contracts and authorization-abstractions modules.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.Shipment;

[DependsOn(typeof(ShipmentDomainSharedModule), typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationAbstractionsModule))]
public class ShipmentApplicationContractsModule : AbpModule
{
    public ShipmentApplicationContractsModule()
    {
    }
}
