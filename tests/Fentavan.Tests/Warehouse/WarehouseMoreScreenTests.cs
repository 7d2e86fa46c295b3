/*
 * These tests drive the warehouse screens from start to finish. Most tests start a test program
 * and a warehouse module client against its server, store records through the client's app
 * services, open a screen in the shell by its menu key, work its controls, then read the stored
 * state back through the same services. Run keeps that store, act, check order. The screens fill
 * their grids after a load, so the tests wait with PumpUntil until a row count changes or a new
 * list is bound. Confirming answers delete and audit confirmations with Yes while the click runs.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Forms.Warehouse;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.RawMaterial;
using Fentavan.iShare.Client.Forms.Warehouse.Stock;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Tray;
using Fentavan.iShare.Client.Forms.Warehouse.Tray.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings;
using Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings.ViewModels;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.PurchaseOrderDetails;
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.Warehouse.PurchaseRequestionOrders;
using Fentavan.Warehouse.Settings;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.Storehouse;
using Fentavan.Warehouse.SupplierQuotation;
using Fentavan.Warehouse.Tray;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Warehouse
{
    /// <summary>
    /// More of the warehouse screens, opened from the ribbon by their menu key on records the test stored
    /// through the Warehouse proxies; each test does the screen's main job and reads the result back.
    /// </summary>
    public class WarehouseMoreScreenTests
    {
        /// <summary>
        /// Rows gives null when the grid has no data source or its source is not an IList, which is
        /// why callers write Rows(screen)?.Count. The grid name defaults to gridControl1, and
        /// screens whose grid has another name pass that name.
        /// </summary>
        private static IList Rows(object screen, string grid = "gridControl1") => Field<GridControl>(screen, grid).DataSource as IList;

        /// <summary>
        /// The store step runs before the shell opens the screen, so the screen's first load
        /// already sees the seeded records. The check step runs after the shell action returns but
        /// still inside the using blocks, while the client whose services it reads has not yet been
        /// disposed.
        /// </summary>
        private static void Run(Action<IServiceProvider> store, Action<Fentavan.iShare.Client.Shell> action, Action<IServiceProvider> check)
        {
            // Seeding and checking also run inside this one callback, so their blocking GetResult
            // calls happen on the same thread as the screen work.
            ProgramUnderTest.OnGuiThread(() =>
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
                {
                    store(client.ServiceProvider);
                    InShell(program, action);
                    check(client.ServiceProvider);
                }
            });
        }

        /// <summary>Answers the next message box (a delete confirmation) with Yes while the action runs.</summary>
        private static void Confirming(Action action)
        {
            // The handler is registered before the action so that the confirmation raised by the
            // click is answered. Disposing the registration afterwards stops it from answering
            // message boxes shown later in the test.
            var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
            action();
            yes.Dispose();
        }

        [Fact]
        public void The_warehouse_settings_screen_saves_the_occupation_settings() => Run(
            w => w.GetRequiredService<IWarehouseSettingAppService>().UpdateAsync(new OccupationSettingDto { IsOccupationMaterial = false, MaterialCountingMode = 0 }).GetAwaiter().GetResult(),
            shell =>
            {
                var screen = Open<WarehouseSettingsView>(shell, "Warehouse.WarehouseSettings");
                OccupationSettingViewModel loaded = null;
                // Keeps the first bound view model in loaded, so the wait after the save can tell
                // a reload by a different instance.
                ProgramUnderTest.PumpUntil(() => (loaded = screen.bindingSource_OccupationSetting.DataSource as OccupationSettingViewModel) != null);
                // As a click does: ticks the box, and picks the second counting mode (CutRite).
                Field<CheckEdit>(screen, "IsOccupationMaterialCheckEdit").Controls.OfType<CheckBox>().Single().CheckState = CheckState.Checked;
                Field<LookUpEdit>(screen, "MaterialCountingModeLookUpEdit").Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                // The save is sent by clicking the ribbon button, as a user would, after both
                // editors have been changed.
                Field<BarButtonItem>(screen, "btnSave").PerformClick();
                // The screen reads the settings back after the save.
                ProgramUnderTest.PumpUntil(() => screen.bindingSource_OccupationSetting.DataSource is OccupationSettingViewModel reloaded && reloaded != loaded);
            },
            w =>
            {
                // Reads the settings from the store instead of from the screen, so the check
                // proves the save reached the service.
                var saved = w.GetRequiredService<IWarehouseSettingAppService>().GetAsync().GetAwaiter().GetResult();
                Assert.True(saved.IsOccupationMaterial);
                Assert.Equal(1, saved.MaterialCountingMode);
            });

        [Fact]
        public void The_supplier_quotation_screen_deletes_the_chosen_quotation() => Run(
            w =>
            {
                var quotations = w.GetRequiredService<ISupplierQuotationAppService>();
                // Both quotations are for item B18 with shares of 60 and 40, and the test deletes
                // S2 and keeps S1.
                quotations.CreateSupplierQuotationAsync(new SupplierQuotationCreateDto { SupplierCode = "S1", ItemCode = "B18", Price = 10, PurchaseProportion = 60 }).GetAwaiter().GetResult();
                quotations.CreateSupplierQuotationAsync(new SupplierQuotationCreateDto { SupplierCode = "S2", ItemCode = "B18", Price = 12, PurchaseProportion = 40 }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<SupplierQuotationView>(shell, "Warehouse.SupplierQuotations");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                // The index of S2 in the bound list is used as the row handle, which picks that
                // row while the grid shows rows in list order. FindIndex gives -1 when no row
                // matches.
                Field<GridView>(screen, "gridView1").FocusedRowHandle = Rows(screen).Cast<SupplierQuotationViewModel>().ToList().FindIndex(q => q.SupplierCode == "S2");
                Confirming(() =>
                {
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The wait runs inside Confirming, so the Yes handler is still registered
                    // while the confirmation appears and the grid reloads down to one row.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                });
            },
            w => Assert.Equal("S1", w.GetRequiredService<ISupplierQuotationAppService>().GetSupplierQuotationsForBaseMaterielCodeAsync(null).GetAwaiter().GetResult().Single().SupplierCode));

        [Fact]
        public void The_tray_screen_deletes_the_chosen_tray() => Run(
            w =>
            {
                var trays = w.GetRequiredService<ITrayAppService>();
                // Two enabled trays are stored, so the delete can be seen as the count dropping
                // from 2 to 1.
                trays.CreateAsync(new TrayCreateDto { TrayCode = "T1", TrayName = "Tray 1", IsEnable = true }).GetAwaiter().GetResult();
                trays.CreateAsync(new TrayCreateDto { TrayCode = "T2", TrayName = "Tray 2", IsEnable = true }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<TrayView>(shell, "Warehouse.Trays");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                // Focuses T2 by its position in the bound list, in the same way as the quotation
                // test.
                Field<GridView>(screen, "gridView1").FocusedRowHandle = Rows(screen).Cast<TrayViewModel>().ToList().FindIndex(t => t.TrayCode == "T2");
                Confirming(() =>
                {
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // Waiting here keeps the confirmation handler registered until the reloaded
                    // grid has one row.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                });
            },
            w => Assert.Equal("T1", w.GetRequiredService<ITrayAppService>().GetListAsync(new GetTrayInput()).GetAwaiter().GetResult().Items.Single().TrayCode));

        // An edit cancelled in the dialog that an earlier edit saved through leaves the tray as stored, in the
        // store and in the grid.
        [Fact]
        public void The_tray_screen_keeps_the_stored_tray_when_an_edit_is_cancelled() => Run(
            w => w.GetRequiredService<ITrayAppService>().CreateAsync(new TrayCreateDto { TrayCode = "T1", TrayName = "Tray 1", IsEnable = true }).GetAwaiter().GetResult(),
            shell =>
            {
                // The first edit saves Tray A. The second types Tray B and closes the dialog, and
                // Tray A must still show.
                var screen = Open<TrayView>(shell, "Warehouse.Trays");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                // Each edit ends with the grid's list reloaded from the store.
                void Edit(string name, string button, string shown)
                {
                    // The row count stays at 1, so a reload can only be seen as a different list
                    // instance, and the current list is kept for that comparison.
                    var before = Rows(screen);
                    // Registered before the edit click. When the tray dialog appears, the handler
                    // types the name, validates and presses the button named by the caller.
                    var dialog = ProgramUnderTest.WhenShown(f => f is TrayDialog, f =>
                    {
                        Field<BaseEdit>(f, "TrayNameTextEdit").EditValue = name;
                        // As leaving the field does: the entry reaches the bound tray.
                        f.ValidateChildren();
                        Field<SimpleButton>(f, button).PerformClick();
                    });
                    // Clicking Edit opens the tray dialog for the focused row, which is the only
                    // row.
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // Disposing after the click stops the handler from filling in any later tray
                    // dialog, so each Edit call answers only its own dialog.
                    dialog.Dispose();
                    // Waits for a newly bound list whose first row shows the expected name. After
                    // the Close edit, this also proves that the typed Tray B did not reach the
                    // grid.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != before && (Rows(screen)[0] as TrayViewModel).TrayName == shown);
                }
                // Save commits Tray A, so the grid and the store both show it before the cancelled
                // edit runs.
                Edit("Tray A", "Save", "Tray A");
                // Close is expected to drop the typed Tray B, so Tray A must still be shown.
                Edit("Tray B", "Close", "Tray A");
            },
            w => Assert.Equal("Tray A", w.GetRequiredService<ITrayAppService>().GetListAsync(new GetTrayInput()).GetAwaiter().GetResult().Items.Single().TrayName));

        [Fact]
        public void The_tray_screen_saves_its_grid_layout_and_restores_the_default() => Run(
            w => w.GetRequiredService<ITrayAppService>().CreateAsync(new TrayCreateDto { TrayCode = "T1", TrayName = "Tray 1", IsEnable = true }).GetAwaiter().GetResult(),
            shell =>
            {
                var screen = Open<TrayView>(shell, "Warehouse.Trays");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                // Reads the screen's own page configuration service, so the test looks at the same
                // store the layout buttons write to.
                var pages = Field<IPageConfigurationAppService>(screen, "_pageConfigurationAppService");
                // Task.Run starts the call away from the GUI thread's synchronization context
                // before Result blocks. ?.Config gives null when the call returns no record for
                // the route key.
                string Saved() => Task.Run(() => pages.GetPageConfigAsync("Warehouse.Trays")).Result?.Config;
                // A VisibleIndex of -1 hides the TrayName column, so that change must appear in
                // the saved layout.
                Field<GridView>(screen, "gridView1").Columns.ColumnByFieldName("TrayName").VisibleIndex = -1;
                Field<BarButtonItem>(screen, "btnLayout").PerformClick();
                // The layout is saved by the button click, so the test pumps until a configuration
                // exists for the route key.
                ProgramUnderTest.PumpUntil(() => Saved() != null);
                // The regex requires VisibleIndex="-1" inside the same element as
                // FieldName="TrayName", because [^>]* cannot run past the end of that tag.
                Assert.Matches("FieldName=\"TrayName\"[^>]*VisibleIndex=\"-1\"", Saved());
                Field<BarButtonItem>(screen, "btnLayoutRestore").PerformClick();
                // Restoring the default must remove the stored configuration, so Saved returns to
                // null.
                ProgramUnderTest.PumpUntil(() => Saved() == null);
            },
            w => { });

        // The tree deletes the nodes whose boxes are checked (checking a node selects it).
        [Fact]
        public void The_storehouse_screen_deletes_the_checked_storehouse() => Run(
            w =>
            {
                var storehouses = w.GetRequiredService<IStorehouseAppService>();
                // Two enabled storehouses are stored, W1 and W2, and the test deletes W2.
                storehouses.CreateAsync(new StorehouseCreateDto { Code = "W1", Name = "Board store", StorageType = StorageType.Storehouse, IsEnable = true }).GetAwaiter().GetResult();
                storehouses.CreateAsync(new StorehouseCreateDto { Code = "W2", Name = "Edge store", StorageType = StorageType.Storehouse, IsEnable = true }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<StorehousesView>(shell, "Warehouse.Storehouses");
                var tree = Field<TreeList>(screen, "treeList_Storehouse");
                TreeListNode node = null;
                // Waits until the W2 node exists and both nodes are loaded. n["Code"] reads the
                // node's Code value, which is cast to string for the comparison.
                ProgramUnderTest.PumpUntil(() => (node = tree.Nodes.FirstOrDefault(n => (string)n["Code"] == "W2")) != null && tree.Nodes.Count() == 2);
                node.Checked = true;
                Confirming(() =>
                {
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The tree should drop from two nodes to one once the confirmed delete has run
                    // and the tree has reloaded.
                    ProgramUnderTest.PumpUntil(() => tree.Nodes.Count() == 1);
                });
            },
            w => Assert.Equal("W1", w.GetRequiredService<IStorehouseAppService>().GetStorehouseAsync(new GetStorehouseInput()).GetAwaiter().GetResult().Single().Code));

        // A material passes the audit when it has its measurement and its quotations' shares make 100.
        [Fact]
        public void The_raw_material_screen_audits_the_chosen_material() => Run(
            w =>
            {
                var materials = w.GetRequiredService<IBaseMaterielAppService>();
                // Both materials have a measurement unit and value, but only B18 has quotations,
                // and their shares of 60 and 40 add up to 100.
                materials.CreateAsync(new BaseMaterielCreateDto { Code = "B18", Name = "Oak 18", status = Status.未审核, MeasurementUnits = "m2", MeasurementValue = 2.97m }).GetAwaiter().GetResult();
                materials.CreateAsync(new BaseMaterielCreateDto { Code = "B25", Name = "Oak 25", status = Status.未审核, MeasurementUnits = "m2", MeasurementValue = 2.97m }).GetAwaiter().GetResult();
                var quotations = w.GetRequiredService<ISupplierQuotationAppService>();
                quotations.CreateSupplierQuotationAsync(new SupplierQuotationCreateDto { SupplierCode = "S1", ItemCode = "B18", Price = 10, PurchaseProportion = 60 }).GetAwaiter().GetResult();
                quotations.CreateSupplierQuotationAsync(new SupplierQuotationCreateDto { SupplierCode = "S2", ItemCode = "B18", Price = 12, PurchaseProportion = 40 }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<RawMaterialView>(shell, "Warehouse.RawMaterials");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                var listed = Rows(screen);
                // Only B18 is focused, so the audit is expected to change B18 alone.
                Field<GridView>(screen, "gridView").FocusedRowHandle = listed.Cast<BaseMaterielViewModel>().ToList().FindIndex(m => m.Code == "B18");
                Confirming(() =>
                {
                    Field<BarButtonItem>(screen, "btn_Audit").PerformClick();
                    // The audit keeps both rows, so the wait looks for a newly bound list instead
                    // of a changed count.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != listed);
                });
            },
            w => Assert.Equal(new[] { "B18:已审核", "B25:未审核" }, w.GetRequiredService<IBaseMaterielAppService>().GetBaseMaterielsForConditionItemCodeAsyn(null).GetAwaiter().GetResult()
                .Select(m => m.Code + ":" + m.status).OrderBy(m => m)));

        // The screen opens with the grid layout saved under its own route key.
        [Fact]
        public void The_raw_material_screen_opens_with_its_saved_grid_layout() => ProgramUnderTest.OnGuiThread(() =>
        {
            // This test starts its own dictionary module client next to the warehouse one, because
            // the page configuration service is taken from the dictionary client.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            using (var dictionary = ModuleClient.Start<Fentavan.Tests.Dictionary.DictionaryClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IBaseMaterielAppService>().CreateAsync(new BaseMaterielCreateDto { Code = "B18", Name = "Oak 18" }).GetAwaiter().GetResult();
                // Saves, before the screen opens, a layout under the screen's route key that hides
                // the MappingName column with VisibleIndex -1.
                dictionary.ServiceProvider.GetRequiredService<IPageConfigurationAppService>().SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "Warehouse.RawMaterials",
                    Config = "<Layout><Column FieldName=\"MappingName\" Name=\"\" VisibleIndex=\"-1\" Width=\"100\" /></Layout>"
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<RawMaterialView>(shell, "Warehouse.RawMaterials");
                    // Waits for the single stored material to load before checking the layout.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Waits until the MappingName column is hidden, because the saved layout may
                    // be applied after the rows arrive.
                    ProgramUnderTest.PumpUntil(() => !Field<GridView>(screen, "gridView").Columns.ColumnByFieldName("MappingName").Visible);
                });
            }
        });

        [Fact]
        public void The_raw_material_screen_deletes_the_chosen_material() => Run(
            w =>
            {
                var materials = w.GetRequiredService<IBaseMaterielAppService>();
                // Two materials are stored, and the test deletes B25 and keeps B18.
                materials.CreateAsync(new BaseMaterielCreateDto { Code = "B18", Name = "Oak 18" }).GetAwaiter().GetResult();
                materials.CreateAsync(new BaseMaterielCreateDto { Code = "B25", Name = "Oak 25" }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<RawMaterialView>(shell, "Warehouse.RawMaterials");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                // This screen's grid view is named gridView, not gridView1.
                Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<BaseMaterielViewModel>().ToList().FindIndex(m => m.Code == "B25");
                Confirming(() =>
                {
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The wait runs inside Confirming, so the confirmation is answered while the
                    // delete and the reload finish.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                });
            },
            w => Assert.Equal("B18", w.GetRequiredService<IBaseMaterielAppService>().GetBaseMaterielsForConditionItemCodeAsyn(null).GetAwaiter().GetResult().Single().Code));

        [Fact]
        public void The_stock_warning_screen_makes_a_purchase_requisition_for_the_chosen_stock() => Run(
            w =>
            {
                var stocks = w.GetRequiredService<IStockAppService>();
                // Two stock records are stored, with two of B18 and one of B25.
                stocks.CreateAsync(new StockCreateDto { ItemCode = "B18", InventoryNum = 2 }).GetAwaiter().GetResult();
                stocks.CreateAsync(new StockCreateDto { ItemCode = "B25", InventoryNum = 1 }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<StocksForewarnView>(shell, "Warehouse.StocksForewarn");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                // Focuses the first listed row, whichever stock it is. The check only counts the
                // requisitions that were made.
                Field<GridView>(screen, "gridView1").FocusedRowHandle = 0;
                var confirmed = false;
                // When the requisition dialog appears, the handler clicks the second control in
                // its only FlowLayoutPanel and then sets confirmed.
                var dialog = ProgramUnderTest.WhenShown(f => f is PurchaseRequirementsDialog, f =>
                {
                    ((SimpleButton)f.Controls.OfType<FlowLayoutPanel>().Single().Controls[1]).PerformClick();
                    confirmed = true;
                });
                Field<BarButtonItem>(screen, "btnGeneratePurchaseRequirements").PerformClick();
                // Waits until the handler has run and no PurchaseRequirementsDialog is still
                // visible.
                ProgramUnderTest.PumpUntil(() => confirmed && Application.OpenForms.OfType<PurchaseRequirementsDialog>().All(f => !f.Visible));
                // Disposed only after the dialog has closed, so the handler stays registered for
                // the dialog that the click opens.
                dialog.Dispose();
            },
            w => Assert.Single(w.GetRequiredService<IPurchaseRequestionOrdersAppService>().GetListAsync(new GetPurchaseRequestionOrdersInput()).GetAwaiter().GetResult().Items));

        // A history screen lists and shows: the focused order's lines fill the lower grid.
        [Fact]
        public void The_purchase_order_history_screen_lists_the_orders_and_shows_the_focused_orders_lines() => Run(
            w =>
            {
                var orders = w.GetRequiredService<IPurchaseOrdersAppService>();
                orders.CreateAsync(new PurchaseOrderCreateDto { PONumber = "PO1", PurchaseStatus = "InStock" }).GetAwaiter().GetResult();
                orders.CreateAsync(new PurchaseOrderCreateDto { PONumber = "PO2", PurchaseStatus = "InStock" }).GetAwaiter().GetResult();
                // Only PO2 gets an order line, so the lower grid can show one line only while PO2
                // is focused.
                w.GetRequiredService<IPurchaseOrderDetailsAppService>().CreateAsync(new PurchaseOrderDetailCreateDto { PONumber = "PO2", ItemCode = "B18", Leng = 2440, Width = 1220, Thk = 18 }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<PurchaseOrderHistoryView>(shell, "Warehouse.PurchaseOrderHistory");
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                // Row 1 must be PO2 for the wait below to end, because PO1 has no lines.
                Field<GridView>(screen, "gridView1").FocusedRowHandle = 1;
                ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_purchaseOrderDetail")?.Count == 1);
            },
            w => { });

        [Fact]
        public void The_purchase_order_screen_deletes_the_chosen_order() => Run(
            w =>
            {
                var orders = w.GetRequiredService<IPurchaseOrdersAppService>();
                orders.CreateAsync(new PurchaseOrderCreateDto { PONumber = "PO1" }).GetAwaiter().GetResult();
                orders.CreateAsync(new PurchaseOrderCreateDto { PONumber = "PO2" }).GetAwaiter().GetResult();
            },
            shell =>
            {
                var screen = Open<PurchaseOrderView>(shell, "Warehouse.PurchaseOrders");
                // This screen binds its orders to gridControl, so that name is passed to Rows.
                ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 2);
                // The view model type is written in full because its namespace is not imported at
                // the top of the file.
                Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen, "gridControl").Cast<Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels.PurchaseOrderViewModel>().ToList().FindIndex(o => o.PONumber == "PO2");
                Confirming(() =>
                {
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl")?.Count == 1);
                });
            },
            w => Assert.Equal("PO1", w.GetRequiredService<IPurchaseOrdersAppService>().GetListAsync(new GetPurchaseOrdersInput()).GetAwaiter().GetResult().Items.Single().PurchaseOrder.PONumber));
    }
}
