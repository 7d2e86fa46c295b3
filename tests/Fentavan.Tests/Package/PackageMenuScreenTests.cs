/*
 * Checks three Package screens opened by menu key inside the signed-in shell. The warehouse query
 * groups stored inbound records by order and tray. The tray inbound screen refuses an empty tray
 * code and then lists a tray's packages. The pre-allocated storage location screen refuses an
 * empty package code, then lists the scanned code and clears its box. StorePackages writes inbound
 * records through the module's app service before the shell opens, and MessageOfEmptyScan captures
 * the message box that a button shows on an empty scan.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Package;
using Fentavan.iShare.Client.Forms.Package.Packages;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using PreAllocatedPackage = Fentavan.iShare.Client.Forms.Package.PackagingPreAllocatedStorageLocation.ViewModels.PackageViewModel;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The package warehouse query, tray inbound and pre-allocated storage location screens, opened from the ribbon by
    /// their menu key, on the package inbound records the test stored through the Package module's service.
    /// </summary>
    public class PackageMenuScreenTests
    {
        /// <summary>
        /// Creates each record in turn and waits for each one, so all of them exist before the
        /// screen opens; the service is returned so callers can query it further.
        /// </summary>
        private static IPackageInOutBoundsAppService StorePackages(IServiceProvider services, params PackageInOutBoundCreateDto[] packages)
        {
            var inOutBounds = services.GetRequiredService<IPackageInOutBoundsAppService>();
            foreach (var package in packages)
            {
                inOutBounds.CreateAsync(package).GetAwaiter().GetResult();
            }
            return inOutBounds;
        }

        /// <summary>Clicks the button with the scan box empty and returns the message it shows.</summary>
        private static string MessageOfEmptyScan(Action click)
        {
            string message = null;
            // Hook set before the click so that a box shown while the click is being handled is
            // recorded and closed instead of blocking the thread.
            var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
            click();
            ProgramUnderTest.PumpUntil(() => message != null);
            shown.Dispose();
            // The wait ends only once a message appears, so this helper suits only clicks that are
            // expected to show one.
            return message;
        }

        // One row per order and tray, with its package count and last inbound time.
        [Fact]
        public void The_package_warehouse_query_lists_the_stored_packages_by_order_and_tray() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                // O1 on tray T1 has two packages and O2 on T2 has one, so the query should show
                // two rows, not three.
                StorePackages(client.ServiceProvider,
                    new PackageInOutBoundCreateDto { SalesOrderId = "SO1", OrderId = "O1", TrayCode = "T1", PackageCode = "PK1", IsInBound = true, InBoundDateTime = new DateTime(2026, 3, 2, 8, 0, 0) },
                    new PackageInOutBoundCreateDto { SalesOrderId = "SO1", OrderId = "O1", TrayCode = "T1", PackageCode = "PK2", IsInBound = true, InBoundDateTime = new DateTime(2026, 3, 2, 9, 0, 0) },
                    new PackageInOutBoundCreateDto { SalesOrderId = "SO2", OrderId = "O2", TrayCode = "T2", PackageCode = "PK3", IsInBound = true, InBoundDateTime = new DateTime(2026, 3, 3, 8, 0, 0) });

                InShell(program, shell =>
                {
                    var screen = Open<PackageWarehouseQueryView>(shell, "Package.Basic.PackageWarehouseQuerys");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // O1's time is the later of its two records' inbound times, showing that a row
                    // keeps the last inbound time; its count is 2 for its two packages.
                    Assert.Equal(new[] { ("O1", "T1", 2, (DateTime?)new DateTime(2026, 3, 2, 9, 0, 0)), ("O2", "T2", 1, new DateTime(2026, 3, 3, 8, 0, 0)) },
                        Rows(screen).Cast<PackageWarehouseQueryViewModel>().Select(r => (r.OrderId, r.TrayCode, r.PackageOty, r.InBoundDateTime)).OrderBy(r => r.OrderId));
                });
            }
        });

        /// <summary>
        /// The tray inbound button is clicked with the code box empty and must show the not-null
        /// message; after that, querying T1 lists both of its stored packages.
        /// </summary>
        [Fact]
        public void The_tray_inbound_screen_asks_for_a_tray_code_and_lists_the_scanned_trays_packages() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                StorePackages(client.ServiceProvider,
                    new PackageInOutBoundCreateDto { OrderId = "O1", TrayCode = "T1", PackageCode = "PK1" },
                    new PackageInOutBoundCreateDto { OrderId = "O1", TrayCode = "T1", PackageCode = "PK2" });

                InShell(program, shell =>
                {
                    var screen = Open<TrayInBoundView>(shell, "Package.TrayInBound");
                    // The tray code box is still empty at this click, which is what triggers the
                    // message.
                    Assert.Equal("Package::TrayCodeNotNull", MessageOfEmptyScan(() => Field<BarButtonItem>(screen, "btnTrayInBound").PerformClick()));
                    Field<TextEdit>(screen, "txtTrayCode").Text = "T1";
                    // The listing comes from btnQuery; btnTrayInBound was used only for the
                    // empty-code check.
                    Field<SimpleButton>(screen, "btnQuery").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Assert.Equal(new[] { "PK1", "PK2" }, Rows(screen).Cast<PackageInOutBoundViewModel>().Select(r => r.PackageCode).OrderBy(c => c));
                });
            }
        });

        /// <summary>
        /// No records are stored here: the row that is listed comes from the scanned code alone.
        /// </summary>
        [Fact]
        public void The_pre_allocated_storage_location_screen_asks_for_a_package_code_and_lists_the_scanned_package() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var screen = Open<PackagingPreAllocatedStorageLocationView>(shell, "Package.PackagingPreAllocatedStorageLocations");
                    var scan = Field<BarButtonItem>(screen, "btnScan");
                    // The scan button is used only once it has become visible, which happens
                    // during the screen's setup.
                    ProgramUnderTest.PumpUntil(() => scan.Visibility == BarItemVisibility.Always);
                    Assert.Equal("Package::PackageCodeNotNull", MessageOfEmptyScan(() => scan.PerformClick()));
                    Field<TextEdit>(screen, "txtPackageCode").Text = "PK1";
                    scan.PerformClick();
                    // Exactly one row is listed for the single code scanned.
                    ProgramUnderTest.PumpUntil(() => Rows(screen).Count == 1);
                    Assert.Equal("PK1", Rows(screen).Cast<PreAllocatedPackage>().Single().PackageCode);
                    // The box is emptied after a successful scan, ready for the next code.
                    Assert.Equal("", Field<TextEdit>(screen, "txtPackageCode").Text);
                });
            }
        });
    }
}
