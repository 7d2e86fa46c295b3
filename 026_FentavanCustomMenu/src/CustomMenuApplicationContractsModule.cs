/*
 * Declares that this module depends on the domain-shared, application-contracts, authorization and
 * permission-management contracts modules, and registers this assembly's embedded files with the
 * virtual file system.
 */
using Fentavan.CustomMenu;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.CustomMenu
{
    [DependsOn(
        typeof(CustomMenuDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule),
        typeof(AbpPermissionManagementApplicationContractsModule)//权限管理模块
    )]
    public class CustomMenuApplicationContractsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // The string is the base namespace that is stripped from embedded resource names,
                // so resources map to virtual paths relative to "Fentavan.CustomMenu".
                options.FileSets.AddEmbedded<CustomMenuApplicationContractsModule>("Fentavan.CustomMenu");
            });
        }
    }
}
