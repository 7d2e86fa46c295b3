/*
 * Each test stores data through app services taken from a ModuleClient started on a fresh
 * ProgramUnderTest server. It then opens one screen from the shell by its menu key and drives it
 * with clicks, while ProgramUnderTest.PumpUntil keeps the message loop running until the screen
 * shows the expected state. List screens are checked by waiting for the stored row count and
 * deleting the focused row through DeleteFocused. Settings screens are checked by waiting until
 * stored values reach the bound view model, changing one property and saving through Save. The
 * file transfer and plan tests are judged by what the job or the board produces, and the server is
 * queried again once the shell has closed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.BasicSetup.Calendars;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.Tests.BasicSetup;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.WorkShop;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// Combines the list-screen client module with the basic-setup one, so that a single client
    /// reaches both the calendar service and the production solution service, as the plan board
    /// test needs.
    /// </summary>
    [DependsOn(typeof(ProductionSchedulingListClientTestModule), typeof(BasicSetupClientTestModule))]
    public class ProductionSchedulingPlanClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// More of the ProductionScheduling area's screens as a user reaches them: signed in, opened from the
    /// ribbon by their menu key, on records and settings the test stored through the modules' app services.
    /// </summary>
    public class ProductionSchedulingMoreScreenTests
    {

        /// <summary>
        /// Confirms and deletes whichever row the screen has focused, then waits until one row is
        /// left, so it fits only screens that list exactly two rows beforehand. The Yes handler is
        /// disposed at the end so that later message boxes in the same shell are not answered
        /// automatically.
        /// </summary>
        private static void DeleteFocused(object screen)
        {
            // Registered before the click so the handler is already in place when the delete
            // confirmation appears; answering Yes lets the delete go ahead.
            var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
            Field<BarButtonItem>(screen, "btnDelete").PerformClick();
            // The null-conditional keeps the wait going while no rows are bound, rather than
            // failing on a null list.
            ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
            yes.Dispose();
        }

        /// <summary>Clicks the save button and waits until the screen has bound what it read back from the server.</summary>
        private static void Save(object screen, string button)
        {
            var binding = Field<BindingSource>(screen, "bindingSource1");
            // The wait compares references: it ends only when the binding source holds a different
            // object from the one shown before the click, so a screen that rebound the same
            // instance after saving would keep it running.
            var shown = binding.DataSource;
            Field<BarButtonItem>(screen, button).PerformClick();
            ProgramUnderTest.PumpUntil(() => binding.DataSource != shown);
        }

        [Fact]
        public void The_machine_monitor_screen_lists_the_stored_monitors_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The client is started on the program's server and, because nested usings unwind in
            // reverse, is disposed before the program.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                // Two monitors are stored so that deleting the focused one leaves exactly one,
                // which is what DeleteFocused waits for and the final assertion checks.
                var monitors = client.ServiceProvider.GetRequiredService<IMachineMonitorAppService>();
                monitors.CreateAsync(new MachineMonitorCreateDto { MDCode = "SAW01", MachineFeedbackType = MachineFeedbackType.Monitor, TableName = "SawLog" }).GetAwaiter().GetResult();
                monitors.CreateAsync(new MachineMonitorCreateDto { MDCode = "EDG01", MachineFeedbackType = MachineFeedbackType.Monitor, TableName = "EdgeLog" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MachineMonitorView>(shell, "ProductionScheduling.MachineMonitors");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    DeleteFocused(screen);
                });

                // A page size of 999 keeps paging from hiding rows, so a single item means the
                // delete reached the server.
                Assert.Single(monitors.GetListAsync(new GetMachineMonitorsInput { MaxResultCount = 999 }).GetAwaiter().GetResult().Items);
            }
        });

        [Fact]
        public void The_production_solution_batch_screen_lists_the_stored_batches_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var batches = client.ServiceProvider.GetRequiredService<IProductionSolutionBatchBrowsesAppService>();
                batches.CreateAsync(new ProductionSolutionBatchBrowseCreateDto { SolutionNo = "FA01", Batch = "B1" }).GetAwaiter().GetResult();
                batches.CreateAsync(new ProductionSolutionBatchBrowseCreateDto { SolutionNo = "FA01", Batch = "B2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProductionBatchConfirmView>(shell, "ProductionScheduling.Basic.ProductionSolutionBatchs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    DeleteFocused(screen);
                });

                // Two batches were stored, so one left on the server shows the screen's delete was
                // sent.
                Assert.Single(batches.GetListAsync(new GetProductionSolutionBatchBrowsesInput()).GetAwaiter().GetResult().Items);
            }
        });

        // A list screen only: its query reads the list again.
        [Fact]
        public void The_engineering_work_order_screen_lists_the_stored_work_orders() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var orders = client.ServiceProvider.GetRequiredService<IEngineerWorkOrdersAppService>();
                orders.CreateAsync(new EngineerWorkOrderCreateDto { PlanNo = "P1", SolutionNo = "FA01", SolutionConfigCode = "C1", SolutionConfigName = "Panels" }).GetAwaiter().GetResult();
                orders.CreateAsync(new EngineerWorkOrderCreateDto { PlanNo = "P2", SolutionNo = "FA01", SolutionConfigCode = "C1", SolutionConfigName = "Panels" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerWorkerOrderView>(shell, "EngineeringOrder.EngineerWorkOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The list object is kept by reference so the next wait can tell a list read
                    // again from the one already shown.
                    var shown = Rows(screen);
                    Field<SimpleButton>(screen, "btnQuery").PerformClick();
                    // Requiring a new list object that still holds both rows shows the query
                    // re-read the stored orders, rather than keeping or emptying the grid.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != shown && Rows(screen).Count == 2);
                });
            }
        });

        [Fact]
        public void The_production_solution_settings_screen_shows_the_stored_settings_and_saves_the_changed_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>();
                // Besides VerificationSolution, which the screen's check box shows later, values
                // are stored that the test never touches, so the read-back can show they survive a
                // save of a changed view model.
                settings.UpdateAsync(new ProductionSchedulingSettingDto
                {
                    BatchSettingDto = new BatchSettingDto { Yield = "0.9" },
                    SolutionSettingDto = new SolutionSettingDto { VerificationSolution = true, OrderSolutionPoolCreateSolution = "SolutionConfigCode", RejectProductionSolutions = "RejectProductionSolutionSingle", RejectProductionSolutionDetails = "RejectSingleProductionSolutionOrder" },
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<SchdeulingSettingView>(shell, "ProductionScheduling.ProductionBatchSettings");
                    var binding = Field<BindingSource>(screen, "bindingSource1");
                    // Both conditions are needed: the view model type shows the screen has bound
                    // its settings, and the checked box shows the stored values, not defaults,
                    // reached the controls before anything is changed.
                    ProgramUnderTest.PumpUntil(() => binding.DataSource is ProductionSolutionSettingViewModel && Field<CheckEdit>(screen, "VerificationSolutionCheckEdit").Checked);
                    ((ProductionSolutionSettingViewModel)binding.DataSource).CreateAllBatchByProductionSolution = true;
                    // The property is set on the bound view model directly rather than through a
                    // control; Save then waits until the screen binds what the server returned.
                    Save(screen, "btnSave");
                });

                // Read back through the service after the shell has closed: the flag changed on
                // screen must be true, and each value stored first must be unchanged.
                var stored = settings.GetAsync().GetAwaiter().GetResult();
                Assert.True(stored.SolutionSettingDto.CreateAllBatchByProductionSolution);
                Assert.True(stored.SolutionSettingDto.VerificationSolution);
                Assert.Equal(("SolutionConfigCode", "RejectProductionSolutionSingle"), (stored.SolutionSettingDto.OrderSolutionPoolCreateSolution, stored.SolutionSettingDto.RejectProductionSolutions));
                Assert.Equal("0.9", stored.BatchSettingDto.Yield);
            }
        });

        [Fact]
        public void The_batch_settings_screen_shows_the_stored_settings_and_saves_the_changed_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>();
                // Only batch settings are stored here; the IsMatchProductionLine check box serves
                // below as the sign that they reached the screen.
                settings.UpdateAsync(new ProductionSchedulingSettingDto
                {
                    BatchSettingDto = new BatchSettingDto { IsMatchProductionLine = true, RejectProductionBatchDetails = "RejectAllProductionBatchOrder", ConfirmMorenOptimizeParameterResult = "Productivity", MaterialCalculationOptimizeResult = "MaterialCalculationOptimizeTypeCR" },
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<BatchSettingView>(shell, "ProductionScheduling.BatchSettings");
                    var binding = Field<BindingSource>(screen, "bindingSource1");
                    ProgramUnderTest.PumpUntil(() => binding.DataSource is BatchsSettingViewModel && Field<CheckEdit>(screen, "IsMatchProductionLineCheckEdit").Checked);
                    ((BatchsSettingViewModel)binding.DataSource).Yield = "0.85";
                    // This screen's save button is named batSave, unlike the btnSave of the other
                    // settings screens.
                    Save(screen, "batSave");
                });

                var stored = settings.GetAsync().GetAwaiter().GetResult().BatchSettingDto;
                // Yield is the only value changed on screen; the remaining tuple checks that each
                // other stored batch setting came back unchanged.
                Assert.Equal(("0.85", true), (stored.Yield, stored.IsMatchProductionLine));
                Assert.Equal(("RejectAllProductionBatchOrder", "Productivity", "MaterialCalculationOptimizeTypeCR"), (stored.RejectProductionBatchDetails, stored.ConfirmMorenOptimizeParameterResult, stored.MaterialCalculationOptimizeResult));
            }
        });

        [Fact]
        public void The_engineering_solution_settings_screen_shows_the_stored_settings_and_saves_the_changed_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IEngineeringOrderSettingsAppService>();
                settings.UpdateAsync(new EngineeringOrderSettingDto
                {
                    EngineerSolutionSettingDto = new EngineerSolutionSettingDto { VerificationSolution = true, RejectProductionSolutions = "RejectProductionSolutionMultiple" },
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerSchdeulingSettingView>(shell, "EngineeringOrder.EngineerSchdeulingSetting");
                    var binding = Field<BindingSource>(screen, "bindingSource1");
                    ProgramUnderTest.PumpUntil(() => binding.DataSource is EngineerSchdeulingSettingViewModel && Field<CheckEdit>(screen, "VerificationSolutionCheckEdit").Checked);
                    ((EngineerSchdeulingSettingViewModel)binding.DataSource).CreateProductionSolutionAllOrder = true;
                    Save(screen, "btnSave");
                });

                var stored = settings.GetAsync().GetAwaiter().GetResult().EngineerSolutionSettingDto;
                // One tuple checks the flag set on screen together with the two values stored
                // before the screen opened.
                Assert.Equal((true, true, "RejectProductionSolutionMultiple"), (stored.CreateProductionSolutionAllOrder, stored.VerificationSolution, stored.RejectProductionSolutions));
            }
        });

        // A target path that names a folder that is there takes each part's file under the file's own name.
        [Fact]
        public void The_file_transfer_job_copies_into_a_target_folder_under_the_source_file_name() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A folder named by a new GUID keeps runs apart; out is created beforehand because the
            // behaviour under test applies to a target folder that already exists.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "out"));
            // The file is named after the part's barcode: with barcode b1, the SourcePath template
            // {{barcode}}.txt is expected to resolve to b1.txt in this folder.
            File.WriteAllText(Path.Combine(folder, "b1.txt"), "part");
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto { BatchSettingDto = new BatchSettingDto() }).GetAwaiter().GetResult();
                // The part, the work order detail and the queue entry share UPI U1, and the part
                // and the queue entry share plan P1; this ties the queued plan to the part whose
                // barcode names the file.
                client.ServiceProvider.GetRequiredService<IProductionBatchDetailPartAppService>().CreateAsync(new ProductionBatchDetailPartCreateDto { PlanNo = "P1", UPI = "U1", Barcode = "b1" }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IWorkOrderDetailAppService>().CreateAsync(new WorkOrderDetailCreateDto { Wono = "W1", Upi = "U1" }).GetAwaiter().GetResult();
                var queues = client.ServiceProvider.GetRequiredService<IFileTransferQueuesAppService>();
                // TargetPath names the folder itself with no file name, so the copy has to take
                // the source file's name.
                queues.CreateAsync(new FileTransferQueueCreateDto { PlanNo = "P1", UPIs = "U1",
                    SourcePath = folder + "/{{barcode}}.txt", TargetPath = folder + "/out" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<FileTransferQueueView>(shell, "WorkShop.FileTransferQueues");
                    Field<BarEditItem>(screen, "barEditItem1").EditValue = "1";
                    // Clicking starts the job; the wait below polls the server's queue, not the
                    // grid, to see when the job has finished.
                    Field<BarButtonItem>(screen, "btnStartFileTransfer").PerformClick();
                    // The job clears the plan's queue entry once it has sent its files.
                    ProgramUnderTest.PumpUntil(() => System.Threading.Tasks.Task.Run(() => queues.GetListAsync(new GetFileTransferQueuesInput())).Result.Items.Count == 0);
                });
            }
            // Exactly one file, b1.txt, must be in out; the check runs after the program and
            // client have been disposed.
            Assert.Equal(new[] { "b1.txt" }, Directory.GetFiles(Path.Combine(folder, "out")).Select(Path.GetFileName));
            // The recursive delete removes the source file together with the out folder and
            // whatever was copied into it.
            Directory.Delete(folder, true);
        });

        // The plan board shows the solutions planned on each working day of the calendar as that day's cards.
        [Fact]
        public void The_scheduling_plan_screen_shows_the_stored_solutions_on_their_working_day() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingPlanClientTestModule>(program.Server))
            {
                // Today is stored as a working day so the board has a day on which to place both
                // solutions, each given today as its production date.
                var today = DateTime.Today;
                client.ServiceProvider.GetRequiredService<ICalendarAppService>().CreateAsync(new CalendarCreateDto { Date = today, IsWeekday = true, DayName = today.DayOfWeek.ToString() }).GetAwaiter().GetResult();
                var solutions = client.ServiceProvider.GetRequiredService<IProductionSolutionAppService>();
                solutions.CreateAsync(new ProductionSolutionCreateDto { SolutionNo = "FA01", SolutionProductionDate = today }).GetAwaiter().GetResult();
                solutions.CreateAsync(new ProductionSolutionCreateDto { SolutionNo = "FA02", SolutionProductionDate = today }).GetAwaiter().GetResult();
                string message = null;
                BindingList<ProductionSolutionViewModel> cards = null;

                InShell(program, shell =>
                {
                    // Any message box shown during loading is read and closed, so an error ends
                    // the wait with its text instead of leaving a modal box open.
                    var failed = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    var screen = Open<SchedulingPlanView>(shell, "ProductionScheduling.Basic.ProductionSchedulingPlans");
                    // The wait ends on an error message or once the grid's DataSource is a
                    // BindingList of solution view models; the assignment inside the condition
                    // keeps that list for the assertions.
                    ProgramUnderTest.PumpUntil(() => message != null || (cards = Field<GridControl>(screen, "gridControl").DataSource as BindingList<ProductionSolutionViewModel>) != null);
                    failed.Dispose();
                });

                Assert.Null(message);
                // Only cards with a non-empty Id and a GroupDate equal to today in yyyy-MM-dd form
                // are counted; sorting by solution number makes the comparison independent of the
                // board's order.
                Assert.Equal(new[] { "FA01", "FA02" }, cards.Where(c => c.Id != Guid.Empty && c.GroupDate == today.ToString("yyyy-MM-dd")).Select(c => c.SolutionNo).OrderBy(n => n));
            }
        });
    }
}
