/*
 * Stores a package PK-1 with one detail UPI-1 through the client's app services, opens the packing
 * screen from the shell by its menu key, scans the part and checks the header labels, the detail
 * grid and the five package dialogs. The scan is typed as upi-1 against a stored UPI-1, so the
 * test also covers a scan whose case differs from the stored code.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Forms.Package.StandardOrderPackageScan;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.CatalogProductPackages;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The standard product packing screen, opened from the ribbon: a scanned part shows its package, without the
    /// package's 3D view under Mono, which has no WPF.
    /// </summary>
    public class StandardProductPackageScreenTests
    {
        [Fact]
        public void A_scanned_part_shows_its_package_its_layer_picture_and_the_package_dialogs() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // The box sizes 2440, 1220 and 50 are what LabSpecifications is later expected to
                // end with, joined by asterisks as 2440*1220*50.
                var package = client.ServiceProvider.GetRequiredService<ICatalogProductPackagesAppService>()
                    .CreateAsync(new CatalogProductPackageCreateDto { PackageCode = "PK-1", BoxLength = 2440, BoxWidth = 1220, BoxHeight = 50 }).GetAwaiter().GetResult();
                // The detail points at the package through package.Id, so it can only be created
                // after the package; its UPI is the code the scan names.
                client.ServiceProvider.GetRequiredService<ICatalogProductPackageDetailsAppService>()
                    .CreateAsync(new CatalogProductPackageDetailCreateDto { Upi = "UPI-1", PackageId = package.Id, Sequence = 1, Shelf = 1, Length = 800, Width = 600, Thk = 18 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StandardProductPackageView>(shell, "Package.StandardProductPackage");
                    Field<TextEdit>(screen, "ScanValue").Text = "upi-1";
                    // The click starts the lookup; the test then pumps messages instead of
                    // asserting at once, because the labels, grid and dialogs fill in later.
                    Field<SimpleButton>(screen, "Scan").PerformClick();
                    // The last dialog is made before its drawing is asked of the server, and shown after.
                    ProgramUnderTest.PumpUntil(() => screen._showPackageViewDialog5?.Visible == true);
                    // The array is built only after the pump, so that every dialog field has had
                    // the chance to be set.
                    var dialogs = new XtraForm[] { screen._showPackageViewDialog1, screen._showPackageViewDialog2, screen._showPackageViewDialog3, screen._showPackageViewDialog4, screen._showPackageViewDialog5 };
                    try
                    {
                        Assert.EndsWith(": PK-1", Field<SimpleLabelItem>(screen, "LabPackageCode").Text);
                        Assert.EndsWith(": 2440*1220*50", Field<SimpleLabelItem>(screen, "LabSpecifications").Text);
                        // One row in gridControl2 matches the single detail stored for the
                        // package.
                        Assert.Single(Rows(screen, "gridControl2"));
                        Assert.All(dialogs, d => Assert.True(d.Visible));
                    }
                    finally
                    {
                        // Closing in finally keeps the dialogs from outliving the test when an
                        // assertion fails; a field that was never set stays null and is skipped.
                        foreach (var dialog in dialogs.Where(d => d != null))
                            dialog.Close();
                    }
                });
            }
        });
    }
}
