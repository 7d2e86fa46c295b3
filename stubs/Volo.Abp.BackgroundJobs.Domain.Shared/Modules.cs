// Stand-in for Volo.Abp.BackgroundJobs.Domain.Shared: the module classes the program depends on.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.BackgroundJobs
{
    [DependsOn(typeof(AbpValidationModule))]
    public class AbpBackgroundJobsDomainSharedModule : AbpModule
    {
    }
}
