/*
 * Drives the catalogue abnormal screen in the running program on the GUI thread. Handlers for the
 * UPI prompt and for CatalogAbnormalDialog are registered before Scan is clicked, so each form is
 * filled in and confirmed from inside that click. The test then pumps messages until the grid
 * lists one row and compares its description with the text the dialog displayed. Finally it reads
 * the record back through a separate SplitOrder client to check the stored fault and replacement
 * count.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals;
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using Fentavan.SplitOrder.CatalogAbnormals;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// The catalogue abnormal screen's Scan: a part's UPI is asked for, the server's record of the part shown in the
    /// first commit's CatalogAbnormalDialog, and the fault and count given there stored and listed.
    /// </summary>
    public class CatalogAbnormalScanScreenTests
    {
        [Fact]
        public void The_catalogue_abnormal_screen_lists_the_fault_reported_for_a_scanned_part() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // The fault is captured as the lookup's display text rather than the enum value,
                // because Description is compared with that text both on screen and in the stored
                // record.
                string fault = null;

                InShell(program, shell =>
                {
                    var screen = Open<CatalogAbnormalView>(shell, "Catalog.CatalogAbnormals");
                    // Waiting for the first load means the later count of one is measured on a
                    // loaded grid.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    // The prompt is recognised as a plain XtraForm holding a TextBox; the handler
                    // must exist before the Scan click because the prompt is shown inside it.
                    var upi = ProgramUnderTest.WhenShown(f => f.GetType() == typeof(XtraForm) && f.Controls.OfType<TextBox>().Any(), f =>
                    {
                        f.Controls.OfType<TextBox>().Single().Text = "U100";
                        ((Button)f.AcceptButton).PerformClick();
                    });
                    var dialog = ProgramUnderTest.WhenShown(f => f is CatalogAbnormalDialog, f =>
                    {
                        // The value is set on the NumericUpDown inside the SpinEdit; the 2 is the
                        // ReplacementCnt expected in the stored record.
                        Field<SpinEdit>(f, "ReplacementCntTextEdit").Controls.OfType<NumericUpDown>().Single().Value = 2;
                        Field<LookUpEdit>(f, "DescriptionTextEdit").EditValue = AbnormalPartType.AbnormalPartType2;
                        fault = Field<LookUpEdit>(f, "DescriptionTextEdit").Text;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnScan").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    Assert.Equal(fault, ((CatalogAbnormalDto)Rows(screen)[0]).Description);
                    // Both registrations are disposed once the row is listed.
                    upi.Dispose();
                    dialog.Dispose();
                });

                // Single expects the scan to have stored exactly one record.
                var stored = client.ServiceProvider.GetRequiredService<ICatalogAbnormalsAppService>().GetListAsync(new GetCatalogAbnormalsInput()).GetAwaiter().GetResult().Items.Single();
                // This guard matters because an empty fault on both sides would let the tuple
                // comparison pass without showing anything.
                Assert.False(string.IsNullOrEmpty(fault));
                Assert.Equal((fault, (int?)2), (stored.Description, stored.ReplacementCnt));
            }
        });
    }
}
