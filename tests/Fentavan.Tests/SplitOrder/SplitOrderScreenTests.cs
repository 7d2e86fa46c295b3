using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.iShare.Client.Forms.SplitOrder.ReportDesigns;
using Fentavan.SplitOrder.ReportDesigns;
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

        /// <summary>Answers Yes to every message box (the licence notice, a confirmation) until disposed.</summary>
        private static Timer AnswerYes()
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && ProgramUnderTest.IsMessageBox(f)).ToList())
                {
                    box.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            return timer;
        }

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

        [Fact]
        public void The_report_design_screen_lists_the_stored_report_group_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var designs = client.ServiceProvider.GetRequiredService<IReportDesignAppService>();
                designs.CreateAsync(new ReportDesignCreateDto { GroupName = "Order lists" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var yes = AnswerYes();
                    var screen = Open<ReportDesignView>(shell, "SplitOrder.ReportDesigns");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 0);
                    yes.Dispose();
                });

                Assert.Empty(designs.GetListAsync(new GetReportDesignsInput { MaxResultCount = 10 }).GetAwaiter().GetResult().Items);
            }
        });
    }
}
