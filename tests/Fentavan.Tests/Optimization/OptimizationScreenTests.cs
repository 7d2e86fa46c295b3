/*
 * Three xUnit tests cover the split-saw screens. Each test starts a ProgramUnderTest and a module
 * client on its server and stores split-saw histories or settings through app services from that
 * client. Inside InShell it opens the screen by its menu key and pumps messages until the grid
 * shows the stored rows. The two history tests clear a date range through ClearDataDialog, which a
 * WhenShown handler fills in after being armed before the Clear button is clicked, and then check
 * that the server holds no history. The settings test checks the grid's row order.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill;
using Fentavan.Optimization.SplitSawHistories;
using Fentavan.Optimization.SplitSawSettings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.Warehouse;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The optimisation screens as a user reaches them: signed in through the login form, opened from the
    /// main window's ribbon by their menu key, on data the test stored through the module's app services.
    /// </summary>
    public class OptimizationScreenTests
    {

        /// <summary>
        /// Resolves a required service from the client's container; GetRequiredService throws if
        /// the type is not registered.
        /// </summary>
        private static T Service<T>(Volo.Abp.IAbpApplicationWithInternalServiceProvider client) => client.ServiceProvider.GetRequiredService<T>();

        [Fact]
        public void The_split_saw_history_lists_the_stored_runs_and_its_clear_deletes_them() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var histories = Service<ISplitSawHistoriesAppService>(client);
                // Both runs started within the last two hours, inside the one-day range the clear
                // is given.
                histories.CreateAsync(new SplitSawHistoryCreateDto { SawFileName = "P1.saw", StartTime = DateTime.Now.AddHours(-2), ImportTime = DateTime.Now.AddHours(-2) }).GetAwaiter().GetResult();
                histories.CreateAsync(new SplitSawHistoryCreateDto { SawFileName = "P2.saw", StartTime = DateTime.Now.AddHours(-1), ImportTime = DateTime.Now.AddHours(-1) }).GetAwaiter().GetResult();

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<SplitSawHistoryView>(shell, "Optimization.SplitSawHistories");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_optimizeHistory")?.Count == 2);
                    // The handler sets the range from one day back to now and clicks the dialog's
                    // only SimpleButton; Single throws if the dialog has none or several such
                    // direct child buttons.
                    var dialog = ProgramUnderTest.WhenShown(f => f is ClearDataDialog, f =>
                    {
                        var clear = (ClearDataDialog)f;
                        clear.StartTimeEdit.EditValue = DateTime.Now.AddDays(-1);
                        clear.EndTimeEdit.EditValue = DateTime.Now;
                        f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    });
                    WarehouseScreenTests.Field<BarButtonItem>(screen, "btnClear").PerformClick();
                    // An empty grid means both runs were cleared and the screen reloaded.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_optimizeHistory")?.Count == 0);
                    dialog.Dispose();
                });

                // MaxResultCount 99 sets the page above the stored count, so an empty result means
                // nothing is left.
                Assert.Empty(histories.GetListAsync(new GetSplitSawHistoriesInput { MaxResultCount = 99 }).GetAwaiter().GetResult().Items);
            }
        });

        // The grid shows 20 runs a page; the clear takes every run of the chosen range, not the page shown.
        [Fact]
        public void The_split_saw_history_clear_deletes_the_runs_beyond_the_shown_page() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var histories = Service<ISplitSawHistoriesAppService>(client);
                // Twenty-one runs are stored, one more than the grid's page, each a minute further
                // back and all within the day the clear covers.
                for (var i = 1; i <= 21; i++)
                {
                    histories.CreateAsync(new SplitSawHistoryCreateDto { SawFileName = $"P{i}.saw", StartTime = DateTime.Now.AddMinutes(-i), ImportTime = DateTime.Now.AddMinutes(-i) }).GetAwaiter().GetResult();
                }

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<SplitSawHistoryView>(shell, "Optimization.SplitSawHistories");
                    // A full page of 20 shows the grid has loaded while the 21st run lies off the
                    // page.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_optimizeHistory")?.Count == 20);
                    var dialog = ProgramUnderTest.WhenShown(f => f is ClearDataDialog, f =>
                    {
                        var clear = (ClearDataDialog)f;
                        clear.StartTimeEdit.EditValue = DateTime.Now.AddDays(-1);
                        clear.EndTimeEdit.EditValue = DateTime.Now;
                        f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    });
                    WarehouseScreenTests.Field<BarButtonItem>(screen, "btnClear").PerformClick();
                    // Fewer than 20 rows means the clear has run; the server check below is what
                    // shows that the run beyond the page went too.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_optimizeHistory")?.Count < 20);
                    dialog.Dispose();
                });

                // With 99 a page, the server would list any of the 21 runs that remained; none
                // may.
                Assert.Empty(histories.GetListAsync(new GetSplitSawHistoriesInput { MaxResultCount = 99 }).GetAwaiter().GetResult().Items);
            }
        });

        // Saws are listed by priority, then by code.
        [Fact]
        public void The_split_saw_settings_list_the_stored_saws_by_priority() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var saws = Service<ISplitSawSettingsAppService>(client);
                // SAW-B is stored before SAW-A and with the higher priority number, so creation
                // order is the reverse of the order expected.
                saws.CreateAsync(new SplitSawSettingCreateDto { SawCode = "SAW-B", Priority = 2, SawPath = "/saw/b", IsEnable = true }).GetAwaiter().GetResult();
                saws.CreateAsync(new SplitSawSettingCreateDto { SawCode = "SAW-A", Priority = 1, SawPath = "/saw/a", IsEnable = true }).GetAwaiter().GetResult();

                WarehouseScreenTests.InShell(program, shell =>
                {
                    var screen = WarehouseScreenTests.Open<SplitSawSettingView>(shell, "Optimization.SplitSawSettings");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "dg_splitSawSetting")?.Count == 2);
                    // The grid's rows are compared in the order shown, not sorted.
                    Assert.Equal(new[] { "SAW-A", "SAW-B" }, Rows(screen, "dg_splitSawSetting").Cast<SplitSawSettingViewModelSettingsSplitSawSettings>().Select(s => s.SawCode));
                });
            }
        });
    }
}
