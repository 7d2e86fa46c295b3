/*
 * Checks that the role access rule screen's layout restore deletes the grid layout stored for its
 * route key. The test saves a layout through the dictionary module's page configuration service,
 * opens the screen in the shell, waits for its rows, clicks restore, then waits until the service
 * returns no configuration for the key.
 */
using System.Threading.Tasks;
using DevExpress.XtraBars;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.DataPermission;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Dictionary;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.DataPermission
{
    public class DataPermissionFaultTests
    {
        // Layout restore on the role access rule screen removes the grid layout saved under the screen's route key.
        [Fact]
        public void The_role_access_rule_screen_restores_the_default_layout() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var dictionary = ModuleClient.Start<DictionaryClientTestModule>(program.Server))
            {
                var pages = dictionary.ServiceProvider.GetRequiredService<IPageConfigurationAppService>();
                pages.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "DataPermission.AccessRules.RoleAccessRules",
                    Config = "<Layout><Column FieldName=\"TableName\" Name=\"\" VisibleIndex=\"-1\" Width=\"100\" /></Layout>"
                }).GetAwaiter().GetResult();
                // Runs the call on the thread pool and blocks for its result; the ?. turns a
                // missing configuration into null, which is the state the last wait polls for.
                string Saved() => Task.Run(() => pages.GetPageConfigAsync("DataPermission.AccessRules.RoleAccessRules")).Result?.Config;

                InShell(program, shell =>
                {
                    var screen = Open<RoleAccessRulesView>(shell, "DataPermission.AccessRules.RoleAccessRules");
                    // Waiting for rows first means the restore click hits a loaded screen.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    Field<BarButtonItem>(screen, "btnLayoutRestore").PerformClick();
                    // The test checks the server rather than the grid: it passes only once the
                    // stored entry for the route key is gone.
                    ProgramUnderTest.PumpUntil(() => Saved() == null);
                });
            }
        });
    }
}
