using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.WorkShop
{
    /// <summary>
    /// The work order track's order synchronisation, as a user reaches it: the screen opened from the ribbon by its
    /// menu key, on work order details the test stored on the stand-in server.
    /// </summary>
    public class WorkOrderTrackSynchronizationScreenTests
    {
        // OrderSynchronization opens the first commit's SynchronizationOrderDialog on the chosen row's order; its Save
        // sends the order's state through the order service (SynchronizationOrderAsync), reports the update, and the
        // track is listed again.
        [Fact]
        public void OrderSynchronization_synchronises_the_chosen_rows_order_and_the_track_is_listed_again() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                var details = client.ServiceProvider.GetRequiredService<IWorkOrderDetailAppService>();
                foreach (var order in new[] { "SO-1", "SO-2" })
                {
                    details.CreateAsync(new WorkOrderDetailCreateDto { Wono = "W-" + order, OrderId = order, Status = (WorkOrderDetailStatus)WonoStatus.Current }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    var screen = Open<WorkOrderTrackView>(shell, "WorkShop.WorkOrderTrack");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var listed = Rows(screen);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = listed.Cast<WorkOrderTrackViewModel>().ToList().FindIndex(r => r.OrderId == "SO-2");
                    string shownOrder = null, message = null;
                    var reported = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    var dialog = ProgramUnderTest.WhenShown(f => f is SynchronizationOrderDialog, f =>
                    {
                        shownOrder = Field<TextEdit>(f, "OrderIdTextEdit").Text;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnOrderSynchronization").PerformClick();
                    ProgramUnderTest.PumpUntil(() => message != null && Rows(screen) != listed);
                    dialog.Dispose();
                    reported.Dispose();
                    Assert.Equal(("SO-2", "ProductionScheduling::UpdateSucess"), (shownOrder, message));
                    Assert.Equal(2, Rows(screen).Count);
                });
            }
        });
    }
}
