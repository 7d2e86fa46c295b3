/*
 * Stores two interface platform log entries through the EventHubs client module, opens the
 * interface log screen in the signed-in shell by its menu key, and checks that its grid lists
 * exactly those two keys. The test runs on the GUI thread, so every server call is awaited
 * synchronously and the screen is pumped until its rows arrive.
 */
using System.Collections;
using System.Linq;
using DevExpress.XtraGrid;
using Fentavan.EventHubs.InterfacePlatformLogs;
using Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog;
using Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog.ViewModels;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.EventHubs;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.BasicSetup
{
    /// <summary>
    /// The BasicSetup area's screens as a user reaches them: signed in, opened from the ribbon by their
    /// menu key, on data the test stored through the module's app service.
    /// </summary>
    public class BasicSetupScreenTests
    {

        [Fact]
        public void The_interface_log_screen_lists_the_stored_entries() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EventHubsClientTestModule>(program.Server))
            {
                // The app service comes from the EventHubs client module started against the
                // program's own server, so the entries are stored where the screen will read them.
                var logs = client.ServiceProvider.GetRequiredService<IInterfacePlatformLogsAppService>();
                // The lambda is synchronous because it runs on the GUI thread, so each create is
                // blocked on with GetAwaiter().GetResult() rather than awaited.
                logs.CreateAsync(new InterfacePlatformLogCreateDto { Key = "ORDER-1", InterfaceName = "PushOrder", SendMessage = "{\"no\":1}" }).GetAwaiter().GetResult();
                logs.CreateAsync(new InterfacePlatformLogCreateDto { Key = "ORDER-2", InterfaceName = "PushOrder", SendMessage = "{\"no\":2}" }).GetAwaiter().GetResult();
                // Declared outside the shell callback so the rows read inside it can still be
                // checked after the shell has closed.
                IList rows = null;

                InShell(program, shell =>
                {
                    var screen = Open<InterfacePlatformLogView>(shell, "EventHubs.InterfacePlatformLogs");
                    // The grid may fill after the screen opens, so its data source is read again
                    // on every pump until it holds two rows; a null source counts as not ready.
                    ProgramUnderTest.PumpUntil(() => (rows = Rows(screen))?.Count == 2);
                });

                // Keys are sorted before comparing, so the test does not depend on the order in
                // which the grid shows the rows.
                Assert.Equal(new[] { "ORDER-1", "ORDER-2" }, rows.Cast<InterfacePlatformLogViewModel>().Select(r => r.Key).OrderBy(k => k));
            }
        });
    }
}
