/*
 * Runs five warehouse list screens end to end inside the shell that InShell gives. Each test
 * stores its records through a module client's app service and opens the screen with Open. It
 * waits for the screen's rows, then clicks a ribbon button that shows a dialog. A WhenShown
 * handler, registered before that click, works the dialog through its named fields and closes it
 * where the test needs that. The handler's registration is disposed only after the click's outcome
 * has been waited for. Results are read back from the same app services, either inside the handler
 * or after InShell returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Warehouse;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.CompositeMaterial;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder;
using Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder;
using Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder;
using Fentavan.iShare.Client.Forms.Warehouse.Stock;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.InBoundOrderDetails;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Warehouse.OrderRequirements;
using Fentavan.Warehouse.PaymentOrders;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Warehouse
{
    /// <summary>
    /// The warehouse dialogs that the list screens open from their ribbon for the focused row: the quality test of a
    /// purchase inbound order, the drawings of an order requirement, a new detail of a stock.
    /// </summary>
    public class WarehouseDialogScreenTests
    {
        /// <summary>
        /// Traces one line through the quality test. The order IN1 has a single detail B1, and the
        /// dialog must list exactly that detail. An error count of 2 with the message "Scratched"
        /// must then reach the server through Save.
        /// </summary>
        [Fact]
        public void The_purchase_inbound_order_screen_saves_the_defects_of_a_line_in_the_quality_test_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // The order and its detail share InBoundOrderNo IN1 and PONumber PO1, which ties
                // the detail to the order the screen lists. Each call is blocked on, so the data
                // exists before the shell opens.
                client.ServiceProvider.GetRequiredService<IInBoundOrdersAppService>().CreateAsync(new InBoundOrderCreateDto { InBoundOrderNo = "IN1", PONumber = "PO1" }).GetAwaiter().GetResult();
                var details = client.ServiceProvider.GetRequiredService<IInBoundOrderDetailsAppService>();
                details.CreateAsync(new InBoundOrderDetailCreateDto { InBoundOrderNo = "IN1", PONumber = "PO1", ItemCode = "B1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<PurchaseInBoundOrderView>(shell, "Warehouse.PurchaseInBoundOrders");
                    // The screen must list its one order before btnQualityTest is clicked, since
                    // the dialog works on a row the screen holds.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // The handler is registered before the click that shows QualityTestDialog, so
                    // it is in place when the form appears.
                    var dialog = ProgramUnderTest.WhenShown(f => f is QualityTestDialog, f =>
                    {
                        // Editing starts only once the dialog's detail grid lists IN1's single
                        // line.
                        ProgramUnderTest.PumpUntil(() => Rows(f, "gridControl_InBoundOrderDetail")?.Count == 1);
                        // The count is given as the decimal 2m. The server check below compares
                        // the stored ErrorCnt with 2.
                        Field<BaseEdit>(f, "textEdit_Errorcnt").EditValue = 2m;
                        Field<BaseEdit>(f, "textEdit_ErrorMsg").EditValue = "Scratched";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // Save's result is checked on the server, not in the dialog: the handler
                        // pumps until the stored detail reports ErrorCnt 2. Single fails if IN1
                        // ever holds more than one detail.
                        ProgramUnderTest.PumpUntil(() => details.GetInBoundOrderDetailsForInBoundOrderNoAsync("IN1").GetAwaiter().GetResult().Single().ErrorCnt == 2);
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnQualityTest").PerformClick();
                    dialog.Dispose();
                });

                // The count was already waited for inside the dialog. Here the message saved by
                // the same Save is asserted.
                Assert.Equal("Scratched", details.GetInBoundOrderDetailsForInBoundOrderNoAsync("IN1").GetAwaiter().GetResult().Single().ErrorMsg);
            }
        });

        /// <summary>
        /// Drawings belong to the SplitOrder module, so a second ModuleClient on the same server
        /// stores the upload record. The requirement screen's attachment dialog must then show that
        /// record for order O1 and item B1.
        /// </summary>
        [Fact]
        public void The_order_requirement_screen_shows_the_drawings_of_the_chosen_line() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            using (var splitOrder = ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IOrderRequirementsAppService>().CreateAsync(new OrderRequirementCreateDto { ItemCode = "B1", OrderId = "O1" }).GetAwaiter().GetResult();
                // The upload record matches the requirement on both OrderId O1 and ItemCode B1.
                // FileUploadId is a fresh Guid, and DrawPic door.pdf is the name the dialog's link
                // should read.
                splitOrder.ServiceProvider.GetRequiredService<IOrderItemDetailUploadPicsAppService>().CreateOrderItemDetailUploadPicAsync(new CreateOrderItemDetailUploadPicsInput
                {
                    orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto> { new OrderItemDetailUploadPicDto { OrderId = "O1", ItemCode = "B1", FileUploadId = Guid.NewGuid(), DrawPic = "door.pdf" } }
                }).GetAwaiter().GetResult();
                // Stays null until the dialog handler fills it, which is also what the pump after
                // the click waits on.
                string[] shown = null;

                InShell(program, shell =>
                {
                    var screen = Open<OrderPurchaseRequestionOrderView>(shell, "Warehouse.OrderPurchaseRequestionOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var dialog = ProgramUnderTest.WhenShown(f => f is OrderRequestionOrderAttachmentDialog, f =>
                    {
                        // Each group box on panel1 yields its title and the text of its
                        // linkFile_p1 link, or null where a group has no such link. One drawing
                        // therefore gives a two-element array.
                        shown = Field<Panel>(f, "panel1").Controls.OfType<GroupBox>().SelectMany(g => new[] { g.Text, g.Controls["linkFile_p1"]?.Text }).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnViewAttachment").PerformClick();
                    // The registration is disposed only once the handler has filled shown.
                    ProgramUnderTest.PumpUntil(() => shown != null);
                    dialog.Dispose();
                });

                // Expects one group whose title carries the order O1 and item B1, with its link
                // reading door.pdf.
                Assert.Equal(new[] { "O1-B1-01", "door.pdf" }, shown);
            }
        });

        /// <summary>
        /// Adds a stock detail from the stock screen. The detail must take its item and the stock's
        /// Id from the chosen stock, while its batch and quantity come from what the test sets in
        /// the dialog.
        /// </summary>
        [Fact]
        public void The_stock_screen_adds_a_detail_of_the_chosen_stock_in_the_stock_detail_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IStockAppService>().CreateAsync(new StockCreateDto { ItemCode = "B1", ItemName = "Oak board", InventoryNum = 10 }).GetAwaiter().GetResult();
                var details = client.ServiceProvider.GetRequiredService<IStockDetailsAppService>();

                InShell(program, shell =>
                {
                    var screen = Open<StockView>(shell, "Warehouse.Stocks");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var dialog = ProgramUnderTest.WhenShown(f => f is StockDetailDialog, f =>
                    {
                        // The model is edited only after the warehouse lookup has its DataSource.
                        ProgramUnderTest.PumpUntil(() => Field<LookUpEdit>(f, "WHCodeLookUpEdit").Properties.DataSource != null);
                        // Batch and InventoryNum are set on the view model behind
                        // bindingSource_StockDetail rather than typed into editors.
                        var model = (StockDetailViewModel)((StockDetailDialog)f).bindingSource_StockDetail.DataSource;
                        model.Batch = "L1";
                        model.InventoryNum = 5;
                        // The handler does not close the dialog. The pump after the click waits
                        // for the saved detail instead.
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    // Exactly one stored detail is the sign that Save went through, since none
                    // existed before.
                    ProgramUnderTest.PumpUntil(() => details.GetStockDetailsAsync(new GetStockDetailsInput()).GetAwaiter().GetResult().Count == 1);
                    dialog.Dispose();
                });

                // Reads back the single stock so its Id can be compared with the detail's StockId.
                var stock = client.ServiceProvider.GetRequiredService<IStockAppService>().GetListAsync(new GetStockInput()).GetAwaiter().GetResult().Items.Single();
                var added = details.GetStockDetailsAsync(new GetStockDetailsInput()).GetAwaiter().GetResult().Single();
                // Compared as boxed objects, so the quantity must be the decimal 5m: an int 5
                // would not equal a decimal InventoryNum. ItemCode and ItemName must match the
                // stock B1 "Oak board", and StockId must link the detail to it.
                Assert.Equal(new object[] { "B1", "Oak board", stock.Id, "L1", 5m }, new object[] { added.ItemCode, added.ItemName, added.StockId, added.Batch, added.InventoryNum });
            }
        });

        // The edit dialog shows the vouchers and invoices stored with the order (and sends them back on save).
        [Fact]
        public void The_payment_order_screen_shows_the_stored_attachments_of_the_chosen_order_in_its_edit_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // Both attachment fields are stored as JSON arrays of id and name, each id a new
                // Guid. The names voucher.pdf and invoice.pdf are what the dialog's links must
                // show.
                client.ServiceProvider.GetRequiredService<IPaymentOrdersAppService>().CreateAsync(new PaymentOrderCreateDto
                {
                    PaymentOrderNo = "SC1", SupplierCode = "S1", AmountOfmoney = 100, AmountPaid = 0,
                    InvoiceAttachment = "[{\"id\":\"" + Guid.NewGuid() + "\",\"name\":\"voucher.pdf\"}]",
                    Attachments = "[{\"id\":\"" + Guid.NewGuid() + "\",\"name\":\"invoice.pdf\"}]"
                }).GetAwaiter().GetResult();
                // Filled by the dialog handler; the pump after btnEdit waits for it to be
                // non-null.
                string[] shown = null;

                InShell(program, shell =>
                {
                    var screen = Open<PaymentOrderView>(shell, "Warehouse.PaymentOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Focusing row 0 picks SC1, the only order, before btnEdit is clicked.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    var dialog = ProgramUnderTest.WhenShown(f => f is PaymentOrderDialog, f =>
                    {
                        // The amount left to pay is the last field the dialog fills before the attachments.
                        ProgramUnderTest.PumpUntil(() => Equals(Field<BaseEdit>(f, "textEdit6").EditValue, 100m));
                        // For each group box on panel1, the first LinkLabel whose name starts with
                        // linkFile_ gives the file name. First throws if a group has no such link.
                        shown = Field<Panel>(f, "panel1").Controls.OfType<GroupBox>().Select(g => g.Controls.OfType<LinkLabel>().First(l => l.Name.StartsWith("linkFile_")).Text).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    ProgramUnderTest.PumpUntil(() => shown != null);
                    dialog.Dispose();
                });

                // Sorted before comparing, since only the set of names is checked and not the
                // order in which the dialog lays out its groups.
                Assert.Equal(new[] { "invoice.pdf", "voucher.pdf" }, shown.OrderBy(n => n));
            }
        });

        // Editing a composite material that has no parts yet lists the approved sub-materials to pick from.
        [Fact]
        public void The_composite_material_screen_lists_the_sub_materials_when_editing_a_composite_without_parts() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                var materials = client.ServiceProvider.GetRequiredService<IBaseMaterielAppService>();
                // C1 is a composite with no parts yet. The bind dialog is expected to offer
                // sub-materials for it.
                materials.CreateAsync(new BaseMaterielCreateDto { Code = "C1", Name = "Door set", BaseMaterielType = BaseMaterielType.CompositeMaterial }).GetAwaiter().GetResult();
                // B1 is flagged IsSubMaterial with status Status.已审核, the kind of material the
                // dialog should list.
                materials.CreateAsync(new BaseMaterielCreateDto { Code = "B1", Name = "Hinge", IsSubMaterial = true, status = Status.已审核 }).GetAwaiter().GetResult();
                string[] listed = null;

                InShell(program, shell =>
                {
                    var screen = Open<CompositeMaterialView>(shell, "Warehouse.CompositeMaterials");
                    // Both materials show on the screen, so C1's row has to be found rather than
                    // assumed.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // FindIndex gives C1's position among the listed view models, and that
                    // position is used as the grid's focused row handle.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<BaseMaterielViewModel>().ToList().FindIndex(m => m.Code == "C1");
                    var dialog = ProgramUnderTest.WhenShown(f => f is BindCompositeMaterialDialog, f =>
                    {
                        // The sub-material grid is read as soon as it has a row list at all; its
                        // count is not waited for.
                        ProgramUnderTest.PumpUntil(() => Rows(f, "gridControl_BaseMateriel") != null);
                        listed = Rows(f, "gridControl_BaseMateriel").Cast<BaseMaterielViewModel>().Select(m => m.Code).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    ProgramUnderTest.PumpUntil(() => listed != null);
                    dialog.Dispose();
                });

                // Only B1 is offered. The composite C1, although listed on the screen, must not
                // appear as a choice for itself.
                Assert.Equal(new[] { "B1" }, listed);
            }
        });
    }
}
