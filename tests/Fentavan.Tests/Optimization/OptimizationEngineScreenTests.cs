/*
 * These tests drive the optimisation screens through the signed-in shell. Each test starts a
 * ProgramUnderTest and a module client on its server, stores what the screen needs through the
 * Optimization app services taken from the client's service provider, and then runs InShell.
 * Inside the shell it opens a screen by its menu key and works its private controls by field name.
 * A handler for each dialog or message box is registered with WhenShown before the click that
 * brings that window up, and is disposed after PumpUntil has seen the wanted state. Results are
 * then checked through the app services or on disk, and any temporary folder or file is removed in
 * a finally block.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.Materials;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineFillSettings;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.Materials;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The optimisation engine's screens whose designer code the first commit lacks, as a user reaches them:
    /// signed in, opened from the ribbon by their menu key, on what the test stored through the Optimization
    /// module's app services.
    /// </summary>
    public class OptimizationEngineScreenTests
    {
        /// <summary>
        /// GetRequiredService throws when the type is not registered, so a missing app service
        /// fails the test at this point instead of giving null.
        /// </summary>
        private static T Service<T>(Volo.Abp.IAbpApplicationWithInternalServiceProvider client) => client.ServiceProvider.GetRequiredService<T>();

        // Asked off the UI thread, so that the proxy's awaits do not wait for the message loop that waits for them.
        private static T Server<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();

        // The focused material's boards are listed; a board added in the board dialog is stored under it, and
        // the chosen board is deleted once confirmed.
        [Fact]
        public void The_board_warehouse_lists_adds_and_deletes_the_boards_of_the_focused_material() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The program is disposed after the client, because the usings unwind in reverse
            // order.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                // Outside InShell the setup blocks on GetResult directly. The material's Id is
                // what ties both boards to it.
                var material = Service<IMaterialAppService>(client).CreateAsync(new MaterialCreateDto { MaterialsCode = "WHITE18", MaterialsDescription = "White 18", MaterialsThickness = 18 }).GetAwaiter().GetResult();
                var boards = Service<IBoardAppService>(client);
                // B1 and B2 give the grid two starting rows. B1 is deleted later and B2 must
                // survive.
                boards.CreateAsync(new BoardCreateDto { MaterialId = material.Id, BoardsCode = "B1", BoardsMaterialCode = "WHITE18", BoardsLength = 2440, BoardsWidth = 1220 }).GetAwaiter().GetResult();
                boards.CreateAsync(new BoardCreateDto { MaterialId = material.Id, BoardsCode = "B2", BoardsMaterialCode = "WHITE18", BoardsLength = 2800, BoardsWidth = 2070 }).GetAwaiter().GetResult();

                // Open, Field, Rows and InShell come from the static import of
                // WarehouseScreenTests.
                InShell(program, shell =>
                {
                    var screen = Open<OptimizeEngineBoardWarehouseView>(shell, "Optimization.OptimizeEngineBoardWarehouse");
                    // Rows can be null before the grid has a data source, which is why the
                    // null-conditional is used. The check is repeated by PumpUntil rather than
                    // made once.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl2")?.Count == 2);

                    // The handler must be registered before the click at the Add button, because
                    // the dialog is shown during that click. It writes the code into the view
                    // model behind the dialog's binding source.
                    var dialog = ProgramUnderTest.WhenShown(f => f is BoardDialog, f =>
                    {
                        ((BoardViewModel)((BoardDialog)f).bindingSource_Board.DataSource).BoardsCode = "B3";
                        // OK is the result that makes the screen store the board. With any other
                        // result the third row would not appear.
                        f.DialogResult = DialogResult.OK;
                    });
                    // The button is clicked as a bar item, the way the ribbon would click it.
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    // A count of three means B3 was added beside B1 and B2.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl2")?.Count == 3);
                    // The handler is disposed only after the dialog has been answered.
                    dialog.Dispose();

                    // The rows are re-read here because the grid's list now holds B3 as well.
                    var rows = Rows(screen, "gridControl2").Cast<BoardViewModel>().ToList();
                    // B1's position in the bound list is used as the focused row handle, so that
                    // the delete acts on B1.
                    Field<GridView>(screen, "gridView2").FocusedRowHandle = rows.FindIndex(b => b.BoardsCode == "B1");
                    // Yes answers the delete confirmation. The handler is in place before the
                    // click that asks for it.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDeleteDetail").PerformClick();
                    // Back to two rows means the confirmed delete removed B1.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl2")?.Count == 2);
                    yes.Dispose();
                });

                // Each listed item wraps its board, so Board is selected before the codes are
                // compared.
                var stored = Server(() => boards.GetListAsync(new GetBoardsInput { MaterialId = material.Id })).Items.Select(b => b.Board).ToList();
                // The codes are sorted, so the check does not depend on the order the server
                // returns. B1 was deleted, B3 was added and B2 was kept.
                Assert.Equal(new[] { "B2", "B3" }, stored.Select(b => b.BoardsCode).OrderBy(c => c));
                // This checks that the board added in the dialog was also stored under the focused
                // material.
                Assert.All(stored, b => Assert.Equal(material.Id, b.MaterialId));
            }
        });

        // The engine queue lists the workpiece lists queued for this machine (the stand-in server keeps no
        // engine setting, so the screen first says so and lists the queue with starting disabled).
        [Fact]
        public void The_engine_queue_lists_the_queued_engine_tasks() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var queue = Service<IEngineCsvInformationsAppService>(client);
                foreach (var plan in new[] { "P61A", "P61B" })
                {
                    // The IP address comes from CutRiteHelper.GetIpAddress, so both lists count as
                    // this machine's. The NotOptimize status marks them as still queued.
                    queue.CreateAsync(new EngineCsvInformationCreateDto { FileName = plan + ".csv", PlanNo = plan, IpAddress = CutRiteHelper.GetIpAddress(), OptimizeStatus = (int)EngineOptimizeStatus.NotOptimize, UpdateTime = DateTime.Now }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    // The flag records that the screen showed its message. The handler closes the
                    // message so that the screen can go on.
                    var told = false;
                    var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { told = true; f.Close(); });
                    var screen = Open<OptimizeEngineQueueView>(shell, "Optimization.OptimizeEngineQueues");
                    // Both conditions are required: the message about the missing setting, and the
                    // two queued lists in the grid.
                    ProgramUnderTest.PumpUntil(() => told && (Field<GridControl>(screen, "gridControl1").DataSource as IEnumerable)?.Cast<object>().Count() == 2);
                    ok.Dispose();
                    // The data source is read as EngineCsvInformationDto items, so the plan
                    // numbers can be compared directly.
                    var listed = ((IEnumerable)Field<GridControl>(screen, "gridControl1").DataSource).Cast<EngineCsvInformationDto>();
                    Assert.Equal(new[] { "P61A", "P61B" }, listed.Select(q => q.PlanNo).OrderBy(p => p));
                    // Starting stays disabled because no engine setting was stored for this
                    // machine.
                    Assert.False(Field<BarButtonItem>(screen, "btnStartOptimize").Enabled);
                });
            }
        });

        // The internal testing tool's batch packing: each saw file of the folder goes into a zip named after
        // its plan and the suffix, as a CSV without its first lines, with the plan's CSV files beside it.
        [Fact]
        public void The_internal_testing_tool_packs_each_saw_file_of_the_folder_with_its_CSV() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A Guid in "N" format (32 hex digits, no hyphens) gives each run its own folder.
            var folder = Path.Combine(Path.GetTempPath(), "tool61-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The saw file begins with a HEADER line, followed by a board line and a panel line.
            File.WriteAllLines(Path.Combine(folder, "P61.saw"), new[] { "HEADER", "BRD2,1,WHITE,2440,1220", "PNL2,1,WHITE,600,400,2" });
            // The CSV shares the plan name P61, which is how it counts as belonging to that plan.
            File.WriteAllLines(Path.Combine(folder, "P61.csv"), new[] { "C1,WHITE,600,400,2" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    InShell(program, shell =>
                    {
                        var screen = Open<OptimizeInternalTestingTool>(shell, "Optimization.OptimizeInternalTestingTool");
                        // The folder to pack is typed straight into the button edit, instead of
                        // being picked.
                        Field<ButtonEdit>(screen, "buttonEdit1").Text = folder;
                        Field<SpinEdit>(screen, "spinEdit111").EditValue = 1m;
                        // The suffix "_t" is added to the plan name in the zip's name.
                        Field<TextEdit>(screen, "textEdit21").Text = "_t";
                        var done = false;
                        // The packing reports that it is finished with a message box, so the flag
                        // marks the end of the run.
                        var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { done = true; f.Close(); });
                        Field<SimpleButton>(screen, "simpleButton41").PerformClick();
                        ProgramUnderTest.PumpUntil(() => done);
                        ok.Dispose();
                    });
                }

                // The zip's name is built from the plan and the suffix: P61 plus _t gives
                // P61_t.zip. A length above zero shows that something was written into it.
                Assert.True(new FileInfo(Path.Combine(folder, "P61_t.zip")).Length > 0);
                // No working folder named after the plan remains beside the zip.
                Assert.False(Directory.Exists(Path.Combine(folder, "P61")));
            }
            finally
            {
                // The recursive delete also removes the zip and the source files.
                Directory.Delete(folder, true);
            }
        });

        // Started from the engine queue, the engine optimisation job takes the queued list of this machine's
        // engine (set up at 127.0.0.1): it marks the list optimising and writes the panel-saw optimiser's
        // parameters from the list's parts and its parameter set; no board of the parts' material being in
        // stock, the optimiser's request is refused, so the list is stored as failed and the failed run logged,
        // which the queue's log lists.
        [Fact]
        public void The_engine_queue_starts_the_engine_job_which_takes_the_queued_list_and_logs_its_failed_run() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A unique temporary folder is used as both the optimise path and the saw path below.
            var folder = Path.Combine(Path.GetTempPath(), "engine61-" + Guid.NewGuid().ToString("N"));
            // The optimiser's request file lies under the program folder, named after the plan. It
            // is read after the run and deleted in the finally block.
            var request = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS", "bin", "JSON", "P61.json");
            Directory.CreateDirectory(folder);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    Service<IEngineSettingsAppService>(client).UpdateOptimizationEngineSettingAsync("127.0.0.1", new OptimizationEngineSettingDto
                    {
                        engineSetting = new EngineSettingDto { IpAddress = "127.0.0.1", IsStandard = true, AlgorithmSelection = AlgorithmType.Aps, OptimizePath = folder, SawPath = folder, RefreshInterval = 30, OptimizeTimeoutPeriod = 1 },
                        engineFillSettingDto = new EngineFillSettingDto()
                    }).GetAwaiter().GetResult();
                    // The parameter set is stored under the name OPT61. The list refers to that
                    // name through ImportPartOptParams.
                    Service<IEngineApsParameterSettingsAppService>(client).CreateAsync(new EngineApsParameterSettingCreateDto { ParameterName = "OPT61", IsEnable = true, OptJson = JsonConvert.SerializeObject(new AutoPanelSizerSet { TimeLimit = "1" }) }).GetAwaiter().GetResult();
                    var queue = Service<IEngineCsvInformationsAppService>(client);
                    // Only one list is queued, so the job has exactly one list to take.
                    var list = queue.CreateAsync(new EngineCsvInformationCreateDto { FileName = "P61.csv", PlanNo = "P61", IpAddress = "127.0.0.1", OptimizeStatus = (int)EngineOptimizeStatus.NotOptimize, UpdateTime = DateTime.Now, ImportPartOptParams = "OPT61", ImportPartSawParams = "SAW61" }).GetAwaiter().GetResult();
                    var parts = Service<IEngineCsvDetailPartsAppService>(client);
                    // The part's material code WHITE18 has no board stored in this test. The
                    // failure message is expected to name it.
                    var part = parts.CreateAsync(new EngineCsvDetailPartCreateDto { EngineCsvInformationId = list.Id, PlanNo = "P61", PartCod = "PART61", MatCod = "WHITE18", Length = 600, Width = 400, Quantity = 2 }).GetAwaiter().GetResult();
                    // PartDecoding is set after creation and written back through BlukUpdateAsync.
                    part.PartDecoding = "D61";
                    parts.BlukUpdateAsync(new System.Collections.Generic.List<EngineCsvDetailPartDto> { part }).GetAwaiter().GetResult();
                    var results = Service<IEngineOptimizationResultsAppService>(client);

                    InShell(program, shell =>
                    {
                        var screen = Open<OptimizeEngineQueueView>(shell, "Optimization.OptimizeEngineQueues");
                        ProgramUnderTest.PumpUntil(() => (Field<BarEditItem>(screen, "barWorkstation").EditValue as string) == "127.0.0.1" && (Field<GridControl>(screen, "gridControl1").DataSource as IEnumerable)?.Cast<object>().Count() == 1);
                        Field<BarButtonItem>(screen, "btnStartOptimize").PerformClick();
                        // A result logged for P61 shows that the job has finished its run. Server
                        // keeps the proxy call off the UI thread.
                        ProgramUnderTest.PumpUntil(() => Server(() => results.GetListAsync(new GetEngineOptimizationResultsInput())).Items.Any(r => r.PlanNo == "P61"));
                        // The list is stored as failed, not left as optimising.
                        Assert.Equal((int)EngineOptimizeStatus.OptimizeFailure, Server(() => queue.GetAsync(list.Id)).OptimizeStatus);
                        Field<BarButtonItem>(screen, "btnReload").PerformClick();
                        // The history rows' type is not named here, so PlanNo is read by
                        // reflection.
                        ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl_optimizeHistory").DataSource as IEnumerable)?.Cast<object>().Any(r => (string)r.GetType().GetProperty("PlanNo").GetValue(r) == "P61") == true);
                        // The job is stopped before the shell closes.
                        Field<BarButtonItem>(screen, "barStopOptimize").PerformClick();
                    });

                    // Single checks that exactly one run was logged.
                    var log = results.GetListAsync(new GetEngineOptimizationResultsInput()).GetAwaiter().GetResult().Items.Single();
                    Assert.Equal(("P61", "Failure"), (log.PlanNo, log.UpdateStatus));
                    Assert.Contains("WHITE18", log.ExceptionMsg);
                    // The request file holds the part's code, which shows it was written from the
                    // list's parts.
                    Assert.Contains("PART61", File.ReadAllText(request));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                // The request file lies outside the temporary folder, so it is deleted on its own.
                File.Delete(request);
            }
        });

        // A user without the keep-all-results policy does not get the keep-all-results switch on the engine
        // queue, whatever algorithm this machine's engine uses (here APS).
        [Fact]
        public void The_engine_queue_keeps_the_keep_all_results_switch_from_a_user_without_its_policy() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                // APS is chosen so that the switch is hidden for lack of the policy, not because
                // of the algorithm.
                Service<IEngineSettingsAppService>(client).UpdateOptimizationEngineSettingAsync("127.0.0.1", new OptimizationEngineSettingDto
                {
                    engineSetting = new EngineSettingDto { IpAddress = "127.0.0.1", IsStandard = true, AlgorithmSelection = AlgorithmType.Aps, RefreshInterval = 30 },
                    engineFillSettingDto = new EngineFillSettingDto()
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // The signed-in user's granted policies, as the server sent them, without this one.
                    var configuration = (Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ApplicationConfigurationDto)typeof(Fentavan.IShare.Client.Core.ApplicationConfigurations.ApplicationConfigurationProvider)
                        .GetField("_applicationConfigurationDto", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                    // The policy is set to false in the cached configuration before the screen
                    // opens at the next step. An edit made after opening would come too late for
                    // the screen to see.
                    configuration.Auth.GrantedPolicies["Optimization.KeepAllResults"] = false;
                    var screen = Open<OptimizeEngineQueueView>(shell, "Optimization.OptimizeEngineQueues");
                    ProgramUnderTest.PumpUntil(() => (Field<BarEditItem>(screen, "barWorkstation").EditValue as string) == "127.0.0.1");
                    // Never means the switch is neither shown nor reachable.
                    Assert.Equal(BarItemVisibility.Never, Field<BarEditItem>(screen, "IgnoreOptimization").Visibility);
                });
            }
        });

        // A new parameter set is stored under the group entered in its name dialog, beside its name.
        [Fact]
        public void The_APS_parameter_screen_stores_a_new_set_under_the_group_entered_in_its_name_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                // An empty engine setting is stored for 127.0.0.1.
                Service<IEngineSettingsAppService>(client).UpdateOptimizationEngineSettingAsync("127.0.0.1", new OptimizationEngineSettingDto { engineSetting = new EngineSettingDto() }).GetAwaiter().GetResult();
                var parameters = Service<IEngineApsParameterSettingsAppService>(client);

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeEngineApsParameterSetupView>(shell, "Optimization.OptimizeEngineApsParameterSetup");
                    // Both handlers are registered before the click that adds the set. The setting
                    // dialog is expected first, then the name dialog.
                    var settingDialog = ProgramUnderTest.WhenShown(f => f is ApsEngineOptimizeParameterSettingDialog, f =>
                    {
                        // The text is given so that the setting dialog has something to save.
                        Field<TextEdit>(f, "ImportPartOptParamListText").Text = "CSV61";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    var nameDialog = ProgramUnderTest.WhenShown(f => f is ParameterNameSettingDialog, f =>
                    {
                        Field<TextEdit>(f, "ParameterName").Text = "APS61";
                        // The group G61 is what the stored set must carry beside its name.
                        Field<TextEdit>(f, "GroupName").Text = "G61";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddSawRule").PerformClick();
                    // The test waits until any set has been stored, because the save is done by
                    // the two dialogs.
                    ProgramUnderTest.PumpUntil(() => Server(() => parameters.GetListAsync(new GetEngineApsParameterSettingsInput())).Items.Any());
                    nameDialog.Dispose();
                    settingDialog.Dispose();
                });

                // Single checks that only the one set was stored.
                var stored = parameters.GetListAsync(new GetEngineApsParameterSettingsInput()).GetAwaiter().GetResult().Items.Single();
                Assert.Equal(("APS61", "G61"), (stored.ParameterName, stored.GroupName));
            }
        });
    }
}
