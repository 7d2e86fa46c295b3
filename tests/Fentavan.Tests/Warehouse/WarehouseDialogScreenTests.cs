using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Warehouse;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder;
using Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder;
using Fentavan.iShare.Client.Forms.Warehouse.Stock;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.SplitOrder.OrderItemDetailUploadPics;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Warehouse.InBoundOrderDetails;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Warehouse.OrderRequirements;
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
        [Fact]
        public void The_purchase_inbound_order_screen_saves_the_defects_of_a_line_in_the_quality_test_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IInBoundOrdersAppService>().CreateAsync(new InBoundOrderCreateDto { InBoundOrderNo = "IN1", PONumber = "PO1" }).GetAwaiter().GetResult();
                var details = client.ServiceProvider.GetRequiredService<IInBoundOrderDetailsAppService>();
                details.CreateAsync(new InBoundOrderDetailCreateDto { InBoundOrderNo = "IN1", PONumber = "PO1", ItemCode = "B1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<PurchaseInBoundOrderView>(shell, "Warehouse.PurchaseInBoundOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var dialog = ProgramUnderTest.WhenShown(f => f is QualityTestDialog, f =>
                    {
                        ProgramUnderTest.PumpUntil(() => Rows(f, "gridControl_InBoundOrderDetail")?.Count == 1);
                        Field<BaseEdit>(f, "textEdit_Errorcnt").EditValue = 2m;
                        Field<BaseEdit>(f, "textEdit_ErrorMsg").EditValue = "Scratched";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        ProgramUnderTest.PumpUntil(() => details.GetInBoundOrderDetailsForInBoundOrderNoAsync("IN1").GetAwaiter().GetResult().Single().ErrorCnt == 2);
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnQualityTest").PerformClick();
                    dialog.Dispose();
                });

                Assert.Equal("Scratched", details.GetInBoundOrderDetailsForInBoundOrderNoAsync("IN1").GetAwaiter().GetResult().Single().ErrorMsg);
            }
        });

        [Fact]
        public void The_order_requirement_screen_shows_the_drawings_of_the_chosen_line() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            using (var splitOrder = ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IOrderRequirementsAppService>().CreateAsync(new OrderRequirementCreateDto { ItemCode = "B1", OrderId = "O1" }).GetAwaiter().GetResult();
                splitOrder.ServiceProvider.GetRequiredService<IOrderItemDetailUploadPicsAppService>().CreateOrderItemDetailUploadPicAsync(new CreateOrderItemDetailUploadPicsInput
                {
                    orderItemDetailUploadPicDtos = new List<OrderItemDetailUploadPicDto> { new OrderItemDetailUploadPicDto { OrderId = "O1", ItemCode = "B1", FileUploadId = Guid.NewGuid(), DrawPic = "door.pdf" } }
                }).GetAwaiter().GetResult();
                string[] shown = null;

                InShell(program, shell =>
                {
                    var screen = Open<OrderPurchaseRequestionOrderView>(shell, "Warehouse.OrderPurchaseRequestionOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var dialog = ProgramUnderTest.WhenShown(f => f is OrderRequestionOrderAttachmentDialog, f =>
                    {
                        shown = Field<Panel>(f, "panel1").Controls.OfType<GroupBox>().SelectMany(g => new[] { g.Text, g.Controls["linkFile_p1"]?.Text }).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnViewAttachment").PerformClick();
                    ProgramUnderTest.PumpUntil(() => shown != null);
                    dialog.Dispose();
                });

                Assert.Equal(new[] { "O1-B1-01", "door.pdf" }, shown);
            }
        });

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
                        ProgramUnderTest.PumpUntil(() => Field<LookUpEdit>(f, "WHCodeLookUpEdit").Properties.DataSource != null);
                        var model = (StockDetailViewModel)((StockDetailDialog)f).bindingSource_StockDetail.DataSource;
                        model.Batch = "L1";
                        model.InventoryNum = 5;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAddDetail").PerformClick();
                    ProgramUnderTest.PumpUntil(() => details.GetStockDetailsAsync(new GetStockDetailsInput()).GetAwaiter().GetResult().Count == 1);
                    dialog.Dispose();
                });

                var stock = client.ServiceProvider.GetRequiredService<IStockAppService>().GetListAsync(new GetStockInput()).GetAwaiter().GetResult().Items.Single();
                var added = details.GetStockDetailsAsync(new GetStockDetailsInput()).GetAwaiter().GetResult().Single();
                Assert.Equal(new object[] { "B1", "Oak board", stock.Id, "L1", 5m }, new object[] { added.ItemCode, added.ItemName, added.StockId, added.Batch, added.InventoryNum });
            }
        });
    }
}
