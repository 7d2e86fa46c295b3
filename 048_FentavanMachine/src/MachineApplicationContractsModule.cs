/*
 * ABP module for the machine contracts layer; DependsOn makes the framework load the three listed
 * modules before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.Machine
{
    [DependsOn(

        typeof(MachineDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class MachineApplicationContractsModule : AbpModule
    {

    }
}
