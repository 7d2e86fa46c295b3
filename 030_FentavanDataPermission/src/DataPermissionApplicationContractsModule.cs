/*
 * Declares the ABP module for the data-permission application contracts; loading it also loads the
 * domain-shared, DDD application-contracts and authorization modules it depends on.
 */
using Fentavan.DataPermission.Localization;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.DataPermission;

/// <summary>
/// The module adds no configuration of its own, so its only effect is the dependency list.
/// </summary>
[DependsOn(
    typeof(DataPermissionDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class DataPermissionApplicationContractsModule : AbpModule
{

}
