/*
 * Drives the customer screen inside the running program on the shared GUI thread. A client module
 * started against the program's server creates two customers and stores a layout for the
 * "SalesOrder.Customers" route. The test opens the screen, hides the Phone column, saves the
 * layout with the layout button, then deletes a customer so the grid reloads. The hidden column
 * must stay hidden after that reload.
 */
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.SalesOrder.Customers;
using Fentavan.SalesOrder.Customers;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Dictionary;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SalesOrder
{
    /// <summary>
    /// Joins the sales order and dictionary client modules, so one client resolves both the
    /// customer and the page configuration app services.
    /// </summary>
    [DependsOn(typeof(SalesOrderClientTestModule), typeof(DictionaryClientTestModule))]
    public class CustomerScreenClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The customer screen as a user reaches it: signed in, opened from the ribbon by its menu key, on customers
    /// and a grid layout the test stored through the module's app services.
    /// </summary>
    public class CustomerScreenTests
    {
        // A layout saved on the screen is the one its later reloads (here after a delete) keep, not the one it
        // opened with.
        [Fact]
        public void The_customer_screen_keeps_the_layout_it_saved_when_it_reloads_after_a_delete() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<CustomerScreenClientTestModule>(program.Server))
            {
                var customers = client.ServiceProvider.GetRequiredService<ICustomerAppService>();
                customers.CreateAsync(new CustomerCreateDto { CustomerCode = "C1", CustomerName = "North" }).GetAwaiter().GetResult();
                customers.CreateAsync(new CustomerCreateDto { CustomerCode = "C2", CustomerName = "South" }).GetAwaiter().GetResult();
                var pages = client.ServiceProvider.GetRequiredService<IPageConfigurationAppService>();
                pages.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "SalesOrder.Customers",
                    Config = "<Layout><Column FieldName=\"Phone\" Name=\"Tel\" VisibleIndex=\"2\" Width=\"75\" /></Layout>"
                }).GetAwaiter().GetResult();
                // Task.Run starts the call on a pool thread, so its continuations do not need the
                // GUI thread that .Result blocks while this is polled from the message loop; a
                // missing configuration gives null.
                string Saved() => Task.Run(() => pages.GetPageConfigAsync("SalesOrder.Customers")).Result?.Config;

                InShell(program, shell =>
                {
                    var screen = Open<CustomerView>(shell, "SalesOrder.Customers");
                    // Waits until the screen has loaded both customers before touching the grid.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "CustomerGridView")?.Count == 2);
                    var phone = Field<GridView>(screen, "gridView").Columns.ColumnByFieldName("Phone");
                    // A VisibleIndex of -1 hides the column; the wait below ends only once the
                    // saved layout records that.
                    phone.VisibleIndex = -1;
                    Field<BarButtonItem>(screen, "btnLayout").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Saved()?.Contains("VisibleIndex=\"-1\"") == true);

                    // Focuses the first row so that the delete acts on it.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    // A timer answers the delete confirmation box with Yes; it is disposed once
                    // the grid shows one row left.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "CustomerGridView")?.Count == 1);
                    yes.Dispose();

                    // After the reload, the column keeps the hidden state from the saved layout.
                    Assert.Equal(-1, phone.VisibleIndex);
                });
            }
        });
    }
}
