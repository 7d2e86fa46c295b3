using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using PackageModel = Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels.PackageModel;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;
using PackageScanView = Fentavan.iShare.Client.Forms.Package.PackageScan.PackageScan;

namespace Fentavan.Tests.Package
{
    [DependsOn(typeof(PackageClientTestModule), typeof(ProductionSchedulingClientTestModule))]
    public class PackageScanClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The packing scan stations, opened from the ribbon by their menu key at a packing machine that
    /// the package settings stored on the stand-in server name; a code is scanned as a scanner gives
    /// it: typed into the scan box and ended with Enter.
    /// </summary>
    public class PackageScanScreenTests
    {
        /// <summary>Stores the packing machine and the package settings that name it and a work group.</summary>
        private static void StoreStation(IServiceProvider services)
        {
            var machine = services.GetRequiredService<IMachineAppService>().CreateAsync(new MachineCreateDto { MDCode = "PA1", MDName = "Packing" }).GetAwaiter().GetResult();
            services.GetRequiredService<IPackageSettingAppService>().UpdateAsync(new PackageSettingDto { PAMachine = machine.Id.ToString(), WorkGroupCode = Guid.NewGuid().ToString() }).GetAwaiter().GetResult();
        }

        /// <summary>Types the text into the box and presses Enter, as a scanner does.</summary>
        private static void Scan(TextEdit box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>Scans the code and returns the OK/NG result the station flashes with its message line at that moment.</summary>
        private static (bool? Passed, string Message) ScanAndWait(object screen, string box, string code)
        {
            bool? passed = null;
            string message = null;
            var result = ProgramUnderTest.WhenShown(f => f is Warning, f =>
            {
                passed = ((Warning)f).result;
                message = Field<SimpleLabelItem>(screen, "MsgLable").Text;
                f.Close();
            });
            Scan(Field<TextEdit>(screen, box), code);
            ProgramUnderTest.PumpUntil(() => passed != null);
            result.Dispose();
            return (passed, message);
        }

        // The package scan station signs its operator in as it opens; a code that is no part, package or
        // order of the server's gives its not-a-code message; an order's code lists the order's open package
        // (its code still holds the open-package mark) and passes.
        [Fact]
        public void The_package_scan_station_refuses_an_unknown_code_and_lists_the_scanned_orders_open_package() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageScanClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider);
                InShell(program, shell =>
                {
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "ann";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<PackageScanView>(shell, "Package.PAScan");
                    ProgramUnderTest.PumpUntil(() => Field<SimpleLabelItem>(screen, "SignPersonnelData").Text == "ann");
                    signIn.Dispose();

                    Assert.Equal((false, "Package::OMSClient:NotCode"), ScanAndWait(screen, "ScanValue", "X-404"));
                    client.ServiceProvider.GetRequiredService<IPackageAppService>().CreateAsync(new PackageCreateDto { OrderId = "O1", PackageCode = "B00001" }).GetAwaiter().GetResult();
                    var (passed, _) = ScanAndWait(screen, "ScanValue", "O1");
                    Assert.True(passed);
                    var listed = (IEnumerable)Field<GridControl>(screen, "PackageParentGird").DataSource;
                    Assert.Equal("B00001", listed.Cast<PackageModel>().Single().PackageCode);
                    // Closing the station on logout asks first, then signs the operator out.
                    ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                });
            }
        });

        // The packing sorting station signs its operator in as it opens; a code that matches nothing gives its
        // not-a-code message; an order's code lists the order's pallet and passes.
        [Fact]
        public void The_packing_sorting_station_refuses_an_unknown_code_and_lists_the_scanned_orders_pallet() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageScanClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider);
                InShell(program, shell =>
                {
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "bob";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<PackagingSorting>(shell, "Package.PackagingSorting");
                    ProgramUnderTest.PumpUntil(() => Field<SimpleLabelItem>(screen, "SignPersonnelData").Text == "bob");
                    signIn.Dispose();

                    Assert.Equal((false, "Package::OMSClient:NotCode"), ScanAndWait(screen, "ScanValue", "X-404"));
                    client.ServiceProvider.GetRequiredService<IPackageAppService>().CreateAsync(new PackageCreateDto { OrderId = "O1", PackageCode = "T1", LevelType = PackageType.托盘 }).GetAwaiter().GetResult();
                    var (passed, _) = ScanAndWait(screen, "ScanValue", "O1");
                    Assert.True(passed);
                    var listed = (IEnumerable)Field<GridControl>(screen, "PackageParentGird").DataSource;
                    Assert.Equal("T1", listed.Cast<PackageModel>().Single().PackageCode);
                });
            }
        });

        // The automatic-optimisation packaging scan, which needs no operator: a code that matches nothing
        // gives its not-a-code message with the code; an order's code then lists the order's stored
        // package among the packed ones and tells that the order is packed (none of its packages is open).
        [Fact]
        public void The_optimisation_packaging_scan_refuses_an_unknown_code_and_lists_the_scanned_orders_packed_package() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageScanClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider);
                InShell(program, shell =>
                {
                    var screen = Open<ScanForAutoOptimizationPackagingView>(shell, "Package.ScanForAutoOptimizationPackaging");
                    Assert.Equal((false, "Package::OMSClient:NotCodeX-404"), ScanAndWait(screen, "txtUpi", "X-404"));
                    client.ServiceProvider.GetRequiredService<IPackageAppService>().CreateAsync(new PackageCreateDto { OrderId = "O1", PackageCode = "PK-1" }).GetAwaiter().GetResult();
                    var (passed, message) = ScanAndWait(screen, "txtUpi", "O1");
                    Assert.False(passed);
                    Assert.Equal("Package::OrderIsSuccesfully", message);
                    var listed = (IEnumerable)Field<GridControl>(screen, "gridControl1").DataSource;
                    Assert.Equal("PK-1", listed.Cast<PackageViewModel>().Single().PackageCode);
                });
            }
        });
    }
}
