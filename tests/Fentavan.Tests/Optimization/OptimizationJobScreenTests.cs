/*
 * Drives the optimisation jobs end to end. Each test starts the program and a client module,
 * stores queue entries or settings through the app services, and writes the input files the job
 * reads. It then opens the job's screen from the ribbon by its menu key and clicks Start or
 * Optimize. It pumps the GUI until a status, history or log record shows the run ended, stops the
 * job where the screen has a Stop button, and checks the stored records and the files written.
 * Each folder and settings file a test creates is removed in its finally block, whether the run
 * passed or not.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts;
using Fentavan.Optimization.SawOffcutConvertLogs;
using Fentavan.Optimization.SawOffcutConverts;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.Settings;
using Newtonsoft.Json;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.SplitSawHistories;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.SplitOrder;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// Client module for the CSV patch optimisation test. Besides the optimisation client it loads
    /// the production scheduling and split order clients, whose setting and factory services that
    /// test calls to store a trim and a default factory before the run.
    /// </summary>
    [DependsOn(typeof(OptimizationClientTestModule), typeof(ProductionSchedulingClientTestModule), typeof(SplitOrderClientTestModule))]
    public class CsvOptimizationClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The optimisation area's jobs as the program runs them: its screens opened from the ribbon by their menu
    /// keys, their Start running the work on queued entries and files of the test's own.
    /// </summary>
    public class OptimizationJobScreenTests
    {
        /// <summary>
        /// The program's base folder. The split queue folder, the fill settings and console
        /// folders, the saw template, the parts log and the CSV backup all sit under it, so the
        /// tests write inputs there and delete them afterwards.
        /// </summary>
        private static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;

        // A saw file of two boards of different materials, a pattern each.
        private static readonly string[] TwoMaterialSaw =
        {
            "BRD1,P59",
            "BRD2,B1,2440,1220,0,0,18,WHITE,1,0",
            "BRD2,B2,2440,1220,0,0,18,OAK,1,0",
            "PNL2,1,WHITE,600,400,2,0,0,0,0,0,0,0,0,UPI1",
            "PNL2,2,OAK,500,300,1,0,0,0,0,0,0,0,0,UPI2",
            "PTN2,1,,2,1,",
            "PTNR,(1),",
            "PTN2,2,,1,1,",
            "PTNR,(2),",
            "INFO4,2,1"
        };

        // The queue job takes the queued saw file and writes one saw file a material, each with its own
        // pattern only, marks the entry split and writes the run to the split history, which its screen lists.
        [Fact]
        public void The_split_saw_queue_splits_the_queued_saw_file_by_material_and_records_the_run() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Fixed folder under the program folder from which the job takes the queued file,
            // named after the entry's SawFileName (P59) with a .saw extension; the split output
            // lands in a subfolder, and the whole tree is removed in finally.
            var queueFolder = Path.Combine(ProgramFolder, "BackUpsAutoSplitSawQueueCsvFile");
            Directory.CreateDirectory(queueFolder);
            File.WriteAllLines(Path.Combine(queueFolder, "P59.saw"), TwoMaterialSaw);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    var queues = client.ServiceProvider.GetRequiredService<ISplitSawQueuesAppService>();
                    // UnStarting leaves the entry waiting for the job; the returned Id is kept so
                    // the test can poll that entry's status.
                    var queued = queues.CreateAsync(new SplitSawQueueCreateDto { SawFileName = "P59", ImportTime = DateTime.Now, SplitStatusType = SplitStatusType.UnStarting }).GetAwaiter().GetResult();
                    var histories = client.ServiceProvider.GetRequiredService<ISplitSawHistoriesAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<SplitSawQueueView>(shell, "Optimization.SplitSawQueues");
                        // Waits until the queue grid lists the one stored entry before Start is
                        // clicked; the null-conditional keeps the check false while DataSource is
                        // still unset.
                        ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl").DataSource as IEnumerable)?.Cast<object>().Count() == 1);
                        Field<BarButtonItem>(screen, "btnStartOptimize").PerformClick();
                        // Polls the server until the job marks the entry SplitSucceed; Task.Run
                        // makes the query complete on a pool thread while PumpUntil keeps the GUI
                        // thread pumping.
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => queues.GetAsync(queued.Id)).Result.SplitStatusType == SplitStatusType.SplitSucceed);
                        // The job is stopped before the history is awaited, so no further run
                        // starts while the test checks; the history is then polled until its
                        // single record is stored.
                        Field<BarButtonItem>(screen, "barStopOptimize").PerformClick();
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => histories.GetListAsync(new GetSplitSawHistoriesInput())).Result.Items.Count == 1);
                        // The history screen must list that same single run, read back from the
                        // server.
                        var historyScreen = Open<SplitSawHistoryView>(shell, "Optimization.SplitSawHistories");
                        ProgramUnderTest.PumpUntil(() => Rows(historyScreen, "gridControl_optimizeHistory")?.Count == 1);
                    });

                    // The split files are written to the SplitSawOutputPath subfolder of the queue
                    // folder.
                    var split = Path.Combine(queueFolder, "SplitSawOutputPath");
                    // Only PTN2 lines are compared: P59_WHITE.saw keeps pattern 1 and P59_OAK.saw
                    // pattern 2, each output named by the plan, an underscore and the material.
                    Assert.Equal(new[] { "PTN2,1,,2,1," }, File.ReadAllLines(Path.Combine(split, "P59_WHITE.saw")).Where(l => l.StartsWith("PTN2")));
                    Assert.Equal(new[] { "PTN2,2,,1,1," }, File.ReadAllLines(Path.Combine(split, "P59_OAK.saw")).Where(l => l.StartsWith("PTN2")));
                    var run = histories.GetListAsync(new GetSplitSawHistoriesInput()).GetAwaiter().GetResult().Items.Single();
                    // A tuple compares file name and status in one assertion.
                    Assert.Equal(("P59", SplitStatusType.SplitSucceed), (run.SawFileName, run.SplitStatusType));
                }
            }
            finally
            {
                // The recursive delete also removes the SplitSawOutputPath subfolder the job
                // wrote.
                Directory.Delete(queueFolder, true);
            }
        });

        // A waiting batch is listed; allocated to the chosen workstation it is stored with that workstation and
        // the time of its allocation, and leaves the waiting list. (The stand-in server keeps no standard engine
        // setting beside the engine list, so the screen first says so, as it does for a server without one.)
        [Fact]
        public void The_engine_allocation_screen_allocates_the_chosen_waiting_batch_to_the_chosen_workstation() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IEngineSettingsAppService>().CreateAsync(new EngineSettingCreateDto { IpAddress = "127.0.0.2", IsStandard = true }).GetAwaiter().GetResult();
                var batches = client.ServiceProvider.GetRequiredService<IEngineCsvInformationsAppService>();
                // An empty IpAddress with NotOptimize leaves the batch unallocated, so it appears
                // in the waiting grid.
                var batch = batches.CreateAsync(new EngineCsvInformationCreateDto { FileName = "P59.csv", PlanNo = "P59", IpAddress = "", OptimizeStatus = (int)EngineOptimizeStatus.NotOptimize, UpdateTime = DateTime.Now }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var told = false;
                    // The watch is set before the screen opens because the screen shows a message
                    // box while opening. The test waits for it, closes it, and disposes the watch
                    // so later boxes are not closed by it.
                    var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { told = true; f.Close(); });
                    var screen = Open<OptimizeEngineAllocationView>(shell, "Optimization.OptimizeEngineAllocation");
                    ProgramUnderTest.PumpUntil(() => told);
                    ok.Dispose();
                    // Reload fetches the waiting list after the message; the test then waits for
                    // the one stored batch to show.
                    Field<BarButtonItem>(screen, "btnReload").PerformClick();
                    var waiting = Field<GridControl>(screen, "gridControl1");
                    ProgramUnderTest.PumpUntil(() => (waiting.DataSource as IEnumerable)?.Cast<object>().Count() == 1);
                    // Picks the workstation by the address stored above, the value btnAllocation
                    // allocates to.
                    Field<BarEditItem>(screen, "barWorkstation").EditValue = "127.0.0.2";
                    // The allocation asks for confirmation and this watch answers Yes; the waiting
                    // grid going from 1 row to 0 shows it finished.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnAllocation").PerformClick();
                    ProgramUnderTest.PumpUntil(() => (waiting.DataSource as IEnumerable)?.Cast<object>().Count() == 0);
                    yes.Dispose();
                });

                var allocated = batches.GetAsync(batch.Id).GetAwaiter().GetResult();
                Assert.Equal("127.0.0.2", allocated.IpAddress);
                // AllocationTime is only checked as set, since its value is the moment the
                // allocation ran.
                Assert.NotNull(allocated.AllocationTime);
            }
        });

        // The fill job takes the queued plan: it writes the plan's saw file (signed) to the base folder, reads
        // it with the queued parts list, and hands both to the fill console, which is not in the first commit, so
        // the run fails there: the entry leaves the queue and the failed run is logged.
        [Fact]
        public void The_strip_fill_job_writes_the_queued_plan_up_to_the_fill_console_and_logs_the_failed_run() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A unique temp folder for each run; the N format gives the Guid as 32 hex digits
            // without hyphens.
            var folder = Path.Combine(Path.GetTempPath(), "fill59-" + Guid.NewGuid().ToString("N"));
            // The fill job reads its settings from this YAML file under Contents. It writes
            // another one under consoleFolder whose baseFilePath names the written saw file, as
            // the last assertion checks.
            var settingsFile = Path.Combine(ProgramFolder, "Contents", "OffcutWorkpiecePack.yml");
            var consoleFolder = Path.Combine(ProgramFolder, "Fentavan.DataCutritePartner");
            Directory.CreateDirectory(Path.Combine(folder, "base"));
            Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
            // In the queued parts line C1,WHITE,300,200,2,UPIC1,O1,1,1, the 6th to 9th fields are
            // UPIC1, O1, 1 and 1, the fields these four positions name when counted from one.
            // UpxPath with ImportParameter fill points at folder/fill.upx, written below.
            File.WriteAllLines(settingsFile, new[]
            {
                "UpxPath: " + folder, "ImportParameter: fill", "UpiCsvPosition: 6", "UpiSawPosition: 1", "OrderIdPositionText: 7",
                "IsCboardPositionText: 8", "PRIORITYPositionText: 9", "baseFilePath: " + Path.Combine(folder, "base"), "FillSawSavePath: " + Path.Combine(folder, "filled")
            });
            // The optimiser's import parameters, as it writes them (lines end in CR LF): the parts list's columns.
            File.WriteAllText(Path.Combine(folder, "fill.upx"), string.Join("\r\n", "IMPORT", "IMPPNCODE,1", "IMPMATERIAL,2", "IMPLENGTH,3", "IMPWIDTH,4", "IMPQTY,5"));
            // The plan's saw file has one board, one part UPI1 and one pattern cutting it; that
            // pattern line is later looked for in the base copy.
            var saw = new[] { "BRD1,P59F", "BRD2,WHITE,2440,1220,0,0,18,WHITE,1,0,0", "PNL2,1,WHITE,600,400,2,0,0,0,0,0,0,0,0,UPI1", "PTN2,1,,2,1,", "PTNR,(1),", "INFO4,2" };
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    // Semicolon separator, zero timeout and a minimum strip length of 300. The saw
                    // lines below travel in the queue entry joined by that same semicolon.
                    client.ServiceProvider.GetRequiredService<IOptimizationSettingsAppService>().UpdateFillOptimizationSettingsAsync(new FillOptimizationSettingsDto { ImportFileSeparator = ";", TimeoutSetting = "0", MinLengthOfStrip = 300 }).GetAwaiter().GetResult();
                    var queues = client.ServiceProvider.GetRequiredService<IFillOptimizationQueuesAppService>();
                    // FileData packs the saw lines and the parts line into one JSON object with
                    // SawFileData and CsvFileData properties.
                    queues.CreateAsync(new FillOptimizationQueueCreateDto
                    {
                        PlanNo = "P59F",
                        FileName = "P59F.saw",
                        FileData = JsonConvert.SerializeObject(new { SawFileData = string.Join(";", saw), CsvFileData = "C1,WHITE,300,200,2,UPIC1,O1,1,1" }),
                        OptimizeState = OptimizeState.UnOptimized,
                        UtilizationRate = 0.5f,
                        IsFillCPart = true
                    }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<IFillOptimizationLogsAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<StripFillView>(shell, "Optimization.StripFills");
                        // Waits for the queue grid to show the one entry before Start is clicked.
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        // Waits for the single log record the run writes, then stops the job so no
                        // other run starts during the checks.
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetFillOptimizationLogsInput())).Result.Items.Count == 1);
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                    });

                    var log = logs.GetListAsync(new GetFillOptimizationLogsInput()).GetAwaiter().GetResult().Items.Single();
                    // The run is logged under plan P59F as OptimizeFailed.
                    Assert.Equal(("P59F", OptimizeState.OptimizeFailed), (log.PlanNo, log.OptimizeState));
                    // Even a failed run removes its entry from the queue.
                    Assert.Empty(queues.GetListAsync(new GetFillOptimizationQueuesInput()).GetAwaiter().GetResult().Items);
                    // The saw file was written to the base folder under the queue entry's
                    // FileName.
                    Assert.Contains("PTN2,1,,2,1,", File.ReadAllLines(Path.Combine(folder, "base", "P59F.saw")));
                    // In the console's copy, baseFilePath names the saw file itself, not the base
                    // folder given in the settings written above.
                    Assert.Contains("baseFilePath: " + Path.Combine(folder, "base", "P59F.saw"), File.ReadAllLines(Path.Combine(consoleFolder, "Contents", "OffcutWorkpiecePack.yml")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(settingsFile);
                // The console folder exists only if the job created it, so it is checked before
                // deletion.
                if (Directory.Exists(consoleFolder))
                {
                    Directory.Delete(consoleFolder, true);
                }
            }
        });

        // The CSV optimisation queue is the parts lists in the CSV folder of the optimisation settings.
        [Fact]
        public void The_CSV_optimisation_queue_lists_the_parts_lists_of_the_CSV_folder() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A unique temp folder serves as the CSV folder of the settings.
            var folder = Path.Combine(Path.GetTempPath(), "csv59-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Two parts lists; the queue lists each one by its file name without the .csv
            // extension.
            File.WriteAllLines(Path.Combine(folder, "P59A.csv"), new[] { "C1,WHITE,600,400,2" });
            File.WriteAllLines(Path.Combine(folder, "P59B.csv"), new[] { "C2,OAK,500,300,1" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    // Only the CSV folder path is set, and the queue screen lists the files found
                    // there.
                    client.ServiceProvider.GetRequiredService<IOptimizationSettingsAppService>().UpdateOffCutOptimizationSettingAsync(new OffCutOptimizationSettingDto
                    {
                        OffCutOptimizationPathSettingDto = new OffCutOptimizationPathSettingDto { CsvFilePath = folder }
                    }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<CsvOptimizeView>(shell, "Optimization.OptimizeQueue");
                        // Waits until both files are listed.
                        ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1")?.Count == 2);
                        // Names are sorted before the comparison, so the assertion does not depend
                        // on the grid's row order.
                        Assert.Equal(new[] { "P59A", "P59B" }, Rows(screen, "gridControl1").Cast<CsvOptimizeViewModel>().Select(r => r.CsvFileName).OrderBy(n => n));
                    });
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // The CSV patch optimisation of a parts list of the CSV folder, through the screen's Optimize: the list is
        // backed up, the boards of its material are taken from stock (with their material), the parts and boards are
        // logged, and both go to part 029's engine with the saw template shipped beside the program. The engine lays
        // the parts up to its result collector, whose pattern key text (and the message of its failure) is a hidden
        // string not in the first commit (README, part 029), so it fails there: the screen says so and the failed run
        // is stored and listed by the CSV optimisation log screen.
        [Fact]
        public void The_CSV_patch_optimisation_runs_the_parts_list_through_the_engine_up_to_its_hidden_pattern_keys_and_logs_the_run() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "csvopt59-" + Guid.NewGuid().ToString("N"));
            var template = Path.Combine(ProgramFolder, "SawTemplate");
            var partsLog = Path.Combine(ProgramFolder, "AbnormalPartsLog");
            // The screen backs the parts list up in this fixed folder with _T appended, P59C.csv
            // becoming P59C_T.csv; the copy is deleted in finally.
            var backup = Path.Combine(ProgramFolder, "BackUpsOptimizeQueueCsvFile", "P59C_T.csv");
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(template);
            // Copies saw.txt, shipped next to the client assembly, into the program's SawTemplate
            // folder, overwriting any earlier copy.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(CsvOptimizeView).Assembly.Location), "SawTemplate", "saw.txt"), Path.Combine(template, "saw.txt"), true);
            // Two WHITE parts: UPI1, 600 by 400, quantity 2, and UPI2, 500 by 300, quantity 1, in
            // the column layout set below.
            File.WriteAllLines(Path.Combine(folder, "P59C.csv"), new[] { "UPI1,WHITE,600,400,2", "UPI2,WHITE,500,300,1" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<CsvOptimizationClientTestModule>(program.Server))
                {
                    var services = client.ServiceProvider;
                    // This id ties the column details to ImportFileCode in the optimisation
                    // settings below.
                    var importFile = Guid.NewGuid();
                    // Column indexes count from zero. In UPI1,WHITE,600,400,2, BarCode is UPI1,
                    // material WHITE, length 600, width 400 and quantity 2.
                    foreach (var (column, index) in new[] { ("BarCode", 0), ("material", 1), ("length", 2), ("width", 3), ("quantity", 4) })
                    {
                        services.GetRequiredService<IImportFileSettingDetailAppService>().CreateAsync(new ImportFileSettingDetailCreateDto { ImportFileSettingId = importFile, ColumnName = column, ColumnIndex = index }).GetAwaiter().GetResult();
                    }
                    // Patch optimisation with remaining material on, using the import columns
                    // above, with the CSV folder and a saw subfolder in the temp folder.
                    services.GetRequiredService<IOptimizationSettingsAppService>().UpdateOffCutOptimizationSettingAsync(new OffCutOptimizationSettingDto
                    {
                        OffCutOptimizationPathSettingDto = new OffCutOptimizationPathSettingDto { CsvFilePath = folder, SawFilePath = Path.Combine(folder, "saw") },
                        OffCutOptimizationBaseSettingDto = new OffCutOptimizationBaseSettingDto
                        {
                            GroupOptimizeSettingDto = new GroupOptimizeSettingDto { OptimizationType = "OptimizationTypePatch", ImportFileCode = importFile.ToString(), IsRemainMaterial = true },
                            GroupArithmeticDto = new GroupArithmeticDto { SawRadius = 4, OffCutSize = "300*200" }
                        }
                    }).GetAwaiter().GetResult();
                    // Stores a trim of 5 and a default factory F59; the board below is stocked in
                    // that factory.
                    services.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto { OPSettingDto = new OPSettingDto { Trim = 5 } }).GetAwaiter().GetResult();
                    services.GetRequiredService<IFactoryAppService>().CreateAsync(new FactoryCreateDto { FCode = "F59", FName = "Factory 59", IsDefault = true }).GetAwaiter().GetResult();
                    // The only stocked board, B59, is of WHITE, the parts' material, so it is the
                    // board taken from stock and written to P59CBoard.txt.
                    var white = services.GetRequiredService<IMaterialAppService>().CreateAsync(new MaterialCreateDto { MaterialsCode = "WHITE", MaterialsThickness = 18 }).GetAwaiter().GetResult();
                    services.GetRequiredService<IBoardAppService>().CreateAsync(new BoardCreateDto { BoardsCode = "B59", BoardsMaterialCode = "WHITE", MaterialId = white.Id, BoardsLength = 2440, BoardsWidth = 1220, BoardsStockQuantity = 5, FCode = "F59" }).GetAwaiter().GetResult();
                    var logs = services.GetRequiredService<ICSVOptimizeLogsAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<CsvOptimizeView>(shell, "Optimization.OptimizeQueue");
                        ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1")?.Count == 1);
                        // Both watches are set before Optimize: the CsvOptimizeDialog is accepted
                        // with OK and the message box is closed. They are disposed only after the
                        // log record appears.
                        var dialog = ProgramUnderTest.WhenShown(f => f is CsvOptimizeDialog, f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
                        var message = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.Close());
                        Field<BarButtonItem>(screen, "btnOptimize").PerformClick();
                        // The stored log record marks the end of the run.
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetCSVOptimizeLogsInput())).Result.Items.Count == 1);
                        dialog.Dispose();
                        message.Dispose();
                        var logScreen = Open<CsvOptimizeLogView>(shell, "Optimization.CsvOptimizeLogs");
                        ProgramUnderTest.PumpUntil(() => Rows(logScreen, "gridControl_optimizeHistory")?.Count == 1);
                    });

                    var log = logs.GetListAsync(new GetCSVOptimizeLogsInput()).GetAwaiter().GetResult().Items.Single();
                    // The run is logged under the file name without its extension, with
                    // UpdateStatus Failure.
                    Assert.Equal(("P59C", "Failure"), (log.PlanNo, log.UpdateStatus));
                    // Only the message's prefix is compared.
                    Assert.StartsWith("[DataCutting]:Optimization Error Hidden string 11580", log.ExceptionMsg);
                    Assert.True(File.Exists(backup));
                    // The board and part logs are named by the plan plus Board.txt and Part.txt,
                    // and hold the codes in double quotes.
                    Assert.Contains("\"B59\"", File.ReadAllText(Path.Combine(partsLog, "P59CBoard.txt")));
                    Assert.Contains("\"UPI2\"", File.ReadAllText(Path.Combine(partsLog, "P59CPart.txt")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                Directory.Delete(template, true);
                File.Delete(backup);
                // The parts log folder is removed only if the run created it.
                if (Directory.Exists(partsLog))
                {
                    Directory.Delete(partsLog, true);
                }
            }
        });

        // The conversion job takes the queued saw file: its offcut (XBRD2) becomes a part (PNL2) after the
        // file's parts and the pattern cutting it names that part; the converted file is written to the export
        // folder, the entry leaves the queue and the run is logged.
        [Fact]
        public void The_saw_offcut_conversion_job_turns_the_offcuts_of_the_queued_saw_file_into_parts() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A unique temp folder holds the import, export and original subfolders the job uses.
            var folder = Path.Combine(Path.GetTempPath(), "offcut59-" + Guid.NewGuid().ToString("N"));
            // The conversion job reads its folders and the UPI field position from this YAML file
            // under the program's Contents folder.
            var settingsFile = Path.Combine(ProgramFolder, "Contents", "SawOffcutConvert.yml");
            foreach (var sub in new[] { "import", "export", "original" })
            {
                Directory.CreateDirectory(Path.Combine(folder, sub));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
            // UpiSawPosition 14 is the field index, counting PNL2 as 0, that holds UPI1 in the
            // part line below and X1 in the converted offcut line.
            File.WriteAllLines(settingsFile, new[]
            {
                "UpiSawPosition: 14", "ImportSawPath: " + Path.Combine(folder, "import"), "SawExportpath: " + Path.Combine(folder, "export"), "OriginalSawPath: " + Path.Combine(folder, "original")
            });
            // One part UPI1 and one offcut X1 of 800 by 500 in WHITE, with the pattern line naming
            // both as (1,X1).
            File.WriteAllLines(Path.Combine(folder, "import", "P59X.saw"), new[]
            {
                "BRD1,P59X", "BRD2,B1,2440,1220,0,0,18,WHITE,1,0", "PNL1,P59X", "PNL2,1,WHITE,600,400,2,0,0,0,0,0,0,0,0,UPI1",
                "XBRD2,X1,800,500,WHITE,0,0,1,0,0,18", "PTN2,1,,2,1,", "PTNR,(1,X1),"
            });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    var queues = client.ServiceProvider.GetRequiredService<ISawOffcutConvertsAppService>();
                    // Unstarted leaves the entry for the job to pick up when Start is clicked.
                    queues.CreateAsync(new SawOffcutConvertCreateDto { SawFileName = "P59X", ImportTime = DateTime.Now, ConvertStatus = ConvertStatus.Unstarted }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<ISawOffcutConvertLogsAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<SawOffcutConvertsView>(shell, "Optimization.SawOffcutConverts");
                        // Waits for the queue grid to show the entry, starts the job, waits for
                        // its one log record, then stops it.
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetSawOffcutConvertLogsInput())).Result.Items.Count == 1);
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                    });

                    var log = logs.GetListAsync(new GetSawOffcutConvertLogsInput()).GetAwaiter().GetResult().Items.Single();
                    Assert.Equal(("P59X", ConvertStatus.ConvertSuccess), (log.SawFileName, log.ConvertStatus));
                    Assert.Empty(queues.GetListAsync(new GetSawOffcutConvertsInput()).GetAwaiter().GetResult().Items);
                    // The file is read in the GB2312 code page because the converted part's name
                    // holds non-ASCII characters.
                    var converted = File.ReadAllLines(Path.Combine(folder, "export", "P59X.saw"), System.Text.Encoding.GetEncoding("gb2312"));
                    // The offcut becomes part 2 after part 1. Its line has a name built from the
                    // plan, quantity 1, size 800 by 500, WHITE, thickness 18, and X1 at field 14.
                    Assert.Equal(new[] { "PNL2,1,WHITE,600,400,2,0,0,0,0,0,0,0,0,UPI1", "PNL2,P59X-余料1,1,800,500,WHITE,18,0,0,0,0,1,0,0,X1" }, converted.Where(l => l.StartsWith("PNL2")));
                    // The pattern now names the new part number 2 where it named X1.
                    Assert.Contains("PTNR,(1,2),", converted);
                    // The input file is also kept in the original folder.
                    Assert.True(File.Exists(Path.Combine(folder, "original", "P59X.saw")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                // The settings file sits in the program folder, outside the temp folder, so it is
                // deleted separately.
                File.Delete(settingsFile);
            }
        });
    }
}
