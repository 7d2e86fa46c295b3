using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill;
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
    /// its menu key, on a task the test stored.
    /// </summary>
    public class StripFillQueueScreenTests
    {
        // The queue lists the stored task; its manual run takes the focused one. Its job first asks for the task
        // being optimised: none is (the stored task waits), so it runs the focused task, which it stores as
        // optimising and then, as the program folder holds no queue settings (Contents/TSVirtualStorageStripFill.yml:
        // the saw read and output folders), as failed for its settings (配置不正确！); had it taken a task that is
        // not being optimised for one, it would have stored it as timed out (优化工单超时).
        [Fact]
        public void The_strip_fill_queue_lists_its_task_and_its_manual_run_runs_the_focused_one_as_none_is_being_optimised() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var tasks = client.ServiceProvider.GetRequiredService<ITSVirtualStorageStripFillTasksAppService>();
                tasks.CreateAsync(new TSVirtualStorageStripFillTaskCreateDto { BatchNo = "B61", Runs = "R61.saw", OptimizationType = "100", CreatedTime = DateTime.Now }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<TSVirtualStorageStripFillView>(shell, "Optimization.VirtualStorgeStackAndStripFillQueue");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "dg_optimize")?.Count == 1);
                    Field<GridView>(screen, "dg_optimize_view").FocusedRowHandle = 0;
                    Field<BarButtonItem>(screen, "btnOptimize").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Task.Run(() => tasks.GetListAsync(new GetTSVirtualStorageStripFillTasksInput())).Result.Items.Single().OptimizeStatus == OptimizeStatus.OptimizeFailure);
                });

                Assert.Equal("配置不正确！", tasks.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()).GetAwaiter().GetResult().Items.Single().ErrorMsg);
            }
        });
    }
}
