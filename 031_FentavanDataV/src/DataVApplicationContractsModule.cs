/*
 * ABP module for the application contracts layer; DependsOn makes ABP load the domain-shared, DDD
 * application contracts and authorization modules before this one.
 */
using Fentavan.DataV.Permissions;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.DataV
{
    [DependsOn(
        typeof(DataVDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class DataVApplicationContractsModule : AbpModule
    {

    }
}
