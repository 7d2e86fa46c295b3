// Stand-in for Volo.Abp.BlobStoring.Database.Domain.Shared: the module classes the program depends on.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;

namespace Volo.Abp.BlobStoring.Database
{
    [DependsOn(typeof(AbpValidationModule))]
    public class BlobStoringDatabaseDomainSharedModule : AbpModule
    {
    }
}
