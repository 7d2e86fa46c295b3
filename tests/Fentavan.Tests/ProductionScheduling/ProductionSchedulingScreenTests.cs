/*
 * Covers the work group, production solution settings and machine collection screens. Each test
 * stores records through an app service of a ModuleClient started on a fresh ProgramUnderTest
 * server and opens the screen in the shell by its menu key. It drives the screen with clicks while
 * ProgramUnderTest.PumpUntil runs the message loop until the named grid or the bound view model
 * shows the expected state. Where a test deletes or edits, the server is queried again after the
 * shell closes.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.ProductionScheduling;
using Fentavan.iShare.Client.Forms.ProductionScheduling.EquipmentFeedback;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups.ViewModel;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkGroups;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Fentavan.Tests.Shell;
using Fentavan.Tests.Warehouse;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// The production scheduling screens as a user reaches them: signed in through the login form, opened
    /// from the main window's ribbon by their menu key, on data the test stored through the module's app service.
    /// </summary>
    public class ProductionSchedulingScreenTests
    {

        [Fact]
        public void The_work_group_screen_lists_the_stored_groups_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var groups = client.ServiceProvider.GetRequiredService<IWorkGroupAppService>();
                // Two groups are stored so that deleting the focused one leaves a single row to
                // wait for and a single item on the server.
                groups.CreateAsync(new WorkGroupCreateDto { WGCode = "WG01", WGName = "Cutting" }).GetAwaiter().GetResult();
                groups.CreateAsync(new WorkGroupCreateDto { WGCode = "WG02", WGName = "Edging" }).GetAwaiter().GetResult();

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<WorkGroupsView>(shell, "ProductionScheduling.Basic.WorkGroups");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 2);
                    // Registered before the click so the delete confirmation is answered Yes; it
                    // is disposed once the row count drops, so later boxes are not answered.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    WarehouseScreenTests.Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1);
                    yes.Dispose();
                });

                // A page size of 999 keeps paging out of the count, so Single means exactly one
                // group survived the delete.
                Assert.Single(groups.GetListAsync(new GetWorkGroupsInput { MaxResultCount = 999 }).GetAwaiter().GetResult().Items);
            }
        });

        // The edit dialog works on the listed row itself: an edit that the user cancels stores nothing, and the list
        // shows the group as stored again.
        [Fact]
        public void The_work_group_screen_shows_the_stored_group_again_after_a_cancelled_edit() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var groups = client.ServiceProvider.GetRequiredService<IWorkGroupAppService>();
                groups.CreateAsync(new WorkGroupCreateDto { WGCode = "WG01", WGName = "Cutting" }).GetAwaiter().GetResult();

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<WorkGroupsView>(shell, "ProductionScheduling.Basic.WorkGroups");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1);
                    // Runs when the edit dialog opens: it changes WGName on the dialog's current
                    // view model rather than through an editor, then leaves by btnClose, so the
                    // edit is abandoned.
                    var dialog = ProgramUnderTest.WhenShown(f => f is WorkGroupDialog, f =>
                    {
                        ((WorkGroupViewModel)((WorkGroupDialog)f).bindingSource1.Current).WGName = "Edging";
                        WarehouseScreenTests.Field<SimpleButton>(f, "btnClose").PerformClick();
                    });
                    WarehouseScreenTests.Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The wait needs both the single row and the name Cutting; Edging left showing
                    // in the grid would keep it running.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1 && ((WorkGroupViewModel)Rows(screen, "gridControl")[0]).WGName == "Cutting");
                    dialog.Dispose();
                });

                // The server still holds Cutting, so closing the dialog sent nothing.
                Assert.Equal("Cutting", groups.GetListAsync(new GetWorkGroupsInput { MaxResultCount = 999 }).GetAwaiter().GetResult().Items.Single().WGName);
            }
        });

        // Settings stored before the order pool's plan creation mode was set (its text empty, as on fresh data) show
        // as the others do.
        [Fact]
        public void The_production_solution_settings_screen_shows_stored_settings_without_a_pool_creation_mode() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                // Only VerificationSolution is set among the solution settings;
                // OrderSolutionPoolCreateSolution and the batch settings keep their defaults.
                client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto
                {
                    BatchSettingDto = new BatchSettingDto(),
                    SolutionSettingDto = new SolutionSettingDto { VerificationSolution = true },
                }).GetAwaiter().GetResult();

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<SchdeulingSettingView>(shell, "ProductionScheduling.ProductionBatchSettings");
                    var binding = WarehouseScreenTests.Field<BindingSource>(screen, "bindingSource1");
                    // The wait is the whole check: no assertion follows, so the test passes only
                    // if the view model gets bound and the stored checked box shows.
                    ProgramUnderTest.PumpUntil(() => binding.DataSource is ProductionSolutionSettingViewModel && WarehouseScreenTests.Field<CheckEdit>(screen, "VerificationSolutionCheckEdit").Checked);
                });
            }
        });

        [Fact]
        public void The_machine_collection_screen_lists_the_stored_feedback_connections_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var monitors = client.ServiceProvider.GetRequiredService<IMachineMonitorAppService>();
                // The connection is stored with MachineFeedbackType.Feedback, and the screen is
                // expected to list it as its one row.
                monitors.CreateAsync(new MachineMonitorCreateDto { MDCode = "SAW01", MachineFeedbackType = MachineFeedbackType.Feedback, TableName = "SawFeedback" }).GetAwaiter().GetResult();

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<MachineCollectionsView>(shell, "Machine.MachineCollections");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1);
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    WarehouseScreenTests.Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // With one stored row, the delete has to leave the grid empty before this wait
                    // ends.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 0);
                    yes.Dispose();
                });

                // Checking the server's list confirms the delete was stored, not only removed from
                // the grid.
                Assert.Empty(monitors.GetListAsync(new GetMachineMonitorsInput { MaxResultCount = 999 }).GetAwaiter().GetResult().Items);
            }
        });
    }
}
