/*
 * Tests the DataPermission client both as bare proxies and behind the role access rule screen.
 * DataPermissionClientTestModule registers HTTP proxies for the contracts assembly under the
 * remote service name "DataPermission". The first test pages rules from the shared server fixture
 * and reads the module's resource; the second drives the screen's add dialog in its own
 * ProgramUnderTest and checks the stored rule through the proxy.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.DataPermission;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.iShare.Client.Forms.DataPermission;
using Fentavan.iShare.Client.Forms.DataPermission.ViewModels;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.DataPermission
{
    /// <summary>No HttpApiClient part of DataPermission was shipped: proxies made as such a module makes them.</summary>
    [DependsOn(typeof(DataPermissionApplicationContractsModule), typeof(AbpHttpClientIdentityModelModule))]
    public class DataPermissionClientTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers a proxy for each app service interface in the contracts assembly, resolved
            // against the "DataPermission" remote service configuration.
            context.Services.AddHttpClientProxies(typeof(DataPermissionApplicationContractsModule).Assembly, "DataPermission");
        }
    }

    /// <summary>
    /// xUnit creates one StandInServer for the class and hands it to each test through the
    /// constructor.
    /// </summary>
    public class DataPermissionTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public DataPermissionTests(StandInServer server)
        {
            _server = server;
        }

        // The access-rule screens page the rules through this service and caption their fields
        // from the "DataPermission" resource.
        [Fact]
        public async Task Access_rules_are_paged_from_the_server_and_the_modules_resource_answers()
        {
            using (var application = ModuleClient.Start<DataPermissionClientTestModule>(_server))
            {
                var rules = application.ServiceProvider.GetRequiredService<IDataPermissionAppService>();

                var page = await rules.GetUserAccessRulesAsync(new PagedAndSortedResultRequestDto { MaxResultCount = 10 });

                // Nothing has stored a user rule on this server, so the first page is empty with a
                // total of 0.
                Assert.Equal(0, page.TotalCount);
                Assert.Empty(page.Items);
                var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create("DataPermission", null);
                Assert.Equal("Role:RoleId", localizer["Role:RoleId"].Value);
            }
        }

        // Add on the role access rule screen stores the rule filled in its dialog.
        [Fact]
        public void The_role_access_rule_screen_adds_a_rule_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<DataPermissionClientTestModule>(program.Server))
            {
                // Set inside the dialog handler so the check after the shell closes compares with
                // the role the dialog actually chose.
                var roleId = Guid.Empty;

                InShell(program, shell =>
                {
                    var screen = Open<RoleAccessRulesView>(shell, "DataPermission.AccessRules.RoleAccessRules");
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    // The handler is registered before the Add click opens the dialog; it sets the
                    // only role on the bound view model, types "Quote" as table name and clicks
                    // the form's only SimpleButton, and each Single fails the test if the dialog
                    // offers more than one.
                    var dialog = ProgramUnderTest.WhenShown(f => f is RoleAccessRulesDialog, f =>
                    {
                        var rule = (UpdateRoleAccessRuleViewModel)((RoleAccessRulesDialog)f).bindingSource.DataSource;
                        rule.RoleId = roleId = ((RoleAccessRulesDialog)f).roles.Items.Single().Id;
                        f.Controls.Find("TableNameEdit", true).OfType<TextEdit>().Single().EditValue = "Quote";
                        f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    dialog.Dispose();
                });

                var rules = client.ServiceProvider.GetRequiredService<IDataPermissionAppService>();
                // The rule is found by its table name, and its RoleId must equal the role picked
                // in the dialog.
                Assert.Equal(roleId, rules.GetRoleAccessRulesAsync(new PagedAndSortedResultRequestDto()).GetAwaiter().GetResult().Items.Single(r => r.TableName == "Quote").RoleId);
            }
        });
    }
}
