/*
 * Exercises ProductDetailDialog, which the tests resolve from the program's own ABP application,
 * read from LoginForm's private application field after sign-in. The first test stores three
 * material rows for product P1 through the SplitOrder client. It then sets the dialog's product
 * binding, waits on Reload while pumping messages, shows the dialog and reads its editors and
 * grid. The second test calls DealPath with one transfer and one part and checks the placeholder
 * substitution in the returned paths, without stored data. Both run on the GUI thread because the
 * dialog is a WinForms form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.SplitOrder.CatalogProductMaterialStatistics;
using Fentavan.SplitOrder.CatalogProductOrderFileTransfers;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// The catalogue product detail dialog, which no screen of the first commit opens: resolved from the program's own
    /// ABP application once signed in, given its product and loaded as a caller would, on the product's BOM rows the
    /// test stored through the module's app service.
    /// </summary>
    public class CatalogProductDetailDialogTests
    {
        // Hardware rows of the same part are shown as one row with their counts added; other rows as they are.
        [Fact]
        public void The_product_detail_dialog_shows_the_product_and_its_BOM_with_hardware_rows_merged() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var statistics = client.ServiceProvider.GetRequiredService<ICatalogProductMaterialStatisticsAppService>();
                // There is one 板件 row and two 五金 rows sharing the code HINGE, with counts 4 and 6.
                // The merge expected later gives HINGE 4 + 6 = 10 and leaves SIDE-L at 1.
                foreach (var (type, code, cnt) in new[] { ("板件", "SIDE-L", 1.0), ("五金", "HINGE", 4.0), ("五金", "HINGE", 6.0) })
                {
                    statistics.CreateAsync(new CatalogProductMaterialStatisticCreateDto { ProductCode = "P1", MaterialStatisticType = type, DetailCode = code, DetailName = code, Cnt = cnt }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    // The dialog must come from the program's application, not the test client, so
                    // it uses the services that the signed-in program holds; the private field is
                    // read by reflection.
                    var application = (IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login);
                    using (var dialog = application.ServiceProvider.GetRequiredService<ProductDetailDialog>())
                    {
                        // The binding source is set before loading so the header editors show this
                        // product; textEdit4 is where ProductSize appears.
                        dialog.bindingSource1.DataSource = new CatalogProductViewModel { ProductCode = "P1", ProductName = "Base cabinet", ProductSize = "720*600*560" };
                        // PumpUntil keeps the message loop running while the load runs, and
                        // GetResult then rethrows any exception the load ended with.
                        var loading = dialog.Reload("P1");
                        ProgramUnderTest.PumpUntil(() => loading.IsCompleted);
                        loading.GetAwaiter().GetResult();
                        dialog.Show(shell);
                        // DoEvents lets the newly shown form handle its pending messages before
                        // its editors are read.
                        Application.DoEvents();

                        Assert.Equal("P1", Field<TextEdit>(dialog, "txtProductCode").Text);
                        Assert.Equal("720*600*560", Field<TextEdit>(dialog, "textEdit4").Text);
                        // ToDictionary throws on a repeated DetailCode, so an unmerged pair of
                        // HINGE rows fails here before the comparison.
                        var rows = ((List<CatalogProductMaterialStatisticViewModel>)Field<GridControl>(dialog, "gridControl").DataSource).ToDictionary(r => r.DetailCode, r => r.Cnt);
                        Assert.Equal(new Dictionary<string, double> { ["SIDE-L"] = 1, ["HINGE"] = 10 }, rows);
                        dialog.Close();
                    }
                });
            }
        });

        // A file transfer's paths name each part's machine file by the order and barcode the templates' placeholders ask for.
        [Fact]
        public void The_machine_file_transfer_puts_the_part_order_and_barcode_into_its_source_and_target_paths() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var application = (IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login);
                    using (var dialog = application.ServiceProvider.GetRequiredService<ProductDetailDialog>())
                    {
                        // With OrderId A100 and Barcode A1001007, the source template becomes
                        // /mpr/A100/A1001007.mpr and the target becomes /cnc/A100/A1001007.
                        var transfer = new CatalogProductOrderFileTransferDto { SourcePath = "/mpr/{{OrderId}}/{{Barcode}}.mpr", TargetPath = "/cnc/{{OrderId}}/{{Barcode}}" };
                        var part = new CatalogProductOrderItemDetailDto { OrderId = "A100", Barcode = "A1001007" };
                        // DealPath takes the order id as well as the part list; the single part is
                        // expected to yield a single path.
                        var paths = dialog.DealPath(transfer, "A100", new List<CatalogProductOrderItemDetailDto> { part });
                        ProgramUnderTest.PumpUntil(() => paths.IsCompleted);

                        var path = Assert.Single(paths.GetAwaiter().GetResult());
                        Assert.Equal("/mpr/A100/A1001007.mpr", path.SourcePath);
                        // The result type spells this property Targetpath.
                        Assert.Equal("/cnc/A100/A1001007", path.Targetpath);
                    }
                });
            }
        });
    }
}
