/*
 * Opens three scheduling screens in the shell on data stored through a
 * StandardOrderClientTestModule client, then checks what they bind and which message a button
 * raises. Each test starts its own ProgramUnderTest and client, stores records with blocking
 * CreateAsync calls, opens the screen by its ribbon menu key inside InShell and waits with
 * PumpUntil for the bound list. Message boxes are caught by a WhenShown handler registered before
 * the click. The handler records the text with MessageOf and closes the box, and it is disposed
 * after the wait.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.ViewModel;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool;
using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.ViewModel;
using Fentavan.StandardOrder.EngineerOrders;
using Fentavan.StandardOrder.WorkflowDesigners;
using Fentavan.StandardOrder.StandardProductionBatches;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.StandardOrder
{
    /// <summary>
    /// The standard-order screens as a user reaches them: signed in, opened from the main window's ribbon by
    /// their menu key, on records the test stored through the module's app services.
    /// </summary>
    public class StandardOrderScreenTests
    {

        [Fact]
        public void The_batch_screen_lists_the_stored_batch_and_releases_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var batches = client.ServiceProvider.GetRequiredService<IStandardProductionBatchesAppService>();
                // The batch is stored with IsRelease false, so the release below starts from an
                // unreleased batch.
                batches.CreateAsync(new StandardProductionBatchCreateDto { PlanNo = "P-0001", IsRelease = false }).GetAwaiter().GetResult();
                string message = null;

                InShell(program, shell =>
                {
                    var screen = Open<StandardProductionBatcheView>(shell, "StandardOrder.StandardProductionBatches");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    Assert.Equal("P-0001", Rows(screen).Cast<StandardProductionBatchViewModel>().Single().PlanNo);
                    // Row 0, the only batch, is focused before the click so the release has a row
                    // to act on.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    // Registered before the click because the message box appears while the click
                    // runs. The handler keeps the text and closes the box so pumping can go on.
                    var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    Field<BarButtonItem>(screen, "btnBatchRelease").PerformClick();
                    ProgramUnderTest.PumpUntil(() => message != null);
                    shown.Dispose();
                });

                // The release succeeded (a failure shows the server's error instead); the texts are not in the
                // first commit, so the message shows its key.
                Assert.StartsWith("StandardOrder::ProductionBatchReleaseSuccess", message);
            }
        });

        // Scheduling plans an order's item details; an order the server holds none for is refused with
        // the message and nothing is scheduled.
        [Fact]
        public void The_order_pool_lists_the_orders_waiting_to_be_planned_and_refuses_to_schedule_one_without_item_details() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var orders = client.ServiceProvider.GetRequiredService<IEngineerOrdersAppService>();
                // Status Checked and a delivery date 30 days ahead make this the order the pool
                // lists. No item details are stored for it, which is what the scheduling refusal
                // below relies on.
                orders.CreateAsync(new EngineerOrderCreateDto { OrderId = "EO-0001", Status = ImportEngineerOrderStatus.Checked, DeliveryDate = DateTime.Now.AddDays(30) }).GetAwaiter().GetResult();
                string message = null;

                InShell(program, shell =>
                {
                    var screen = Open<EngineerOrderPoolView>(shell, "StandardOrder.OrderPools");
                    // The pool's grid is read through its own field, gridControl_EngineerOrder,
                    // and the wait ends when it binds exactly the one stored order.
                    ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl_EngineerOrder").DataSource as IList)?.Count == 1);
                    Field<GridView>(screen, "gridView_EngineerOrder").FocusedRowHandle = 0;
                    var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    Field<BarButtonItem>(screen, "btnScheduling").PerformClick();
                    ProgramUnderTest.PumpUntil(() => message != null);
                    shown.Dispose();
                });

                // Assert.Equal rather than StartsWith: the message must be exactly this key with
                // nothing added.
                Assert.Equal("StandardOrder::NoFindOrderItemDetails", message);
            }
        });

        [Fact]
        public void The_capacity_design_screen_offers_the_stored_designs() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var designs = client.ServiceProvider.GetRequiredService<IWorkflowDesignersAppService>();
                // One active design with a minimal diagram XML is stored, so exactly one entry is
                // expected in the look-up.
                designs.CreateAsync(new WorkflowDesignerCreateDto { Name = "Panel line", IsActive = true, WorkflowXml = "<Diagram />" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProductionCapacityDesignView>(shell, "StandardOrder.SchedulingManagement.ProductionCapacity");
                    // The designs are offered through the lookDesignList repository item, not a
                    // grid, so its DataSource is polled until it holds the one design.
                    var list = Field<RepositoryItemLookUpEdit>(screen, "lookDesignList");
                    ProgramUnderTest.PumpUntil(() => (list.DataSource as IList)?.Count == 1);
                    Assert.Equal("Panel line", ((IList)list.DataSource).Cast<WorkflowDesignerViewModel>().Single().Name);
                });
            }
        });
    }
}
