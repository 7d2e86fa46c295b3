/*
 * UI tests that run the client's real screens inside ProgramUnderTest on its GUI thread. Each test
 * first seeds data through the app-service proxies of a client module started against the
 * program's own server. It then opens a screen through InShell and Open by its menu key and pumps
 * messages until the screen's asynchronous load has filled the fields or grid. After that it edits
 * controls that Field finds on the screen, clicks a ribbon button and checks what the server
 * stored through the same services. ClickUntilMessage handles buttons whose action ends with a
 * message box. Server<T> is for proxy calls made inside a pump condition.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The optimisation engine's setting screens as a user reaches them: signed in, opened from the ribbon by
    /// their menu key, on what the test stored through the Optimization module's app services.
    /// </summary>
    public class OptimizeEngineScreenTests
    {
        /// <summary>
        /// Resolves an app-service proxy from the client application's own container.
        /// </summary>
        private static T Service<T>(Volo.Abp.IAbpApplicationWithInternalServiceProvider client) => client.ServiceProvider.GetRequiredService<T>();

        // Asked off the UI thread, so that the proxy's awaits do not wait for the message loop that waits for them.
        private static T Server<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();

        /// <summary>Clicks the ribbon item and pumps until the message box it ends with has been shown and closed.</summary>
        private static void ClickUntilMessage(object screen, string button)
        {
            // The handler is registered before the click so the box is caught as soon as it
            // appears; it answers OK, which closes it and sets shown.
            var shown = false;
            var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { shown = true; f.DialogResult = DialogResult.OK; });
            Field<BarButtonItem>(screen, button).PerformClick();
            // Pumping keeps the message loop running so the screen's asynchronous save can finish
            // and show its box.
            ProgramUnderTest.PumpUntil(() => shown);
            // Removing the handler stops later message boxes in the same test from being answered
            // on their own.
            ok.Dispose();
        }

        [Fact]
        public void The_fill_setting_screen_saves_the_edited_strip_length_and_keeps_the_other_settings() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Both are disposed at the end, the client before the program whose server it calls.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var settings = Service<IOptimizationSettingsAppService>(client);
                // All four fill settings are seeded, but only the strip length is edited, so the
                // other three show that saving keeps what it did not change.
                settings.UpdateOptimizationEngineFillSettingsAsync(new OptimizationEngineFillSettingsDto { MinLengthOfStrips = 300, FillTimeoutPeriod = 60, IsFill = true, FillStripCondition = 1 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeFillSettingView>(shell, "Optimization.FillSetting");
                    var length = Field<SpinEdit>(screen, "TxtMinLengthOfStrips");
                    // The test waits for the stored 300 before editing; otherwise a late load
                    // could overwrite the edit. Convert.ToSingle compares whatever numeric type
                    // EditValue holds.
                    ProgramUnderTest.PumpUntil(() => Convert.ToSingle(length.EditValue) == 300);
                    length.EditValue = 450m;
                    // The saw path after filling gets an existing folder, the current directory,
                    // before saving.
                    Field<ButtonEdit>(screen, "TxtSawPathAfterFilling").EditValue = Environment.CurrentDirectory;
                    ClickUntilMessage(screen, "btnSeting");
                });

                var saved = settings.GetOptimizationEngineFillSettingsAsync().GetAwaiter().GetResult();
                Assert.Equal(450, saved.MinLengthOfStrips);
                Assert.Equal(60, saved.FillTimeoutPeriod);
                Assert.True(saved.IsFill);
                Assert.Equal(1, saved.FillStripCondition);
            }
        });

        [Fact]
        public void The_allocation_setting_screen_saves_the_edited_number_prefix_and_keeps_the_big_board_cost() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var settings = Service<IOptimizationSettingsAppService>(client);
                // Five engine settings are seeded and only the prefix is edited; the other four,
                // including the big board cost, must survive the save.
                settings.UpdateOptimizationEngineSettingsAsync(new OptimizationEngineSettingsDto { AllocationNumberPrefix = "AS", AssignStartingNumber = 5, PollingSecond = 30, IsSetBigboardCost = true, BigboardCostSetForCR = 2.5f }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeEngineAllocationSettingView>(shell, "Optimization.OptimizeEngineAllocationSetting");
                    var prefix = Field<TextEdit>(screen, "AllocationNumberPrefix");
                    // The prefix comes from the server and the CSV path from the folder file; the
                    // test waits for both so neither load overwrites the edit.
                    ProgramUnderTest.PumpUntil(() => (prefix.EditValue as string) == "AS" && Field<TextEdit>(screen, "CsvUploadPath").EditValue != null);
                    prefix.EditValue = "BX";
                    ClickUntilMessage(screen, "btnSeting");
                });

                var saved = settings.GetOptimizationEngineSettingsAsync().GetAwaiter().GetResult();
                Assert.Equal("BX", saved.AllocationNumberPrefix);
                Assert.Equal(5, saved.AssignStartingNumber);
                Assert.Equal(30, saved.PollingSecond);
                Assert.True(saved.IsSetBigboardCost);
                // An exact float comparison holds because 2.5 is exactly representable.
                Assert.Equal(2.5f, saved.BigboardCostSetForCR);
            }
        });

        // A folder settings file beside the program that is not whole JSON (here cut off in its middle) leaves the
        // allocation setting screen with its default folders, so that its save still goes through.
        [Fact]
        public void The_allocation_setting_screen_takes_its_default_folders_when_its_folder_file_is_broken() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The folder file is looked up in the program's base directory.
            var file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeEngineAllocationSetting.json");
            // Any existing content is kept so that finally can restore it; null means the file did
            // not exist.
            var kept = System.IO.File.Exists(file) ? System.IO.File.ReadAllText(file) : null;
            // Truncated JSON: a key with no value and no closing brace.
            System.IO.File.WriteAllText(file, "{\"CsvUploadPath\":");
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    var settings = Service<IOptimizationSettingsAppService>(client);
                    settings.UpdateOptimizationEngineSettingsAsync(new OptimizationEngineSettingsDto { AllocationNumberPrefix = "AS", AssignStartingNumber = 5, PollingSecond = 30 }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<OptimizeEngineAllocationSettingView>(shell, "Optimization.OptimizeEngineAllocationSetting");
                        var prefix = Field<TextEdit>(screen, "AllocationNumberPrefix");
                        ProgramUnderTest.PumpUntil(() => (prefix.EditValue as string) == "AS" && Field<TextEdit>(screen, "CsvUploadPath").EditValue != null);
                        prefix.EditValue = "BX";
                        ClickUntilMessage(screen, "btnSeting");
                    });

                    Assert.Equal("BX", settings.GetOptimizationEngineSettingsAsync().GetAwaiter().GetResult().AllocationNumberPrefix);
                    // After the save the file parses as whole JSON again, and its CSV path ends in
                    // "Csv", the default folder.
                    Assert.EndsWith("Csv", JsonConvert.DeserializeObject<AllocationSettingViewModel>(System.IO.File.ReadAllText(file)).CsvUploadPath);
                }
            }
            finally
            {
                // Restores the file as it was: deleted if it was absent, otherwise rewritten with
                // the kept text.
                if (kept == null)
                {
                    System.IO.File.Delete(file);
                }
                else
                {
                    System.IO.File.WriteAllText(file, kept);
                }
            }
        });

        // The docking link is kept as one connection string: saving replaces the stored record with the edited one.
        [Fact]
        public void The_docking_setting_screen_shows_the_stored_link_and_saves_the_edited_server() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var docking = Service<IEngineOptimizationDockingSettingsAppService>(client);
                // The screen splits this link into its fields: server db1, database fms and
                // password pw.
                var stored = new DockingSet { Oppen_DatabaseLink = "Data Source = db1;Initial Catalog = fms;User ID = sa;Password =pw;", RemoveSuffixASPlanNo = "-A", LinkIsEnable = true };
                docking.CreateAsync(new EngineOptimizationDockingSettingCreateDto { DockingName = "Oppen", DockingJSON = JsonConvert.SerializeObject(stored) }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<DockingSettingsView>(shell, "Optimization.Docking_Settings");
                    var server = Field<TextEdit>(screen, "Server");
                    // Once the server field shows db1 the link has loaded, so the other fields can
                    // be checked at once.
                    ProgramUnderTest.PumpUntil(() => server.Text == "db1");
                    Assert.Equal("fms", Field<TextEdit>(screen, "Database").Text);
                    Assert.Equal("pw", Field<TextEdit>(screen, "Password").Text);
                    server.Text = "db2";
                    // This save shows no message box, so the test polls the server instead of
                    // using ClickUntilMessage.
                    Field<BarButtonItem>(screen, "btnSeting").PerformClick();
                    // Polls the stored records until one holds the edited server name.
                    ProgramUnderTest.PumpUntil(() => Server(() => docking.GetListAsync(new GetEngineOptimizationDockingSettingsInput())).Items.Any(d => d.DockingJSON.Contains("db2")));
                });

                // Single also proves that the save replaced the record rather than adding a second
                // one.
                var saved = docking.GetListAsync(new GetEngineOptimizationDockingSettingsInput()).GetAwaiter().GetResult().Items.Single();
                var set = JsonConvert.DeserializeObject<DockingSet>(saved.DockingJSON);
                // Only the Data Source part changes; the rest of the link, its spacing included,
                // is kept as it was.
                Assert.Equal("Data Source = db2;Initial Catalog = fms;User ID = sa;Password =pw;", set.Oppen_DatabaseLink);
                Assert.Equal("-A", set.RemoveSuffixASPlanNo);
                Assert.True(set.LinkIsEnable);
            }
        });

        // The parameter sets are listed by name; they show only once a standard engine setting exists.
        [Fact]
        public void The_APS_parameter_screen_lists_the_stored_sets_by_name_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                Service<IEngineSettingsAppService>(client).UpdateOptimizationEngineSettingAsync("127.0.0.1", new OptimizationEngineSettingDto { engineSetting = new EngineSettingDto() }).GetAwaiter().GetResult();
                var parameters = Service<IEngineApsParameterSettingsAppService>(client);
                // The sets are created as P-B then P-A, so the listing below checks sorting by
                // name and not creation order.
                parameters.CreateAsync(new EngineApsParameterSettingCreateDto { ParameterName = "P-B", IsEnable = true }).GetAwaiter().GetResult();
                parameters.CreateAsync(new EngineApsParameterSettingCreateDto { ParameterName = "P-A", IsEnable = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeEngineApsParameterSetupView>(shell, "Optimization.OptimizeEngineApsParameterSetup");
                    var view = Field<GridView>(screen, "gridView1");
                    ProgramUnderTest.PumpUntil(() => view.DataRowCount == 2);
                    Assert.Equal(new[] { "P-A", "P-B" }, new[] { 0, 1 }.Select(r => ((EngineApsParameterSettingViewModel)view.GetRow(r)).ParameterName));
                    // Row 1 is P-B after sorting, so P-B is the set being deleted.
                    view.FocusedRowHandle = 1;
                    // Answers Yes to the delete confirmation.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDeleteSawRule").PerformClick();
                    ProgramUnderTest.PumpUntil(() => view.DataRowCount == 1);
                    yes.Dispose();
                });

                // The server holds only P-A, so the delete reached the server and not just the
                // grid.
                Assert.Equal("P-A", parameters.GetListAsync(new GetEngineApsParameterSettingsInput()).GetAwaiter().GetResult().Items.Single().ParameterName);
            }
        });

        // Only the successful results of a task (a task number or a parent result) are listed for output.
        [Fact]
        public void The_data_table_output_screen_lists_only_the_successful_task_results() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var results = Service<IEngineOptimizationResultsAppService>(client);
                // Of the three results only P1 qualifies: P2 succeeded but has no task number or
                // parent, and P3 failed.
                results.CreateAsync(new EngineOptimizationResultCreateDto { PlanNo = "P1", UpdateStatus = "Success", TaskNo = "T1" }).GetAwaiter().GetResult();
                results.CreateAsync(new EngineOptimizationResultCreateDto { PlanNo = "P2", UpdateStatus = "Success" }).GetAwaiter().GetResult();
                results.CreateAsync(new EngineOptimizationResultCreateDto { PlanNo = "P3", UpdateStatus = "Failed", TaskNo = "T3" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeDataTableOutputView>(shell, "Optimization.OptimizeDataTableOutput");
                    // The test waits for a non-empty list, since the grid's data source fills
                    // asynchronously.
                    ProgramUnderTest.PumpUntil(() => Field<GridControl>(screen, "gridControl_optimizeHistory").DataSource is IList rows && rows.Count > 0);
                    var listed = (IList)Field<GridControl>(screen, "gridControl_optimizeHistory").DataSource;
                    Assert.Equal(new[] { "P1" }, listed.Cast<EngineOptimizationResultOutPutViewModel>().Select(r => r.PlanNo));
                });
            }
        });

        // A search that finds nothing empties the list: the rows of the search before do not stay on screen as if they matched.
        [Fact]
        public void The_data_table_output_screen_empties_the_list_when_a_search_finds_no_result() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var results = Service<IEngineOptimizationResultsAppService>(client);
                results.CreateAsync(new EngineOptimizationResultCreateDto { PlanNo = "P1", UpdateStatus = "Success", TaskNo = "T1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeDataTableOutputView>(shell, "Optimization.OptimizeDataTableOutput");
                    var grid = Field<GridControl>(screen, "gridControl_optimizeHistory");
                    // One row (P1) is listed before the search.
                    ProgramUnderTest.PumpUntil(() => grid.DataSource is IList rows && rows.Count == 1);
                    // No stored result has plan number P2, so this search finds nothing.
                    Field<BarEditItem>(screen, "PlanNo").EditValue = "P2";
                    Field<BarButtonItem>(screen, "BReload").PerformClick();
                    ProgramUnderTest.PumpUntil(() => grid.DataSource is IList rows && rows.Count == 0);
                    // The count caption also drops to 0, not only the grid.
                    Assert.Equal("0", Field<BarStaticItem>(screen, "Num").Caption);
                });
            }
        });
    }
}
