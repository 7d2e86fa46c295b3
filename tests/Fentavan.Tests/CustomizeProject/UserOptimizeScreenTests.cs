using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Optimization;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.Shell;
using Fentavan.Utility.Net;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.CustomizeProject
{
    /// <summary>
    /// The customised project's user optimisation screens as a user reaches them from the ribbon: the optimisation
    /// queue whose Start runs CustomizeOptimizeJob, and the optimisation results of the batches.
    /// </summary>
    public class UserOptimizeScreenTests
    {
        /// <summary>The batches' service creates from ProductionBatchCreateDto, which has no modification time: the test stores the batch as a create would.</summary>
        private interface IStore
        {
            Task<object> CreateAsync(object input);
        }

        // The result screen lists the stored batch; its boards tab shows the boards of the batch's optimisation file.
        [Fact]
        public void The_user_optimisation_result_screen_shows_the_boards_of_the_listed_batch() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var scheduling = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            using (var optimization = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                // A batch the optimisation process job has closed (optimisation complete): its SQL stamped the modification time, which the list shows.
                new ClientProxyBase<IProductionBatchAppService>(scheduling.ServiceProvider).RequestAsync(typeof(IStore).GetMethod(nameof(IStore.CreateAsync)),
                    new object[] { new ProductionBatchDto { PlanNo = "P62C", FileName = "F62C", LastModificationTime = DateTime.Now, BatchStatus = Fentavan.ProductionScheduling.ProductionSolutions.BatchStatus.Reject } }, typeof(object)).GetAwaiter().GetResult();
                optimization.ServiceProvider.GetRequiredService<ICSVOptimizeBoardsAppService>().CreateAsync(new CSVOptimizeBoardCreateDto { PlanNo = "F62C", BoardsMaterialCode = "W18" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<UserOptimizResultView>(shell, "CustomizeProject.UserOptimizResult");
                    ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl3").DataSource as DataTable)?.Rows.Count == 1);
                    var tabs = Field<XtraTabControl>(screen, "xtraTabControl1");
                    ProgramUnderTest.PumpUntil(() => tabs.SelectedTabPage?.Tag != null);
                    tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.TooltipTitle == "OptimizeBoards");
                    ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl_optBoard").DataSource as System.Collections.IList)?.Count == 1);
                    var batch = ((DataTable)Field<GridControl>(screen, "gridControl3").DataSource).Rows.Cast<DataRow>().Single();
                    Assert.Equal(("P62C", "F62C"), ((string)batch["PlanNo"], (string)batch["FileName"]));
                    Assert.Equal("W18", ((CSVOptimizeBoardDto)(Field<GridControl>(screen, "gridControl_optBoard").DataSource as System.Collections.IList)[0]).BoardsMaterialCode);
                });
            }
        });

        // Start schedules CustomizeOptimizeJob: it takes the pending entry and runs it up to the optimiser's
        // configuration under the setting's user folder (no optimiser is installed here), so the entry is failed with
        // the user folder's message.
        [Fact]
        public void The_user_optimisation_start_runs_the_pending_entry_through_the_customised_optimisation_job() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "useroptimize62c-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                using (var program = new ProgramUnderTest())
                using (var scheduling = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
                using (var optimization = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    scheduling.ServiceProvider.GetRequiredService<IOptimizeSettingAppService>().CreateAsync(new OptimizeSettingCreateDto { IpAddress = IPScanner.GetIpAddress(), OptimizePath = folder, UserNamePath = folder, SawPath = folder }).GetAwaiter().GetResult();
                    var queues = optimization.ServiceProvider.GetRequiredService<ICSVOptimizeQueuesAppService>();
                    var entry = queues.CreateAsync(new CSVOptimizeQueueCreateDto { PlanNo = "P62C", IpAddress = IPScanner.GetIpAddress(), OptimizeStatus = OptimizeStatus.NotOptimize }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<UserOptimizeView>(shell, "CustomizeProject.UserOptimize");
                        ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl1").DataSource as System.Collections.IEnumerable)?.Cast<object>().Count() == 1
                            && Field<OptimizeSettingDto>(screen, "_optimizeSettingDto") != null);
                        Field<BarButtonItem>(screen, "btnStartOptimize").PerformClick();
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => queues.GetAsync(entry.Id)).Result.UpdateStatus != null);
                        // The screen's list refresh runs on its own thread until the screen ends it; it ends here before Stop.
                        screen._runningOptimizeQueueStatus = false;
                        ProgramUnderTest.PumpUntil(() => !screen._queueThread.IsAlive);
                        Field<BarButtonItem>(screen, "barStopOptimize").PerformClick();
                    });

                    var failed = queues.GetAsync(entry.Id).GetAwaiter().GetResult();
                    Assert.Equal((OptimizeStatus.OptimizeFailure, "优化失败", "CustomizeProject::Permission:CRUserNamePathError"), (failed.OptimizeStatus, failed.UpdateStatus, failed.ExceptionMsg));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });
    }
}
