/*
 * Drives the client's list screens end to end on the GUI thread. Each test starts the program and
 * a module client against its server, stores records through app services, signs into the shell
 * and opens a screen from the ribbon by menu key. It then pumps messages until the grid shows the
 * expected row count. The two theories take their cases from row sources that pair a menu key, a
 * screen type and a store action, and a reflective helper turns the runtime screen type into a
 * call of the Warehouse tests' generic Open. Modal boxes and dialogs are answered by handlers
 * registered before the click that shows them, and disposed once the grid settles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.SalesOrder;
using Fentavan.iShare.Client.Forms.SalesOrder.Dealers;
using Fentavan.iShare.Client.Forms.SalesOrder.ProductType;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder;
using Fentavan.iShare.Client.Forms.Shipment;
using Fentavan.iShare.Client.Forms.Shipment.DispatchAssigns;
using Fentavan.iShare.Client.Forms.Shipment.DispatchVehicles;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.SalesOrder;
using Fentavan.SalesOrder.CustomerStatements;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SalesOrder.ProductTypes;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Shipment.DeliveryAppointments;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.Shipment.DispatchAssigns;
using Fentavan.Shipment.DispatchVehicles;
using Fentavan.Shipment.InstallationOrders;
using Fentavan.Shipment.Settings;
using Fentavan.Shipment.TrayDeliveryPlans;
using Fentavan.SplitOrder.CatalogOrderPackages;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// Depends on the Shipment, SalesOrder and SplitOrder client test modules. One client started
    /// from it can then resolve app services of all three areas, which the rows below mix, such as
    /// the catalog order packages stored for the tray delivery plan key.
    /// </summary>
    [DependsOn(typeof(ShipmentClientTestModule), typeof(SalesOrderClientTestModule), typeof(SplitOrderClientTestModule))]
    public class ShipmentListClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The Shipment area's list screens that the menu names (with its SalesOrder screens), as a user reaches them:
    /// signed in, opened from the ribbon by their menu key, on records the test stored through the modules' app services.
    /// </summary>
    public class ShipmentListScreenTests
    {

        /// <summary>
        /// Boxes a store step as an Action so it fits an object[] row of MemberData. Each call
        /// resolves the service from the given provider and blocks until the create finishes, so
        /// the record is on the server before the screen opens.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// The screen type is only known at run time, from the row. So the non-public static
        /// generic Open of the Warehouse tests is looked up, closed over that type and invoked, and
        /// the screen comes back typed as object.
        /// </summary>
        private static object OpenFromRibbon(ShellForm shell, Type screenType, string menuKey) =>
            typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .MakeGenericMethod(screenType).Invoke(null, new object[] { shell, menuKey });

        /// <summary>
        /// Each row is a menu key, the view type that key opens and the step that stores one
        /// record. A menu key and its view name need not match, as the tray delivery plan key
        /// opening the catalog order package view shows.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "Shipment.DeliveryAppointments", typeof(DeliveryAppointmentView), Store<IDeliveryAppointmentsAppService>(s => s.CreateAsync(new DeliveryAppointmentCreateDto { SalesOrderId = "SO1", CustomerName = "Lin" })) };
            // The history rows store records already audited or completed, the values these
            // history screens are expected to list.
            yield return new object[] { "Shipment.DeliveryPlanHistorys", typeof(DeliveryPlanHistoryView), Store<IDeliveryPlansAppService>(s => s.CreateAsync(new DeliveryPlanCreateDto { DeliveryPlanNo = "DP1", IsAudit = true })) };
            yield return new object[] { "Installation.InstallationAssignmentHistory", typeof(InstallationAssignmentHistoryView), Store<IInstallationOrdersAppService>(s => s.CreateAsync(new InstallationOrderCreateDto { InstallationOrderNo = "IO1", CustomerName = "Lin" })) };
            yield return new object[] { "AfterSales.InstallationException", typeof(InstallationExceptionView), Store<IInstallationOrdersAppService>(s => s.CreateAsync(new InstallationOrderCreateDto { InstallationOrderNo = "IO1", CustomerName = "Lin" })) };
            yield return new object[] { "AfterSales.AfterOrderHistory", typeof(AfterOrderHistoryView), Store<IAfterSalesOrdersAppService>(s => s.CreateAsync(new AfterSalesOrderCreateDto { AfterSalesOrderNo = "AS1", SalesOrderId = "SO1" })) };
            yield return new object[] { "Shipment.DispatchAssigns", typeof(DispatchAssignsView), Store<IDispatchAssignsAppService>(s => s.CreateAsync(new DispatchAssignCreateDto { CustomerName = "Lin", Assignor = "admin" })) };
            yield return new object[] { "Shipment.TrayDeliveryPlans", typeof(CatalogOrderPackageView), Store<ICatalogOrderPackagesAppService>(s => s.CreateAsync(new CatalogOrderPackageCreateDto { CatalogPackageCode = "P1", OrderId = "SO1" })) };
            yield return new object[] { "SalesOrder.SalesOrderQuotesHistory", typeof(SalesOrderQuotesHistoryView), Store<ISalesOrderQuotesAppService>(s => s.CreateAsync(new SalesOrderQuoteCreateDto { SalesOrderId = "SO1", ProcessingStatusType = ProcessingStatusType.Completed })) };
            yield return new object[] { "SalesOrder.AfterSalesOrderQuotesHistory", typeof(AfterSalesOrderQuotesHistoryView), Store<ISalesOrderQuotesAppService>(s => s.CreateAsync(new SalesOrderQuoteCreateDto { SalesOrderId = "SO1", AfterSalesOrderOperateStatusType = ProcessingStatusType.Completed })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ShipmentListClientTestModule>(program.Server))
            {
                // The step runs twice with the same values, so the test counts on each create
                // adding a new record; the grid must then show two rows.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenFromRibbon(shell, screenType, menuKey);
                    // The comparison is false while Rows gives null, so pumping goes on until the
                    // grid has its data and exactly two rows.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        public static IEnumerable<object[]> DeletingScreens()
        {
            yield return new object[] { "SalesOrder.Dealers", typeof(DealersView), Store<IDealerAppService>(s => s.CreateAsync(new DealerCreateDto { DealerCode = "D1", Name = "North" })) };
            yield return new object[] { "SalesOrder.ProductTypes", typeof(ProductTypeView), Store<IProductTypeAppService>(s => s.CreateAsync(new ProductTypeCreateDto { ProductTypeCode = "W", ProductTypeName = "Wardrobe" })) };
            yield return new object[] { "SalesOrder.CustomerStatements", typeof(CustomerStatementView), Store<ICustomerStatementsAppService>(s => s.CreateAsync(new CustomerStatementCreateDto { CustomerCode = "C1", BillingType = "Month" })) };
            yield return new object[] { "SalesOrder.AfterSalesOrderQuotes", typeof(AfterSalesOrderQuotesView), Store<ISalesOrderQuotesAppService>(s => s.CreateAsync(new SalesOrderQuoteCreateDto { SalesOrderId = "SO1", AfterSalesOrderOperateStatusType = ProcessingStatusType.Processing })) };
            yield return new object[] { "Shipment.DispatchVehicles", typeof(DispatchVehicleView), Store<IDispatchVehiclesAppService>(s => s.CreateAsync(new DispatchVehicleCreateDto { DispatchNo = "DV1", Driver = "Wang" })) };
            yield return new object[] { "Shipment.TrayDeliveryPlanAudits", typeof(TrayDeliveryPlanView), Store<ITrayDeliveryPlansAppService>(s => s.CreateAsync(new TrayDeliveryPlanCreateDto { ConsigneeName = "Lin", TrayDeliveryPlanNo = "T1" })) };
        }

        // A screen that deletes lists the two stored records and deletes the chosen one once the user confirms.
        [Theory]
        [MemberData(nameof(DeletingScreens))]
        public void A_list_screen_deletes_the_chosen_one_of_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ShipmentListClientTestModule>(program.Server))
            {
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenFromRibbon(shell, screenType, menuKey);
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Focuses the second of the two rows, as handles count from zero.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    // Registered before the click, because the confirmation is modal and the click
                    // does not return while it is open; the handler answers Yes.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // One row left shows one record was deleted and the list was read again; the
                    // watcher is disposed only after that.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });
            }
        });

        [Fact]
        public void The_delivery_plan_screen_adds_a_plan_through_its_dialog_beside_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ShipmentClientTestModule>(program.Server))
            {
                var plans = client.ServiceProvider.GetRequiredService<IDeliveryPlansAppService>();
                // Two plans are stored first, so the screen's row count can show both the initial
                // load and the added third.
                plans.CreateAsync(new DeliveryPlanCreateDto { DeliveryPlanNo = "DP1", Driver = "Wang" }).GetAwaiter().GetResult();
                plans.CreateAsync(new DeliveryPlanCreateDto { DeliveryPlanNo = "DP2", Driver = "Li" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<DeliveryPlanView>(shell, "Shipment.DeliveryPlans");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The add dialog is modal, so this handler is registered before btnAdd is
                    // clicked. It fills the bound view model and presses Save while the click is
                    // still waiting.
                    var dialog = ProgramUnderTest.WhenShown(f => f is DeliveryPlanDialog, f =>
                    {
                        try
                        {
                            // The dialog's binding source holds the view model being edited, and
                            // its fields are set on the model rather than typed into the editors.
                            var model = (DeliveryPlanViewModel)((DeliveryPlanDialog)f).bindingSource_deliveryPlan.Current;
                            model.DeliveryPlanNo = "DP3";
                            model.LicensePlateNo = "A-123";
                            model.Driver = "Zhao";
                            model.DriverTel = "555";
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // A refused save would leave the modal dialog open and the test waiting.
                            if (f.DialogResult == DialogResult.None)
                            {
                                f.Close();
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // A third row shows the save reached the server and the screen read its list
                    // again.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // Sorted so the check does not depend on the order the server lists plans in.
                Assert.Equal(new[] { "DP1", "DP2", "DP3" }, plans.GetListAsync(new GetDeliveryPlansInput()).GetAwaiter().GetResult().Items.Select(p => p.DeliveryPlanNo).OrderBy(n => n));
            }
        });

        [Fact]
        public void The_after_sales_setting_screen_saves_the_edited_settings() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ShipmentClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IAfterSalesSettingAppService>();
                // A stored value of 2 lets the test see when the screen has loaded the settings.
                settings.UpdateAsync(new AfterSalesSettingDto { CreateTimeIntervalYears = 2 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<AfterSalesSettingView>(shell, "AfterSales.AfterSalesSettings");
                    var spin = Field<SpinEdit>(screen, "spinCreateTimeIntervalYears");
                    // Edits are made only after the spin shows the stored 2, so a late load cannot
                    // overwrite them.
                    ProgramUnderTest.PumpUntil(() => Convert.ToInt32(spin.EditValue) == 2);
                    // The screen's binding source holds the settings view model, and changes are
                    // set on it directly before saving.
                    var model = (Fentavan.iShare.Client.Forms.Shipment.AfterSalesSetting.ViewModels.AfterSalesSettingViewModel)Field<BindingSource>(screen, "bindingSource").DataSource;
                    model.CreateTimeIntervalYears = 5;
                    model.InstallationOrderSalesOrderShow = true;
                    Field<BarButtonItem>(screen, "btnSave").PerformClick();
                    // Task.Run starts the read off the GUI thread, so blocking on Result here does
                    // not wait on continuations queued to the thread that is blocked. Pumping goes
                    // on until the server holds the new 5.
                    ProgramUnderTest.PumpUntil(() => Task.Run(() => settings.GetAsync()).Result.CreateTimeIntervalYears == 5);
                });

                // The second edited field is checked after the shell step, once saving has
                // finished.
                Assert.True(settings.GetAsync().GetAwaiter().GetResult().InstallationOrderSalesOrderShow);
            }
        });
    }
}
