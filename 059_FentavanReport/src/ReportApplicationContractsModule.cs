/*
 * ABP module for the report application contracts; DependsOn makes ABP load the shared domain, DDD
 * application contracts and authorization modules first, and it registers no services of its own.
 */
using Fentavan.Report.Localization;
using Volo.Abp.Authorization;
using Volo.Abp.Application;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Report
{
    [DependsOn(
        typeof(ReportDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class ReportApplicationContractsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {

        }
    }
}
