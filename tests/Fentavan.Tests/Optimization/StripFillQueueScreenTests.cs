using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The strip fill queue (virtual storage and strip fill) as a user reaches it: signed in, opened from the ribbon by
    /// its menu key, on a queued saw file of the test's own.
    /// </summary>
    public class StripFillQueueScreenTests
    {
        private static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;

        // The queue lists the stored task; its manual run takes the focused one: the strip fill screen queues its
        // saw file (with the parts list beside it) as a fill plan and the fill job writes it up to the fill
        // console, which is not in the first commit, so the step fails there: the task is stored as failed with
        // the strip fill's message, its file goes on to the output folder, and the failed fill is logged.
        [Fact]
        public void The_strip_fill_queue_lists_its_task_and_runs_the_strip_fill_of_the_focused_one_up_to_the_fill_console() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "strip61-" + Guid.NewGuid().ToString("N"));
            var queueSettings = Path.Combine(ProgramFolder, "Contents", "TSVirtualStorageStripFill.yml");
            var fillSettings = Path.Combine(ProgramFolder, "Contents", "OffcutWorkpiecePack.yml");
            var consoleFolder = Path.Combine(ProgramFolder, "Fentavan.DataCutritePartner");
            Directory.CreateDirectory(Path.Combine(folder, "read"));
            Directory.CreateDirectory(Path.Combine(folder, "base"));
            Directory.CreateDirectory(Path.GetDirectoryName(queueSettings));
            File.WriteAllLines(queueSettings, new[] { "SawReadPath: " + Path.Combine(folder, "read"), "SawOutputPath: " + Path.Combine(folder, "out") });
            File.WriteAllLines(fillSettings, new[]
            {
                "UpxPath: " + folder, "ImportParameter: fill", "UpiCsvPosition: 6", "UpiSawPosition: 1", "OrderIdPositionText: 7",
                "IsCboardPositionText: 8", "PRIORITYPositionText: 9", "baseFilePath: " + Path.Combine(folder, "base"), "FillSawSavePath: " + Path.Combine(folder, "filled")
            });
            File.WriteAllText(Path.Combine(folder, "fill.upx"), string.Join("\r\n", "IMPORT", "IMPPNCODE,1", "IMPMATERIAL,2", "IMPLENGTH,3", "IMPWIDTH,4", "IMPQTY,5"));
            File.WriteAllLines(Path.Combine(folder, "read", "R61.saw"), new[] { "BRD1,R61", "BRD2,WHITE,2440,1220,0,0,18,WHITE,1,0,0", "PNL2,1,WHITE,600,400,2,0,0,0,0,0,0,0,0,UPI1", "PTN2,1,,2,1,", "PTNR,(1),", "INFO4,2" });
            File.WriteAllLines(Path.Combine(folder, "read", "R61.csv"), new[] { "S1,WHITE,2400,60,4,UPIS1,O1,0,1" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    client.ServiceProvider.GetRequiredService<IOptimizationSettingsAppService>().UpdateFillOptimizationSettingsAsync(new FillOptimizationSettingsDto { ImportFileSeparator = ";", TimeoutSetting = "0", MinLengthOfStrip = 300 }).GetAwaiter().GetResult();
                    var tasks = client.ServiceProvider.GetRequiredService<ITSVirtualStorageStripFillTasksAppService>();
                    tasks.CreateAsync(new TSVirtualStorageStripFillTaskCreateDto { BatchNo = "B61", Runs = "R61.saw", OptimizationType = "100", CreatedTime = DateTime.Now }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<IFillOptimizationLogsAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<TSVirtualStorageStripFillView>(shell, "Optimization.VirtualStorgeStackAndStripFillQueue");
                        ProgramUnderTest.PumpUntil(() => Rows(screen, "dg_optimize")?.Count == 1);
                        Field<GridView>(screen, "dg_optimize_view").FocusedRowHandle = 0;
                        Field<BarButtonItem>(screen, "btnOptimize").PerformClick();
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => tasks.GetListAsync(new GetTSVirtualStorageStripFillTasksInput())).Result.Items.Single().OptimizeStatus == OptimizeStatus.OptimizeFailure);
                    });

                    var task = tasks.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()).GetAwaiter().GetResult().Items.Single();
                    Assert.StartsWith("【窄条填充】：", task.ErrorMsg);
                    Assert.Equal(("R61", OptimizeState.OptimizeFailed), logs.GetListAsync(new GetFillOptimizationLogsInput()).GetAwaiter().GetResult().Items.Select(l => (l.PlanNo, l.OptimizeState)).Single());
                    Assert.Contains("PTN2,1,,2,1,", File.ReadAllLines(Path.Combine(folder, "base", "R61.saw")));
                    Assert.True(File.Exists(Path.Combine(folder, "out", "R61.saw")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(queueSettings);
                File.Delete(fillSettings);
                if (Directory.Exists(consoleFolder))
                {
                    Directory.Delete(consoleFolder, true);
                }
            }
        });
    }
}
