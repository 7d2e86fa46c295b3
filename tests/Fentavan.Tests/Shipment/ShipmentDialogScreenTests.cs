using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder;
using Fentavan.SalesOrder;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// The SalesOrder area's dialogs that its list screens open on the chosen record: opened from the
    /// ribbon by the screen's menu key, on records the test stored through the module's app services.
    /// </summary>
    public class ShipmentDialogScreenTests
    {
        // Rejecting a sales order resets its quote that is in Exception back to Status.
        [Fact]
        public void The_sales_order_screen_rejects_the_chosen_order_and_resets_its_exception_quote() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SalesOrderClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<ISalesOrderAppService>().CreateAsync(new SalesOrderCreateDto { Compname = "North", Contact = "Lin" }).GetAwaiter().GetResult();
                var quotes = client.ServiceProvider.GetRequiredService<ISalesOrderQuotesAppService>();
                var quote = quotes.CreateAsync(new SalesOrderQuoteCreateDto { SalesOrderId = "SO1", ProcessingStatusType = ProcessingStatusType.Exception }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<SalesOrderView>(shell, "SalesOrder.SalesOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var dialog = ProgramUnderTest.WhenShown(f => f is SalesOrderMultiRejectDialog, f =>
                    {
                        Field<TextEdit>(f, "MessageTextEdit").EditValue = "Wrong size";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // The save closes the dialog when its calls are done; one it refuses is closed after a minute, so the test fails instead of waiting.
                        var refused = new Timer { Interval = 60000 };
                        refused.Tick += (s, e) => { refused.Dispose(); f.Close(); };
                        refused.Start();
                    });
                    Field<BarButtonItem>(screen, "btnReject").PerformClick();
                    dialog.Dispose();
                });

                Assert.Equal(ProcessingStatusType.Status, quotes.GetAsync(quote.Id).GetAwaiter().GetResult().ProcessingStatusType);
            }
        });
    }
}
