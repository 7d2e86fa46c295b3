using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// The strip fill queue (virtual storage and strip fill) on ordinary settings and files as a user reaches it:
    /// signed in, opened from the ribbon by its menu key, on a task the test stored.
    /// </summary>
    public class StripFillFaultTests
    {
        // The queue's settings name its saw read and output folders, but the virtual storage settings
        // (Contents/ElneLio.yml) are not filled in: the manual run of a virtual storage task stores it as failed for
        // those settings and goes no further with the step.
        [Fact]
        public void The_strip_fill_queue_stops_the_virtual_storage_step_when_its_settings_are_missing() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "stripfill51-" + Guid.NewGuid().ToString("N"));
            var settingsFile = Path.Combine(folder, "TSVirtualStorageStripFill.yml");
            // The screen reads its settings file (Contents/TSVirtualStorageStripFill.yml) once, when its type is first
            // used: the test gives it the one written here as the program reads it at start, and the earlier one back
            // afterwards.
            var settings = typeof(TSVirtualStorageStripFillView).GetField("_yaml", BindingFlags.NonPublic | BindingFlags.Static);
            var earlier = settings.GetValue(null);
            Directory.CreateDirectory(Path.Combine(folder, "read"));
            Directory.CreateDirectory(Path.Combine(folder, "out"));
            File.WriteAllLines(settingsFile, new[] { "SawReadPath: " + Path.Combine(folder, "read"), "SawOutputPath: " + Path.Combine(folder, "out") });
            File.WriteAllLines(Path.Combine(folder, "read", "R51.saw"), new[] { "BRD1,R51", "BRD2,B1,2440,1220,0,0,18,WHITE,1,0" });
            try
            {
                settings.SetValue(null, Activator.CreateInstance(settings.FieldType, settingsFile));
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    var tasks = client.ServiceProvider.GetRequiredService<ITSVirtualStorageStripFillTasksAppService>();
                    tasks.CreateAsync(new TSVirtualStorageStripFillTaskCreateDto { BatchNo = "B51", Runs = "R51.saw", OptimizationType = "001", CreatedTime = DateTime.Now }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<TSVirtualStorageStripFillView>(shell, "Optimization.VirtualStorgeStackAndStripFillQueue");
                        ProgramUnderTest.PumpUntil(() => Rows(screen, "dg_optimize")?.Count == 1);
                        Field<GridView>(screen, "dg_optimize_view").FocusedRowHandle = 0;
                        Field<BarButtonItem>(screen, "btnOptimize").PerformClick();
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => tasks.GetListAsync(new GetTSVirtualStorageStripFillTasksInput())).Result.Items.Single().OptimizeStatus == OptimizeStatus.OptimizeFailure);
                    });

                    var task = tasks.GetListAsync(new GetTSVirtualStorageStripFillTasksInput()).GetAwaiter().GetResult().Items.Single();
                    Assert.Equal("【虚拟料仓】：配置不正确！", task.ErrorMsg);
                    Assert.False(task.IsVirtualStorage);
                }
            }
            finally
            {
                settings.SetValue(null, earlier);
                Directory.Delete(folder, true);
            }
        });
    }
}
