/*
 * Six xUnit tests cover more Optimization screens and one client service. Each test starts a
 * ProgramUnderTest with a module client on its server and seeds data through app services fetched
 * by Service. Inside InShell it opens the screen by its menu key, pumps messages until the seeded
 * data shows, changes or picks something, clicks a ribbon button and pumps until the server or the
 * grid reflects it. Settings and task lists are read back through Task.Run lambdas that the pump
 * predicates call again on every check. One test leaves the screens aside and calls the signed-in
 * client's CSV optimisation service directly on a saw file written to the temp folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting;
using Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask;
using Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask.ViewModel;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.OptimizeFillQueues;
using Fentavan.Optimization.OptimizeFillTasks;
using Fentavan.Optimization.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// More of the Optimization area's screens as a user reaches them: signed in, opened from the
    /// ribbon by their menu key, on records and settings the test stored through the module's app services.
    /// </summary>
    public class OptimizationMoreScreenTests
    {

        /// <summary>
        /// Resolves a required service from the client module's container; GetRequiredService
        /// throws if the type is not registered, so a missing registration fails the test at setup.
        /// </summary>
        private static T Service<T>(Volo.Abp.IAbpApplicationWithInternalServiceProvider client) => client.ServiceProvider.GetRequiredService<T>();

        [Fact]
        public void The_import_file_setting_screen_deletes_the_chosen_format() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var formats = Service<IImportFileSettingAppService>(client);
                // Both formats are stored with IsCreateChild false; the screen's grid must then
                // show exactly these two rows.
                formats.CreateAsync(new ImportFileSettingCreateDto { ImportFileCode = "CSV-A", ImportFileSeparator = ",", IsCreateChild = false }).GetAwaiter().GetResult();
                formats.CreateAsync(new ImportFileSettingCreateDto { ImportFileCode = "CSV-B", ImportFileSeparator = ";", IsCreateChild = false }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ImportFileSettingView>(shell, "Optimization.ImportFileSettings");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1")?.Count == 2);
                    // The grid's order is not assumed: the code at list position 1 is recorded
                    // before that position is focused, and after the delete the remaining row must
                    // hold a different code.
                    var chosen = ((ImportFileSettingViewModel)Rows(screen, "gridControl1")[1]).ImportFileCode;
                    // The row handle 1 is set directly, matching the list position read just
                    // above.
                    Field<GridView>(screen, "gridView1").FocusedRowHandle = 1;
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1")?.Count == 1);
                    yes.Dispose();
                    Assert.NotEqual(chosen, ((ImportFileSettingViewModel)Rows(screen, "gridControl1")[0]).ImportFileCode);
                });

                // The server must keep exactly one format; which one it is was already checked on
                // the grid.
                Assert.Single(formats.GetListAsync(new GetImportFileSettingsInput()).GetAwaiter().GetResult().Items);
            }
        });

        // The path section is saved into the whole offcut optimisation setting read from the server (stored
        // with all its sections, as the server keeps it: the screen reads each of them).
        [Fact]
        public void The_offcut_optimisation_setting_screen_saves_the_changed_path() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var settings = Service<IOptimizationSettingsAppService>(client);
                // Every section is filled in, even the empty ones, and the path section carries an
                // old saw path and a CSV path; the CSV path is the field the save must leave as it
                // is.
                settings.UpdateOffCutOptimizationSettingAsync(new OffCutOptimizationSettingDto
                {
                    OffCutOptimizationBaseSettingDto = new OffCutOptimizationBaseSettingDto { GroupOptimizeSettingDto = new GroupOptimizeSettingDto(), GroupOffcutLabelDto = new GroupOffcutLabelDto(), GroupArithmeticDto = new GroupArithmeticDto(), GroupOffcutScanDto = new GroupOffcutScanDto() },
                    OffCutOptimizationAutoSettingDto = new OffCutOptimizationAutoSettingDto(),
                    OffCutOptimizationCsvTaskSettingDto = new OffCutOptimizationCsvTaskSettingDto(),
                    OffCutOptimizationPathSettingDto = new OffCutOptimizationPathSettingDto { SawFilePath = "/saw/old", CsvFilePath = "/csv" },
                }).GetAwaiter().GetResult();
                // Reads the setting on the thread pool, away from the GUI thread's synchronization
                // context, and blocks on Result; each call reads anew, so the pump below can poll
                // it.
                Func<OffCutOptimizationSettingDto> stored = () => Task.Run(() => settings.GetOffCutOptimizationSettingAsync()).Result;

                InShell(program, shell =>
                {
                    var screen = Open<OffCutOptimizeSettingView>(shell, "Optimization.BoardOffcutOptimizeSetting");
                    var bindingSource = Field<BindingSource>(screen, "bindingSource1");
                    // DataSource is the path view model once the screen has bound the stored
                    // setting; until then the as-cast yields null and the condition stays false,
                    // so the edit below lands on loaded data.
                    ProgramUnderTest.PumpUntil(() => (bindingSource.DataSource as OffcutOptimizePathViewModel)?.SawFilePath == "/saw/old");
                    ((OffcutOptimizePathViewModel)bindingSource.DataSource).SawFilePath = "/saw/offcut";
                    // Setting the property on the bound view model is the edit; the Save button
                    // sends it.
                    Field<BarButtonItem>(screen, "batSave").PerformClick();
                    ProgramUnderTest.PumpUntil(() => stored().OffCutOptimizationPathSettingDto.SawFilePath == "/saw/offcut");
                    // The save must keep the untouched CSV path and the automatic-run section, not
                    // only the changed saw path.
                    Assert.Equal("/csv", stored().OffCutOptimizationPathSettingDto.CsvFilePath);
                    Assert.NotNull(stored().OffCutOptimizationAutoSettingDto);
                });
            }
        });

        [Fact]
        public void The_fill_optimisation_setting_screen_saves_the_changed_strip_length() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var settings = Service<IOptimizationSettingsAppService>(client);
                // MinLengthOfStrip 300 is what the screen must show first; the timeout and
                // separator are stored with it as the same settings record.
                settings.UpdateFillOptimizationSettingsAsync(new FillOptimizationSettingsDto { MinLengthOfStrip = 300, TimeoutSetting = "30", ImportFileSeparator = "," }).GetAwaiter().GetResult();
                Func<float> stored = () => Task.Run(() => settings.GetFillOptimizationSettingsAsync()).Result.MinLengthOfStrip;

                InShell(program, shell =>
                {
                    var screen = Open<FillOptimizationSettingsView>(shell, "Optimization.FillOptimizationSettings");
                    var length = Field<SpinEdit>(screen, "MinLengthOfStrip");
                    // The spin edit showing 300 proves the stored setting has been bound before it
                    // is overwritten.
                    ProgramUnderTest.PumpUntil(() => length.Text == "300");
                    // Typing 450 into the bound editor changes the value the Save button sends.
                    length.Text = "450";
                    Field<BarButtonItem>(screen, "btnSave").PerformClick();
                    // Polls the server until the stored minimum strip length reads 450.
                    ProgramUnderTest.PumpUntil(() => stored() == 450);
                });
            }
        });

        // A saw file's summary line gives the run time as hours:minutes; "2:30" is two and a half hours on the log.
        [Fact]
        public void A_saw_run_time_of_hours_and_minutes_is_stored_on_the_optimisation_log_as_that_time() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var csvLogs = Service<ICSVOptimizeLogsAppService>(client);
                // The log is created first so the optimisation service has a record, found by its
                // Id, to write the run time onto.
                var created = csvLogs.CreateAsync(new CSVOptimizeLogCreateDto { PlanNo = "P1", UpdateStatus = "Success", Handler = "admin" }).GetAwaiter().GetResult();
                // A fresh GUID in the name keeps each run's file apart in the shared temp folder;
                // the name starts with the log's plan number P1.
                var sawFile = Path.Combine(Path.GetTempPath(), "P1-" + Guid.NewGuid().ToString("N") + ".saw");
                // Three records are written, one per line; the fourth field of the INFO2 line
                // holds the 2:30 run time the test checks.
                File.WriteAllLines(sawFile, new[]
                {
                    "BRD2,1,2440,1220,0,0,18,MDF18",
                    "PTN2,1,0,3",
                    "INFO2,2.5,5,2:30,0,300,2,3,1,0,0,0,0,1000",
                });

                InShell(program, shell =>
                {
                    // The service is taken from the signed-in client application, read by
                    // reflection from the login form's private application field, not from the
                    // test client, so the call runs in the client the shell uses.
                    var optimization = ((IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login))
                        .ServiceProvider.GetRequiredService<ICSVOptimizationService>();
                    var log = csvLogs.GetAsync(created.Id).GetAwaiter().GetResult();
                    // Task.Run moves the async read off the GUI thread before the test blocks on
                    // it.
                    Task.Run(() => optimization.ReadSawAddBatchBrowseAsync(log, sawFile, 300, 300)).GetAwaiter().GetResult();
                });
                // The temp file is removed once the shell has closed.
                File.Delete(sawFile);

                // TotalHoursMinuteStr is a nullable date and time; only its time of day is
                // compared, so 2:30 must come out as 2 hours 30 minutes whatever date part is
                // stored.
                Assert.Equal(new TimeSpan(2, 30, 0), csvLogs.GetAsync(created.Id).GetAwaiter().GetResult().TotalHoursMinuteStr.Value.TimeOfDay);
            }
        });

        // The CSV optimisation log lists the stored runs, the fill optimisation log the fill flags with their counts.
        [Fact]
        public void The_optimisation_log_screens_list_the_stored_runs() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var csvLogs = Service<ICSVOptimizeLogsAppService>(client);
                csvLogs.CreateAsync(new CSVOptimizeLogCreateDto { PlanNo = "P1", UpdateStatus = "Success", Handler = "admin" }).GetAwaiter().GetResult();
                // Two runs with different statuses are stored; the screen must list both.
                csvLogs.CreateAsync(new CSVOptimizeLogCreateDto { PlanNo = "P2", UpdateStatus = "Failure", Handler = "admin" }).GetAwaiter().GetResult();
                // The single fill log has IsFillCPart set with FillCPartNum 12, the two values the
                // fill log screen shows in one column.
                Service<IFillOptimizationLogsAppService>(client).CreateAsync(new FillOptimizationLogCreateDto { PlanNo = "P1", FileName = "p1.saw", OptimizeState = OptimizeState.OptimizeSucceed, StartOptimizateTime = DateTime.Now, IsFillCPart = true, FillCPartNum = 12 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var csv = Open<CsvOptimizeLogView>(shell, "Optimization.CsvOptimizeLogs");
                    ProgramUnderTest.PumpUntil(() => Rows(csv, "gridControl_optimizeHistory")?.Count == 2);
                    // Plan numbers are sorted before comparing, so the grid's own order is not
                    // checked.
                    Assert.Equal(new[] { "P1", "P2" }, Rows(csv, "gridControl_optimizeHistory").Cast<CsvOptimizeLogViewModel>().Select(l => l.PlanNo).OrderBy(p => p));

                    var fill = Open<FillOptimizationLogsView>(shell, "Optimization.FillOptimizationLogs");
                    ProgramUnderTest.PumpUntil(() => Rows(fill, "gridControlLogs")?.Count == 1);
                    // IsFillCPartInfo joins the flag, written as bool prints it, and the count
                    // with a spaced slash.
                    Assert.Equal("True / 12", ((FillOptimizationLogViewModel)Rows(fill, "gridControlLogs")[0]).IsFillCPartInfo);
                });
            }
        });

        // A fill task's queue entries are named by its plan number, an underscore and the material; deleting
        // the task of plan "A.zip" removes its entries and leaves those of plan "BA.zip", whose number holds "A.zip".
        [Fact]
        public void The_workpiece_fill_task_screen_deletes_the_queue_entries_of_the_chosen_plan_only() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var tasks = Service<IOptimizeFillTasksAppService>(client);
                var queues = Service<IOptimizeFillQueuesAppService>(client);
                tasks.CreateAsync(new OptimizeFillTaskCreateDto { PlanNo = "A.zip" }).GetAwaiter().GetResult();
                tasks.CreateAsync(new OptimizeFillTaskCreateDto { PlanNo = "BA.zip" }).GetAwaiter().GetResult();
                // Both queue entries share material, priority and shape, differing only in plan
                // number, file and path.
                queues.CreateAsync(new OptimizeFillQueueCreateDto { PlanNo = "A.zip_MDF18", FileName = "a.csv", CsvFilePath = "/csv/a.csv", Priority = 1 }).GetAwaiter().GetResult();
                queues.CreateAsync(new OptimizeFillQueueCreateDto { PlanNo = "BA.zip_MDF18", FileName = "ba.csv", CsvFilePath = "/csv/ba.csv", Priority = 1 }).GetAwaiter().GetResult();
                // Reads the task plan numbers on the thread pool on each call, for the pump below.
                Func<string[]> storedTasks = () => Task.Run(() => tasks.GetListAsync(new GetOptimizeFillTasksInput())).Result.Items.Select(x => x.PlanNo).ToArray();

                InShell(program, shell =>
                {
                    var screen = Open<WorkPieceFillTaskView>(shell, "Optimization.WorkPieceFillTask");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1")?.Count == 2);
                    // Focuses A.zip's row by its position in the bound list.
                    Field<GridView>(screen, "gridView1").FocusedRowHandle = Rows(screen, "gridControl1").Cast<OptimizeFillTaskViewModel>().ToList().FindIndex(x => x.PlanNo == "A.zip");
                    // Keeps the row list instance shown now; a reload is recognised when Rows
                    // returns a different instance, compared by reference.
                    var shown = Rows(screen, "gridControl1");
                    // This screen's confirmation box is answered with OK rather than Yes.
                    var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The delete ends with the screen's reload, after which it calls the server no more.
                    ProgramUnderTest.PumpUntil(() => !storedTasks().Contains("A.zip") && Rows(screen, "gridControl1") != shown);
                    ok.Dispose();
                });

                // Exactly one queue entry must remain, BA.zip's.
                Assert.Equal(new[] { "BA.zip_MDF18" }, queues.GetListAsync(new GetOptimizeFillQueuesInput()).GetAwaiter().GetResult().Items.Select(x => x.PlanNo));
            }
        });
    }
}
