// Stand-in for Volo.Abp.Ddd.Application.Contracts: the module that application-contracts modules depend on.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}
