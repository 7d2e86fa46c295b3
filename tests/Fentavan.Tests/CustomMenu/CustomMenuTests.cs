/*
 * Tests the CustomMenu module from the client side and through its contracts. One test starts a
 * client application on the module's HTTP proxy against the shared StandInServer, reads the
 * Windows menu list and checks that it splits into exactly three levels. Another builds the
 * contracts module on Autofac and walks its permission tree. The last runs data-annotation
 * validation over the menu and licence inputs. xUnit creates one StandInServer for the class and
 * hands it to the constructor of each test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.CustomMenu;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.CustomMenu.Permissions;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.CustomMenu
{
    /// <summary>
    /// Joins the module's HTTP API client to ABP's identity-model sign-in, so the app service
    /// interfaces resolve to proxies that call the server with a token from the configured identity
    /// client.
    /// </summary>
    [DependsOn(typeof(CustomMenuHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class CustomMenuClientTestModule : AbpModule
    {
    }

    public class CustomMenuTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public CustomMenuTests(StandInServer server)
        {
            _server = server;
        }

        // The main window builds its ribbon from this list: top-level Page entries become ribbon
        // pages, their children groups, and the groups' children buttons opened by RequiredPolicy.
        [Fact]
        public async Task The_win_menu_comes_from_the_server_through_the_module_proxy_as_a_ribbon_tree()
        {
            using (var application = ModuleClient.Start<CustomMenuClientTestModule>(_server))
            {
                var menus = application.ServiceProvider.GetRequiredService<ICustomizeMenuAppService>();

                var data = await menus.GetWinMenuListAsync(new GetCustomizeMenuInput { LanguageCode = "en" });

                // Top-level pages have an empty ParentId. Groups and buttons are then found by
                // following ParentId down one and then two steps from these pages.
                var pages = data.Where(x => x.MenuType == MenuType.Page && x.ParentId == Guid.Empty).ToList();
                Assert.Contains(pages, p => p.RequiredPolicy == "About" && p.IconClass == "关于");
                var groups = data.Where(x => pages.Any(p => p.Id == x.ParentId)).ToList();
                var buttons = data.Where(x => groups.Any(g => g.Id == x.ParentId)).ToList();
                Assert.Contains(buttons, b => b.RequiredPolicy == "CustomMenu.Basic.CustomizeMenu" && b.MenuType == MenuType.User);
                // No entry may lie outside the three levels. An entry under a button, or one whose
                // ParentId names no entry, is counted in data but in none of the three lists, so
                // the sums differ.
                Assert.Equal(data.Count, pages.Count + groups.Count + buttons.Count);
            }
        }

        [Fact]
        public void Every_menu_permission_hangs_under_the_customize_menu_node_of_the_system_setting_group()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<CustomMenuApplicationContractsModule>(o => o.UseAutofac()))
            {
                // Initialize must run before the definition manager is resolved, or the modules'
                // services are not set up.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Single fails if no group has this name or more than one does, and likewise for
                // the root and the node below.
                var group = permissions.GetGroups().Single(g => g.Name == "SystemSetting");
                var root = group.Permissions.Single(p => p.Name == CustomMenuPermissions.GroupName);
                var menu = root.Children.Single(p => p.Name == CustomMenuPermissions.CustomizeMenus.Default);
                // Both sides are sorted, so order does not matter. Every name from GetAll other
                // than the root and the customize menu node must be a direct child of that node,
                // and a name placed anywhere else makes the sequences differ.
                Assert.Equal(
                    CustomMenuPermissions.GetAll().Except(new[] { root.Name, menu.Name }).OrderBy(n => n),
                    menu.Children.Select(p => p.Name).OrderBy(n => n));
                // Together with the check above, this keeps the tree three levels deep: root,
                // customize menu node, then leaves.
                Assert.All(menu.Children, p => Assert.Empty(p.Children));
            }
        }

        [Fact]
        public void Menu_and_licence_inputs_need_their_key_fields_and_keep_the_machine_code_length()
        {
            // Name alone fails and adding Tags passes, so Tags is required on the create input.
            Assert.False(IsValid(new CustomizeMenuCreateDto { Name = "Reports" }));
            Assert.True(IsValid(new CustomizeMenuCreateDto { Name = "Reports", Tags = "Win" }));

            // 100 characters pass and 101 fail, so the machine code's limit of 100 is inclusive.
            Assert.True(IsValid(new LicenseVersionCreateDto { MachineCode = new string('M', 100), LicenseFile = "lic" }));
            Assert.False(IsValid(new LicenseVersionCreateDto { MachineCode = new string('M', 101), LicenseFile = "lic" }));
            // The update input needs both the machine code and the licence file; either one alone
            // fails.
            Assert.False(IsValid(new LicenseVersionUpdateDto { MachineCode = "M-1" }));
            Assert.False(IsValid(new LicenseVersionUpdateDto { LicenseFile = "lic" }));
        }

        private static bool IsValid(object input)
        {
            // Passing true checks every attribute, such as lengths, not only Required. The results
            // list is discarded and only the overall answer is kept.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
