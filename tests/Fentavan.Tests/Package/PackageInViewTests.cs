/*
 * Drives the package inbound screen through its scan box and confirm button against a server the
 * test starts. It checks the message for an unknown package, that a known package's order is
 * listed and booked at a storehouse, that a failed confirm turns the wait cursor off, and that
 * scanning a listed package again and then a bin code books it. Each test stores a storehouse
 * through the Warehouse client and packages with their statistics through the Package client, then
 * opens the screen by its menu key inside the shell. Message boxes are caught by a WhenShown hook
 * that records their text and closes them, so nothing blocks the GUI thread. A booking is
 * recognised by a second package record with no package code for order O1.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Package.Packages;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using System.Collections;
using DevExpress.XtraGrid;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Packages;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.Warehouse;
using Fentavan.Warehouse.Storehouse;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Http.Client;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The package inbound screen (Package.Basic.InStorages), opened from the ribbon by its menu key; a code is
    /// scanned as a scanner gives it: typed into the scan box and ended with Enter, searched as a package code.
    /// </summary>
    public class PackageInViewTests
    {
        /// <summary>Types the code into the scan box, presses Enter and returns the message the screen shows.</summary>
        private static string Scan(PackageInView screen, string code)
        {
            // Stays null until the hook below fills it, so the wait further down ends only once a
            // message box has appeared.
            string message = null;
            // Registered before the key press so that a box raised while the key is being handled
            // is still caught; closing it lets the pump carry on.
            var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
            var box = Field<TextEdit>(screen, "txtOrderNum");
            box.Text = code;
            // Control.OnKeyPress is protected, so it is invoked by reflection on the TextEdit; a
            // carriage return in KeyPressEventArgs raises the box's KeyPress event as a scanner's
            // Enter would, with no real keyboard or focus needed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            ProgramUnderTest.PumpUntil(() => message != null);
            // Removes the hook so that later message boxes in the same test are not closed by this
            // handler.
            shown.Dispose();
            return message;
        }

        /// <summary>Types the code into the scan box and presses Enter.</summary>
        private static void Enter(PackageInView screen, string code)
        {
            // Unlike Scan, this sets no message hook and does not wait: the caller pumps for
            // whatever outcome it expects after the Enter.
            var box = Field<TextEdit>(screen, "txtOrderNum");
            box.Text = code;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        // A package code that matches nothing gives the screen's not-found message. A stored package's code is
        // asked of the server's inbound scan (GetPackageInBoundScanAsync), which answers each package with its
        // order's package statistics: the order is listed with the sales order its statistics name, its packages
        // below it; confirmed at a storage location, the order's booking (CreateInBoundAsync) is stored.
        [Fact]
        public void The_package_inbound_screen_refuses_an_unknown_package_and_books_a_stored_ones_order_at_a_location() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Both module clients connect to the program's own server: the Package client stores
            // the packages and statistics, and the Warehouse client stores the storehouse the
            // confirm books into.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            using (var warehouse = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // An enabled finished-goods storehouse with code B1, stored before the screen
                // opens so that its storehouse lookup can offer it; the lookup is later set to
                // this code.
                warehouse.ServiceProvider.GetRequiredService<IStorehouseAppService>().CreateAsync(new StorehouseCreateDto { Code = "B1", Name = "Finished goods", ProductType = ProductType.FinishedProduct, StorageType = StorageType.Cargogrid, IsEnable = true }).GetAwaiter().GetResult();
                InShell(program, shell =>
                {
                    var screen = Open<PackageInView>(shell, "Package.Basic.InStorages");
                    // Waiting for the lookup's data source is the sign used here that the screen
                    // has finished loading before anything is scanned.
                    ProgramUnderTest.PumpUntil(() => Field<SearchLookUpEdit>(screen, "lookUpStorehouseName").Properties.DataSource != null);
                    // Sets the search mode that the class summary names; with this value a scanned
                    // code is looked up as a package code.
                    Field<CheckedComboBoxEdit>(screen, "OrderCheckedComboBoxEdit").EditValue = "包装号";

                    // No package is stored yet, so PK-404 cannot match; the expected text is the
                    // not-found key exactly as the box shows it.
                    Assert.Equal("Package::PackageInOutBound:PackageInOutBoundNotFound", Scan(screen, "PK-404"));
                    // The package is stored only after the screen is open, so the next scan has to
                    // find it on the server rather than in anything loaded when the screen opened.
                    client.ServiceProvider.GetRequiredService<IPackageAppService>().CreateAsync(new PackageCreateDto { OrderId = "O1", ParentOrderId = "O1", PackageCode = "PK-1", SequenceNo = 1, LevelType = PackageType.Direct }).GetAwaiter().GetResult();
                    // One package in total matches the single package PK-1; SO1 is the sales order
                    // that the listed order row is expected to carry.
                    client.ServiceProvider.GetRequiredService<IPackageStatisticssAppService>().CreateAsync(new PackageStatisticsCreateDto { OrderId = "O1", SalesOrderId = "SO1", TotalPackageQty = 1 }).GetAwaiter().GetResult();
                    // The found package is scanned inline rather than through Scan, because a
                    // successful scan shows no message box and Scan would wait for one.
                    var box = Field<TextEdit>(screen, "txtOrderNum");
                    box.Text = "PK-1";
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                    // gridControl1 holds the order rows; its data source is replaced
                    // asynchronously, so the cast to IList is null-guarded until it is set.
                    ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl1").DataSource as IList)?.Count > 0);
                    var order = (PackageStaticsExtenViewModel)((IList)Field<GridControl>(screen, "gridControl1").DataSource)[0];
                    Assert.Equal(("O1", "SO1"), (order.OrderId, order.SalesOrderId));
                    // gridControl4 lists the order's packages; it is waited for so that the
                    // confirm has packages to book.
                    ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl4").DataSource as IList)?.Count > 0);
                    Field<SearchLookUpEdit>(screen, "lookUpStorehouseName").EditValue = "B1";
                    string refused = null;
                    // Hook set before the click so that any refusal shown by the confirm is
                    // recorded instead of blocking the thread.
                    var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refused = ProgramUnderTest.MessageOf(f); f.Close(); });
                    Field<SimpleButton>(screen, "btnConfirm").PerformClick();
                    var packages = client.ServiceProvider.GetRequiredService<IPackageAppService>();
                    // Either outcome ends the wait: a message means a refusal, and a total of two
                    // means the booking added a record beside PK-1.
                    ProgramUnderTest.PumpUntil(() => refused != null || packages.GetListAsync(new GetPackagesInput()).GetAwaiter().GetResult().TotalCount == 2);
                    shown.Dispose();
                    Assert.Null(refused);
                    // The new record has a null package code, which tells it apart from PK-1 and
                    // identifies it as the order's booking.
                    Assert.Contains(packages.GetListAsync(new GetPackagesInput()).GetAwaiter().GetResult().Items, p => p.PackageCode == null && p.OrderId == "O1");
                });
            }
        });

        // A server that stops answering before the booking (its inbound settings are loaded first) gives the failure's
        // message, and the screen is released for the next try.
        [Fact]
        public void A_confirm_whose_settings_cannot_be_loaded_shows_the_failure_and_releases_the_screen() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            using (var warehouse = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                warehouse.ServiceProvider.GetRequiredService<IStorehouseAppService>().CreateAsync(new StorehouseCreateDto { Code = "B1", Name = "Finished goods", ProductType = ProductType.FinishedProduct, StorageType = StorageType.Cargogrid, IsEnable = true }).GetAwaiter().GetResult();
                // Unlike the first test, the package and statistics are stored before the screen
                // opens, since this test is only about the confirm.
                client.ServiceProvider.GetRequiredService<IPackageAppService>().CreateAsync(new PackageCreateDto { OrderId = "O1", ParentOrderId = "O1", PackageCode = "PK-1", SequenceNo = 1, LevelType = PackageType.Direct }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IPackageStatisticssAppService>().CreateAsync(new PackageStatisticsCreateDto { OrderId = "O1", SalesOrderId = "SO1", TotalPackageQty = 1 }).GetAwaiter().GetResult();
                InShell(program, shell =>
                {
                    var screen = Open<PackageInView>(shell, "Package.Basic.InStorages");
                    ProgramUnderTest.PumpUntil(() => Field<SearchLookUpEdit>(screen, "lookUpStorehouseName").Properties.DataSource != null);
                    Field<CheckedComboBoxEdit>(screen, "OrderCheckedComboBoxEdit").EditValue = "包装号";
                    Enter(screen, "PK-1");
                    // Waits for the package rows and for the wait cursor to go off, so the scan's
                    // work is finished before the storehouse is chosen and the address is swapped.
                    ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl4").DataSource as IList)?.Count > 0 && !screen.UseWaitCursor);
                    Field<SearchLookUpEdit>(screen, "lookUpStorehouseName").EditValue = "B1";
                    // The package service's address is one where nothing listens, until the failure is shown.
                    var remoteServices = Field<IAbpApplicationWithInternalServiceProvider>(program.Login, "application").ServiceProvider
                        .GetRequiredService<IOptionsMonitor<AbpRemoteServiceOptions>>().CurrentValue.RemoteServices;
                    // Changed only after the scan has completed, so the scan still reaches the
                    // real server and only the confirm's calls go to this address.
                    remoteServices["Package"] = new RemoteServiceConfiguration { BaseUrl = "http://127.0.0.1:1/" };
                    string message = null;
                    var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    // The finally removes the override and the hook whether or not a message
                    // arrives, so neither outlives this test's wait.
                    try
                    {
                        Field<SimpleButton>(screen, "btnConfirm").PerformClick();
                        ProgramUnderTest.PumpUntil(() => message != null);
                    }
                    finally
                    {
                        shown.Dispose();
                        remoteServices.Remove("Package");
                    }
                    // After the failure the wait cursor must be off again; this is what releasing
                    // the screen for the next try is checked by.
                    Assert.False(screen.UseWaitCursor);
                });
            }
        });

        // In sales order inbound mode (the setting's default), a listed package scanned again is marked scanned, and a
        // bin code scanned next books it there: the order's booking (CreateInBoundAsync) is stored.
        [Fact]
        public void A_package_scanned_again_is_booked_at_the_bin_code_scanned_next() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            using (var warehouse = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // B1 serves here both as the storehouse and as the bin code scanned at the end.
                warehouse.ServiceProvider.GetRequiredService<IStorehouseAppService>().CreateAsync(new StorehouseCreateDto { Code = "B1", Name = "Finished goods", ProductType = ProductType.FinishedProduct, StorageType = StorageType.Cargogrid, IsEnable = true }).GetAwaiter().GetResult();
                var packages = client.ServiceProvider.GetRequiredService<IPackageAppService>();
                packages.CreateAsync(new PackageCreateDto { OrderId = "O1", ParentOrderId = "O1", PackageCode = "PK-1", SequenceNo = 1, LevelType = PackageType.Direct }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IPackageStatisticssAppService>().CreateAsync(new PackageStatisticsCreateDto { OrderId = "O1", SalesOrderId = "SO1", TotalPackageQty = 1 }).GetAwaiter().GetResult();
                InShell(program, shell =>
                {
                    var screen = Open<PackageInView>(shell, "Package.Basic.InStorages");
                    ProgramUnderTest.PumpUntil(() => Field<SearchLookUpEdit>(screen, "lookUpStorehouseName").Properties.DataSource != null);
                    // Sets the same search mode as the other tests, so the first Enter is treated
                    // as a package code.
                    Field<CheckedComboBoxEdit>(screen, "OrderCheckedComboBoxEdit").EditValue = "包装号";
                    var box = Field<TextEdit>(screen, "txtOrderNum");
                    // A local function, because the grid's data source can be replaced after each
                    // scan and has to be read fresh each time.
                    IList Listed() => Field<GridControl>(screen, "gridControl4").DataSource as IList;

                    Enter(screen, "PK-1");
                    // Waiting for the box to be enabled as well as for rows keeps the second Enter
                    // from arriving while the first is still being handled.
                    ProgramUnderTest.PumpUntil(() => Listed()?.Count > 0 && box.Enabled);
                    Enter(screen, "PK-1");
                    // Scanning the already listed code marks it: IsScanInBound becomes 1 on the
                    // first row, which is PK-1 as it is the only package.
                    ProgramUnderTest.PumpUntil(() => box.Enabled && ((PackageExtendViewModel)Listed()[0]).IsScanInBound == 1);
                    string refused = null;
                    var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refused = ProgramUnderTest.MessageOf(f); f.Close(); });
                    // This code is not a listed package, so it is taken as the bin to book the
                    // marked package at; the hook set just above records any refusal.
                    Enter(screen, "B1");
                    // The same completion test as in the first booking test: either a message or a
                    // second package record.
                    ProgramUnderTest.PumpUntil(() => refused != null || packages.GetListAsync(new GetPackagesInput()).GetAwaiter().GetResult().TotalCount == 2);
                    shown.Dispose();
                    Assert.Null(refused);
                    Assert.Contains(packages.GetListAsync(new GetPackagesInput()).GetAwaiter().GetResult().Items, p => p.PackageCode == null && p.OrderId == "O1");
                });
            }
        });
    }
}
