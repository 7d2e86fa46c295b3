/*
 * Checks two SalesOrder list screens and the quote detail dialog as a user drives them on the GUI
 * thread. Records are stored through a module client's app services, the screen is opened from the
 * ribbon by menu key, and messages are pumped until the grid shows the expected rows. Each
 * deleting case is one function that both stores a named record and lists the names left, so the
 * same row gives the setup and the final check. Modal boxes and dialogs are answered by handlers
 * registered before the click that opens them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels;
using Fentavan.iShare.Client.Forms.SalesOrder.OrderType;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder;
using Fentavan.SalesOrder;
using Fentavan.SalesOrder.OrderTypes;
using Fentavan.SalesOrder.SalesOrderQuoteDetails;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// The SalesOrder area's order type and sales order lists, opened from the ribbon by their menu keys,
    /// on records the test stored through the module's app service.
    /// </summary>
    public class ShipmentMoreScreenTests
    {

        /// <summary>
        /// The view type comes from the row at run time, so the Warehouse tests' non-public generic
        /// Open is closed over it and invoked.
        /// </summary>
        private static object OpenFromRibbon(Fentavan.iShare.Client.Shell shell, Type screenType, string menuKey) =>
            typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .MakeGenericMethod(screenType).Invoke(null, new object[] { shell, menuKey });

        /// <summary>
        /// Each function stores one record under the given name unless the name is null, then
        /// returns the names of all records now listed. Called with null, it only lists.
        /// </summary>
        public static IEnumerable<object[]> DeletingScreens()
        {
            yield return new object[] { "SalesOrder.OrderTypes", typeof(OrderTypeView), (Func<IServiceProvider, string, IEnumerable<string>>)((services, name) =>
            {
                var orderTypes = services.GetRequiredService<IOrderTypeAppService>();
                if (name != null)
                {
                    orderTypes.CreateAsync(new OrderTypeCreateDto { OrderTypeName = name, WorkflowDesignType = 1 }).GetAwaiter().GetResult();
                }
                // List items wrap the entity, so the name is read through OrderType.
                return orderTypes.GetListAsync(new GetOrderTypesInput()).GetAwaiter().GetResult().Items.Select(o => o.OrderType.OrderTypeName);
            }) };
            // The design solution check opens the sales order list.
            yield return new object[] { "SalesOrder.DesignSolutionCheck", typeof(SalesOrderView), (Func<IServiceProvider, string, IEnumerable<string>>)((services, name) =>
            {
                var orders = services.GetRequiredService<ISalesOrderAppService>();
                if (name != null)
                {
                    // The name goes into Compname, which is what the list below reads back.
                    orders.CreateAsync(new SalesOrderCreateDto { Compname = name, Contact = "Lin" }).GetAwaiter().GetResult();
                }
                return orders.GetListAsync(new GetSalesOrdersInput()).GetAwaiter().GetResult().Items.Select(o => o.SalesOrder.Compname);
            }) };
        }

        // The screen lists the two stored records and deletes the focused one once the user confirms.
        [Theory]
        [MemberData(nameof(DeletingScreens))]
        public void A_sales_order_list_deletes_the_chosen_one_of_the_two_stored_records(string menuKey, Type screenType, Func<IServiceProvider, string, IEnumerable<string>> storeOrList) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SalesOrderClientTestModule>(program.Server))
            {
                // Two calls store First and Second; their returned lists are not used.
                storeOrList(client.ServiceProvider, "First");
                storeOrList(client.ServiceProvider, "Second");

                InShell(program, shell =>
                {
                    var screen = OpenFromRibbon(shell, screenType, menuKey);
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Focuses the second row. The assertion below expects First to remain, so the
                    // test counts on the grid showing Second at handle 1.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // Null stores nothing and returns the names the server still lists.
                Assert.Equal(new[] { "First" }, storeOrList(client.ServiceProvider, null));
            }
        });
            // The quote details (menu key SalesOrder.SalesOrderQuoteDetails) are the dialog that the quote screen's
        // view button opens on the chosen order: the lines of that order's quotes, not of the others.
        [Fact]
        public void The_quote_screen_shows_the_chosen_orders_quote_lines_in_its_detail_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SalesOrderClientTestModule>(program.Server))
            {
                var quotes = client.ServiceProvider.GetRequiredService<ISalesOrderQuotesAppService>();
                var details = client.ServiceProvider.GetRequiredService<ISalesOrderQuoteDetailsAppService>();
                // Two orders each get a quote with two lines, so the dialog can show whether it
                // keeps to the chosen order.
                foreach (var order in new[] { "SO1", "SO2" })
                {
                    var quote = quotes.CreateAsync(new SalesOrderQuoteCreateDto { SalesOrderId = order, ProcessingStatusType = ProcessingStatusType.Processing }).GetAwaiter().GetResult();
                    // Lines attach to the quote through the Id the create returned.
                    details.CreateAsync(new SalesOrderQuoteDetailCreateDto { SalesOrderQuoteId = quote.Id, Name = order + " door" }).GetAwaiter().GetResult();
                    details.CreateAsync(new SalesOrderQuoteDetailCreateDto { SalesOrderQuoteId = quote.Id, Name = order + " panel" }).GetAwaiter().GetResult();
                }
                // Set by the dialog handler and null until the dialog has shown.
                string[] lines = null;

                InShell(program, shell =>
                {
                    var screen = Open<SalesOrderQuoteView>(shell, "SalesOrder.SalesOrderQuotes");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Focuses the SO2 quote by its index in the grid's rows, so the test does not
                    // rely on the order the screen lists them in.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<SalesOrderQuoteViewModel>().ToList().FindIndex(q => q.SalesOrderId == "SO2");
                    var dialog = ProgramUnderTest.WhenShown(f => f is SalesOrderQuoteDetailDialog, f =>
                    {
                        // Reads the dialog's grid rows, sorted for a stable compare, and closes
                        // the dialog so the click that opened it can return.
                        lines = Rows(f).Cast<SalesOrderQuoteDetailStandardViewModel>().Select(d => d.Name).OrderBy(n => n).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "barLook").PerformClick();
                    ProgramUnderTest.PumpUntil(() => lines != null);
                    dialog.Dispose();
                });

                // Only the two lines of SO2's quote show; any SO1 line would break the equality.
                Assert.Equal(new[] { "SO2 door", "SO2 panel" }, lines);
            }
        });
    }
}
