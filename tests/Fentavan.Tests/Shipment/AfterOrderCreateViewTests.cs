using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Fentavan.iShare.Client.Forms.Shipment;
using Fentavan.SalesOrder.OrderTypes;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// The after-sales order screen (AfterSales.AfterOrderCreate), opened from the ribbon by its menu key, with the
    /// remedy order dialog (SupplementDialogLight) that its generate action opens on the focused order.
    /// </summary>
    public class AfterOrderCreateViewTests
    {
        // The remedy order is created, and the after-sales order updated, with the delivery date picked in the
        // dialog's delivery date box and the second delivery date picked in its own box.
        [Fact]
        public void The_generated_remedy_order_takes_the_delivery_date_picked_beside_the_second_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ShipmentListClientTestModule>(program.Server))
            {
                var afterSalesOrders = client.ServiceProvider.GetRequiredService<IAfterSalesOrdersAppService>();
                var order = afterSalesOrders.CreateAsync(new AfterSalesOrderCreateDto { AfterSalesOrderNo = "AS1", SalesOrderId = "SO1", Handler = "admin", IsEnabled = true, OrderSource = OrderSource.AssemblyToAsDrawing }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IOrderTypeAppService>().CreateAsync(new OrderTypeCreateDto { OrderTypeName = "Remedy", IsRemedyOrder = true }).GetAwaiter().GetResult();
                var delivery = DateTime.Today.AddDays(10);
                var second = DateTime.Today.AddDays(20);
                var messages = new List<string>();

                InShell(program, shell =>
                {
                    var screen = Open<AfterOrderCreateView>(shell, "AfterSales.AfterOrderCreate");
                    var tree = Field<TreeList>(screen, "treeList1");
                    ProgramUnderTest.PumpUntil(() => tree.Nodes.Count == 1);
                    // The user clicks the order in the tree.
                    tree.FocusedNode = tree.Nodes[0];
                    var closer = ProgramUnderTest.CloseMessageBoxes(messages);
                    var dialog = ProgramUnderTest.WhenShown(f => f is SupplementDialogLight, f =>
                    {
                        Field<ComboBoxEdit>(f, "cbOrderType").EditValue = "Remedy";
                        Field<DateEdit>(f, "DeliveryDateDateEdit").EditValue = delivery;
                        Field<DateEdit>(f, "SecondDeliveryDateDateEdit").EditValue = second;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAfterOrderGenerate").PerformClick();
                    // The update of the after-sales order is the submit's last stored step: it is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => afterSalesOrders.GetAsync(order.Id).GetAwaiter().GetResult().SecondDeliveryDate?.Date == second);
                    dialog.Dispose();
                    closer.Dispose();
                });

                Assert.Equal(delivery, afterSalesOrders.GetAsync(order.Id).GetAwaiter().GetResult().DeliveryDate?.Date);
                var remedyOrder = client.ServiceProvider.GetRequiredService<ISalesOrderAppService>().GetAllListAsync(new GetSalesOrdersInput()).GetAwaiter().GetResult().Items.Single().SalesOrder;
                Assert.Equal((delivery, second, "Remedy"), (remedyOrder.DeliveryDate?.Date, remedyOrder.SecondDeliveryDate?.Date, remedyOrder.OrderTypeName));
            }
        });
    }
}
