using System;
using System.Collections;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// The split-order screens as a user reaches them: signed in through the login form, opened from the main
    /// window's ribbon by their menu key, on data the test stored through the module's app service.
    /// </summary>
    public class SplitOrderScreenTests
    {
        private static IList Rows(object screen, string grid) => Field<GridControl>(screen, grid).DataSource as IList;

        [Fact]
        public void The_import_log_screen_lists_the_stored_logs_and_reloads_new_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var logs = client.ServiceProvider.GetRequiredService<IImportOrderLogAppService>();
                logs.CreateAsync(new ImportOrderLogCreateDto { OrderId = "SO-3001", ImportStartTime = DateTime.Now }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // The screen tells once that the key grants no licence (the stand-in server grants none); the user closes it.
                    var licence = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.Close());
                    var screen = Open<ImportOrderLogView>(shell, "SplitOrder.Basic.ImportOrderLogs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1);
                    // Off the window's thread: the call's continuation must not wait for the blocked message loop.
                    Task.Run(() => logs.CreateAsync(new ImportOrderLogCreateDto { OrderId = "SO-3002", ImportStartTime = DateTime.Now })).GetAwaiter().GetResult();
                    Field<BarButtonItem>(screen, "btnReload").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 2);
                    licence.Dispose();
                });
            }
        });
    }
}
