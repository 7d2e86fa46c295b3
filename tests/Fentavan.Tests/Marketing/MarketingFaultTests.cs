/*
 * Checks that saving a routing from the product detail dialog refreshes the dialog's material
 * grid. One 板件 row for product P1 with routing CUT is stored through the SplitOrder client. The
 * dialog is then resolved from the program's own application, loaded and shown. The server's row
 * is updated to CUT-EDGE before the routing dialog is answered. After the btnEditRouting click,
 * the grid must hold a new list whose single row carries CUT-EDGE.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs;
using Fentavan.SplitOrder.CatalogProductMaterialStatistics;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    public class MarketingFaultTests
    {
        // Saving a routing in the product detail dialog reloads the product's material list, which then shows the
        // routing the server now holds for its parts.
        [Fact]
        public void The_product_detail_dialog_reloads_its_materials_after_the_routing_is_saved() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var statistics = client.ServiceProvider.GetRequiredService<ICatalogProductMaterialStatisticsAppService>();
                // The created row is kept so that its Id can be used for the server-side update
                // made further down.
                var side = statistics.CreateAsync(new CatalogProductMaterialStatisticCreateDto { ProductCode = "P1", MaterialStatisticType = "板件", DetailCode = "SIDE-L", DetailName = "SIDE-L", Cnt = 1, Routing = "CUT" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var application = (IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login);
                    using (var dialog = application.ServiceProvider.GetRequiredService<ProductDetailDialog>())
                    {
                        // Only the product's code and name are bound, since this test reads the
                        // grid rather than the header.
                        dialog.bindingSource1.DataSource = new CatalogProductViewModel { ProductCode = "P1", ProductName = "Base cabinet" };
                        // Only completion of the load is awaited here, before the dialog is shown.
                        var loading = dialog.Reload("P1");
                        ProgramUnderTest.PumpUntil(() => loading.IsCompleted);
                        dialog.Show(shell);
                        Application.DoEvents();
                        // The first list object is kept so the reload can be detected by
                        // reference.
                        var before = Field<GridControl>(dialog, "gridControl").DataSource;

                        // The parts' routing as the server holds it once the routing below is saved.
                        statistics.UpdateAsync(side.Id, new CatalogProductMaterialStatisticUpdateDto { ProductCode = "P1", MaterialStatisticType = "板件", DetailCode = "SIDE-L", DetailName = "SIDE-L", Cnt = 1, Routing = "CUT-EDGE" }).GetAwaiter().GetResult();
                        // The routing dialog closes as its Save does once the server has taken the routing (the stand-in
                        // server keeps no parts by order to take it).
                        var routing = ProgramUnderTest.WhenShown(f => f is EditRoutingDialog, f =>
                        {
                            // The text matches the server update, and setting DialogResult to OK
                            // closes the modal dialog as its Save would.
                            Field<TextEdit>(f, "txtRouting").Text = "CUT-EDGE";
                            f.DialogResult = DialogResult.OK;
                        });
                        // The click opens EditRoutingDialog modally; the handler answers it, so
                        // the click returns only after that dialog has closed.
                        Field<SimpleButton>(dialog, "btnEditRouting").PerformClick();
                        routing.Dispose();

                        // Right after the click, before any pumping, the grid must already hold a
                        // different list object, which shows that a reload replaced it.
                        Assert.NotSame(before, Field<GridControl>(dialog, "gridControl").DataSource);
                        // The wait covers both grids, gridControl and gridControl1, so neither
                        // load is still running when the row is read.
                        ProgramUnderTest.PumpUntil(() => Field<GridControl>(dialog, "gridControl").DataSource != null && Field<GridControl>(dialog, "gridControl1").DataSource != null);
                        // Single expects the reloaded list to hold only the one stored row.
                        var row = Assert.Single((List<CatalogProductMaterialStatisticViewModel>)Field<GridControl>(dialog, "gridControl").DataSource);
                        Assert.Equal("CUT-EDGE", row.Routing);
                        dialog.Close();
                    }
                });
            }
        });
    }
}
