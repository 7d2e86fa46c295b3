/*
 * Declares the ABP module for the workflow management application contracts; DependsOn makes ABP
 * load the domain-shared, DDD application contracts and authorization modules before this one.
 */
using Fentavan.Intergration.Domain;
using Fentavan.Intergration.Domain.Shared;
using Fentavan.WorkFlowManagement;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.WorkFlowManagement
{
    [DependsOn(
        typeof(WorkFlowManagementDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class WorkFlowManagementApplicationContractsModule : AbpModule
    {
    }
}
