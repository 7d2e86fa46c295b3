/*
 * Empty ABP module whose DependsOn attribute makes ABP initialize the shared-domain, DDD
 * application-contracts and authorization modules first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Fentavan.Package;

[DependsOn(
    typeof(PackageDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class PackageApplicationContractsModule : AbpModule
{

}
