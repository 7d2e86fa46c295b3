using System.Linq;
using Fentavan.CustomMenu;
using Fentavan.CustomMenu.Permissions;
using Fentavan.Intergration.Domain.Shared;
using Fentavan.iShare;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Integration
{
    /// <summary>The system menu module beside a module that hangs its screens in one of its groups.</summary>
    [DependsOn(typeof(IntergrationDomainSharedModule), typeof(CustomMenuApplicationContractsModule))]
    public class IntegrationMenuTestModule : AbpModule
    {
    }

    public class IntegrationTests
    {
        // The system menu provider defines the menu groups and their nodes; the modules hang
        // their permissions under the same names, which must merge rather than repeat.
        [Fact]
        public void The_system_menu_tree_loads_and_a_module_sharing_its_nodes_merges_into_it()
        {
            using (var application = AbpApplicationFactory.Create<IntegrationMenuTestModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                Assert.Equal(22, permissions.GetGroups().Count);
                var system = permissions.GetGroups().Single(g => g.Name == "SystemSetting");
                Assert.Equal(new[]
                    {
                        "CustomMenu", "EngineeringEdge", "SystemBasicSetting", "SystemFactorySetting", "SystemRetailOrderEdgeSetting",
                        "SystemSplitOrderSetting", "SystemStandardSetting", "SystemUserSetting", "SystemWarehouseSetting"
                    },
                    system.Permissions.Select(p => p.Name).OrderBy(n => n));
                Assert.Equal(CustomMenuPermissions.GroupName, permissions.Get(CustomMenuPermissions.CustomizeMenus.Default).Parent.Name);
                // The CRM menus are groups without permissions of their own.
                Assert.Empty(permissions.GetGroups().Single(g => g.Name == "CollaborationPlatform").Permissions);
                Assert.Equal(new[] { "AboutLogs", "MessageService" }, permissions.GetGroups().Single(g => g.Name == "About").Permissions.Select(p => p.Name));

                // Display names are texts of the module's own resource, which the module adds.
                var texts = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
                Assert.Equal("Menu:OffcutManagement", permissions.Get("OffCutManagement").DisplayName.Localize(texts).Value);
            }
        }

        // The client's shared root module brings in every module's shared module: all start
        // together and each module's text resource is there.
        [Fact]
        public void The_shared_root_module_starts_with_every_modules_resource()
        {
            using (var application = AbpApplicationFactory.Create<iShareDomainSharedModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var texts = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

                foreach (var resource in new[] { "iShare", "Intergration", "CustomMenu", "SalesOrder", "SplitOrder", "DataPermission", "WorkFlowManagement" })
                {
                    Assert.Equal("Menu:About", texts.Create(resource, null)["Menu:About"].Value);
                }
            }
        }
    }
}
