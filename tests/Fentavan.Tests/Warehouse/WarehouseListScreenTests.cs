/*
 * Opens warehouse and MaterialCalculation list screens the way a menu user does, and checks what
 * they list and save. OpenScreen clicks the ribbon item whose menu tag carries the key. It then
 * searches the shell's control tree for the screen type that same key maps to. StoreTwo and Twice
 * seed two records per screen through the Warehouse or SplitOrder client before the shell opens,
 * and the theory checks that each screen lists both. The remaining tests drive add, edit, search,
 * refusal, delete and barcode-scan flows through dialogs and message boxes that WhenShown handlers
 * answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial;
using Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes;
using Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Supplier;
using Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels;
using Fentavan.SplitOrder.MaterialCalculationLogs;
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Warehouse.MappingMaterials;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.ReturnOrders;
using Fentavan.Warehouse.Departments;
using Fentavan.Warehouse.TrackLines;
using Fentavan.Warehouse.InBoundOrderDetails;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Warehouse.MaterialRequisitionOrder;
using Fentavan.Warehouse.OutboundOrder;
using Fentavan.Warehouse.OutboundOrderDetail;
using Fentavan.Warehouse.PurchaseRequestionOrders;
using Fentavan.Warehouse.OrderRequirements;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.MaterialRequisitionTypes;
using Fentavan.Warehouse.PaymentOrders;
using Fentavan.Warehouse.PurchaseCycleTypes;
using Fentavan.Warehouse.PurchaseOrderTypes;
using Fentavan.Warehouse.SettlementMode;
using Fentavan.Warehouse.StockChecks;
using Fentavan.Warehouse.Supplier;
using Fentavan.Warehouse.SupplierQuotationHistory;
using Fentavan.Warehouse.Unit;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.Warehouse
{
    /// <summary>
    /// The Warehouse area's list screens that the menu names (with the MaterialCalculation screens of the area), as a
    /// user reaches them: signed in, opened from the ribbon by their menu key, on records the test stored through the
    /// module's app service.
    /// </summary>
    public class WarehouseListScreenTests
    {

        /// <summary>
        /// Sets the focused row handle of the screen's grid named gridView. Callers pass the index
        /// FindIndex returns for the wanted record among the listed rows.
        /// </summary>
        private static void Focus(object screen, int row) => Field<GridView>(screen, "gridView").FocusedRowHandle = row;

        /// <summary>
        /// Searches every item link of every page and group for the item whose Tag is a
        /// CustomizeMenuDto with RequiredPolicy equal to menuKey, then clicks it. First throws when
        /// no item carries that key.
        /// </summary>
        private static Control OpenScreen(ShellForm shell, string menuKey)
        {
            shell.Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item)
                .First(i => (i.Tag as Fentavan.CustomMenu.CustomizeMenus.CustomizeMenuDto)?.RequiredPolicy == menuKey).PerformClick();
            // The screen type comes from the same key, so the search below looks for the screen
            // that click opens.
            var type = Fentavan.iShare.Client.Menus.UIHelper.GetMenuType(menuKey);
            Control screen = null;
            // The assignment inside the condition keeps the control the last search found, so the
            // screen is returned without searching again.
            ProgramUnderTest.PumpUntil(() => (screen = Find(shell, type)) != null);
            return screen;
        }

        /// <summary>
        /// Searches depth-first. All direct children of parent are checked first, and only if none
        /// matches is each child's subtree searched in turn. Returns null when no control of the
        /// type exists at any depth. IsInstanceOfType also accepts subclasses of the screen type.
        /// </summary>
        private static Control Find(Control parent, Type type) =>
            parent.Controls.Cast<Control>().FirstOrDefault(type.IsInstanceOfType) ?? parent.Controls.Cast<Control>().Select(c => Find(c, type)).FirstOrDefault(c => c != null);

        /// <summary>Two records of each list screen's service, stored as the server would hold them (through the Warehouse or the SplitOrder proxies).</summary>
        private static readonly Dictionary<string, Action<IServiceProvider, IServiceProvider>> StoreTwo = new Dictionary<string, Action<IServiceProvider, IServiceProvider>>
        {
            ["Warehouse.Units"] = (w, s) => Twice(i => w.GetRequiredService<IUnitAppService>().CreateAsync(new WarehouseUnitCreateDto { UnitCode = "U" + i, UnitName = "Unit " + i })),
            ["Warehouse.WarehouseSettlementModes"] = (w, s) => Twice(i => w.GetRequiredService<IWarehouseSettlementModeAppService>().CreateAsync(new WarehouseSettlementModeCreateDto { Code = "M" + i, Name = "Monthly " + i, Days = 30 * i })),
            ["Warehouse.SupplierQuotationHistorys"] = (w, s) => Twice(i => w.GetRequiredService<ISupplierQuotationHistoryAppService>().CreateAsync(new SupplierQuotationHistoryCreateDto { SupplierCode = "S" + i, ItemCode = "B18", Price = 10 * i })),
            ["Warehouse.PurchaseOrderTypes"] = (w, s) => Twice(i => w.GetRequiredService<IPurchaseOrderTypesAppService>().CreateAsync(new PurchaseOrderTypeCreateDto { TypeName = "Type " + i, IsEnable = true })),
            ["Warehouse.PurchaseCycleTypes"] = (w, s) => Twice(i => w.GetRequiredService<IPurchaseCycleTypesAppService>().CreateAsync(new PurchaseCycleTypeCreateDto { PurchaseCycleCode = "C" + i, OrderType = "Board", Cycles = 7 * i })),
            ["Warehouse.Suppliers"] = (w, s) => Twice(i => w.GetRequiredService<ISupplierAppService>().CreateAsync(new SupplierCreateDto { SupplierCode = "S" + i, SupplierName = "Supplier " + i })),
            ["Warehouse.MappingMaterials"] = (w, s) => Twice(i => w.GetRequiredService<IMappingMaterialsAppService>().CreateAsync(new MappingMaterialCreateDto { MaterialType = "Board", DataTableName = "T_SplitOrder_OrderItemDetail", MapField = "Matid", DisplayName = "Field " + i, Creator = "admin" })),
            ["Warehouse.PaymentOrders"] = (w, s) => Twice(i => w.GetRequiredService<IPaymentOrdersAppService>().CreateAsync(new PaymentOrderCreateDto { PaymentOrderNo = "SC" + i, SupplierCode = "S1", AmountOfmoney = 100 * i })),
            ["Warehouse.StockChecks"] = (w, s) => Twice(i => w.GetRequiredService<IStockChecksAppService>().CreateAsync(new StockCheckCreateDto { StockCheckCode = "PD" + i, WarehouseCode = "W1" })),
            ["Warehouse.Stocks"] = (w, s) => Twice(i => w.GetRequiredService<IStockAppService>().CreateAsync(new StockCreateDto { ItemCode = "B" + i, InventoryNum = 10 * i })),
            ["Warehouse.ReturnOrders"] = (w, s) => Twice(i => w.GetRequiredService<IReturnOrdersAppService>().CreateAsync(new ReturnOrderCreateDto { PONumber = "PO" + i, Creator = "admin" })),
            ["Warehouse.DepartmentSettings"] = (w, s) => Twice(i => w.GetRequiredService<IDepartmentsAppService>().CreateAsync(new DepartmentCreateDto { DepartmentCode = "D" + i, DepartmentName = "Department " + i })),
            ["Warehouse.TrackLineSettings"] = (w, s) => Twice(i => w.GetRequiredService<ITrackLinesAppService>().CreateAsync(new TrackLineCreateDto { TrackCode = "T" + i, TrackName = "Track " + i, IsEnable = true })),
            ["Warehouse.OtherInBoundOrders"] = (w, s) => Twice(i => w.GetRequiredService<IInBoundOrdersAppService>().CreateAsync(new InBoundOrderCreateDto { InBoundOrderNo = "IN" + i, PlanNo = "P" + i, InBoundType = InBoundType.Other })),
            ["Warehouse.PurchaseInBoundOrders"] = (w, s) => Twice(i => w.GetRequiredService<IInBoundOrdersAppService>().CreateAsync(new InBoundOrderCreateDto { InBoundOrderNo = "IN" + i, PONumber = "PO" + i })),
            ["Warehouse.MaterialRequisitionOrders"] = (w, s) => Twice(i => w.GetRequiredService<IMaterialRequisitionOrderAppService>().CreateAsync(new MaterialRequisitionOrderCreateDto { RequisitionOrder = "MR" + i, OrderId = "O" + i })),
            ["Warehouse.MaterialRequisitionOutBoundOrders"] = (w, s) => Twice(i => w.GetRequiredService<IOutboundOrderAppService>().CreateAsync(new OutboundOrderCreateDto { OutboundOrderNum = "OUT" + i, PlanNo = "P" + i, OutBoundType = OutBoundTypes.MaterialRequisitionOutBound })),
            ["Warehouse.PurchaseRequestionOrders"] = (w, s) => Twice(i => w.GetRequiredService<IPurchaseRequestionOrdersAppService>().CreateAsync(new PurchaseRequestionOrderCreateDto { PORNumber = "POR" + i, Handler = "admin" })),
            ["Warehouse.OrderPurchaseRequestionOrders"] = (w, s) => Twice(i => w.GetRequiredService<IOrderRequirementsAppService>().CreateAsync(new OrderRequirementCreateDto { ItemCode = "B" + i, OrderId = "O" + i })),
            ["Warehouse.CompositeMaterials"] = (w, s) => Twice(i => w.GetRequiredService<IBaseMaterielAppService>().CreateAsync(new BaseMaterielCreateDto { Code = "C" + i, Name = "Composite " + i })),
            ["MaterialCalculation.MaterialCalculationLogs"] = (w, s) => Twice(i => s.GetRequiredService<IMaterialCalculationLogsAppService>().CreateAsync(new MaterialCalculationLogCreateDto { MCNO = "MC" + i, OrderNos = "O" + i })),
            ["MaterialCalculation.MaterialCalculations"] = (w, s) => Twice(i => s.GetRequiredService<IMaterialCalculationsAppService>().CreateAsync(new MaterialCalculationCreateDto { MCNO = "MC" + i, OrderNos = "O" + i })),
            ["MaterialCalculation.MaterialCalculationQueues"] = (w, s) => Twice(i => s.GetRequiredService<IMaterialCalculationQueuesAppService>().CreateAsync(new MaterialCalculationQueueCreateDto { MCNO = "MC" + i, OrderNos = "O" + i })),
            ["Warehouse.InBoundInfo"] = (w, s) => Twice(i => w.GetRequiredService<IInBoundOrderDetailsAppService>().CreateAsync(new InBoundOrderDetailCreateDto { InBoundOrderNo = "IN" + i, ItemCode = "B" + i })),
            ["Warehouse.OutBoundInfo"] = (w, s) => Twice(i => w.GetRequiredService<IOutboundOrderDetailAppService>().CreateAsync(new OutboundOrderDetailCreateDto { OutboundOrderNum = "OUT" + i, Code = "B" + i })),
            ["MaterialCalculation.MaterialCalculationPool"] = (w, s) => Twice(i => s.GetRequiredService<IMaterialCalculationPoolsAppService>().CreateAsync(new MaterialCalculationPoolCreateDto { OrderId = "O" + i, OrderCnt = i })),
        };

        /// <summary>
        /// Runs create for 1 and then for 2, blocking on each task. Record 1 is therefore stored
        /// before record 2 starts, and an exception from either is thrown here. The number is what
        /// makes the pair differ, for example codes U1 and U2, or settlement Days 30 and 60.
        /// </summary>
        private static void Twice(Func<int, System.Threading.Tasks.Task> create)
        {
            // Blocked on before the second call, so the two creates never overlap on the server.
            create(1).GetAwaiter().GetResult();
            create(2).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Every key listed must exist in StoreTwo, or the lookup throws KeyNotFoundException. It
        /// must also be carried by a ribbon item, or OpenScreen throws.
        /// </summary>
        [Theory]
        [InlineData("Warehouse.Units")]
        [InlineData("Warehouse.WarehouseSettlementModes")]
        [InlineData("Warehouse.SupplierQuotationHistorys")]
        [InlineData("Warehouse.PurchaseOrderTypes")]
        [InlineData("Warehouse.PurchaseCycleTypes")]
        [InlineData("Warehouse.Suppliers")]
        [InlineData("Warehouse.MappingMaterials")]
        [InlineData("Warehouse.PaymentOrders")]
        [InlineData("Warehouse.StockChecks")]
        [InlineData("Warehouse.Stocks")]
        [InlineData("Warehouse.ReturnOrders")]
        [InlineData("Warehouse.DepartmentSettings")]
        [InlineData("Warehouse.TrackLineSettings")]
        [InlineData("Warehouse.OtherInBoundOrders")]
        [InlineData("Warehouse.PurchaseInBoundOrders")]
        [InlineData("Warehouse.MaterialRequisitionOrders")]
        [InlineData("Warehouse.MaterialRequisitionOutBoundOrders")]
        [InlineData("Warehouse.PurchaseRequestionOrders")]
        [InlineData("Warehouse.OrderPurchaseRequestionOrders")]
        [InlineData("Warehouse.CompositeMaterials")]
        [InlineData("Warehouse.InBoundInfo")]
        [InlineData("Warehouse.OutBoundInfo")]
        [InlineData("MaterialCalculation.MaterialCalculationLogs")]
        [InlineData("MaterialCalculation.MaterialCalculations")]
        [InlineData("MaterialCalculation.MaterialCalculationQueues")]
        [InlineData("MaterialCalculation.MaterialCalculationPool")]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_records_stored_through_its_service(string menuKey) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = menuKey.StartsWith("MaterialCalculation.") ? ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server) : ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // The one client's provider is passed for both parameters. Warehouse entries use
                // the first and MaterialCalculation entries the second, so each reaches the client
                // that was started for it.
                StoreTwo[menuKey](client.ServiceProvider, client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, menuKey);
                    // This pump is the theory's whole check: a case passes once the screen lists
                    // exactly the two stored records.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        /// <summary>
        /// Adds type C3 through the dialog on top of the two seeded types, then reads back what the
        /// server stored.
        /// </summary>
        [Fact]
        public void The_purchase_cycle_type_screen_adds_a_type_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // Warehouse entries never use the second provider, so null is passed for it.
                StoreTwo["Warehouse.PurchaseCycleTypes"](client.ServiceProvider, null);

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, "Warehouse.PurchaseCycleTypes");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = ProgramUnderTest.WhenShown(f => f is PurchaseCycleTypeDialog, f =>
                    {
                        // Code, order type and cycles are written straight to the dialog's bound
                        // view model, while the enable flag is set through the check edit.
                        var model = (PurchaseCycleTypeViewModel)((PurchaseCycleTypeDialog)f).bindingSource_PurchaseCycleType.DataSource;
                        model.PurchaseCycleCode = "C3";
                        model.OrderType = "Hardware";
                        model.Cycles = 30;
                        Field<BaseEdit>(f, "IsCheckedCheckEdit").EditValue = true;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // Three rows means the saved type came back into the list: the two seeded
                    // types plus C3.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                var added = client.ServiceProvider.GetRequiredService<IPurchaseCycleTypesAppService>().GetListAsync(new GetPurchaseCycleTypesInput()).GetAwaiter().GetResult().Items.Single(t => t.PurchaseCycleCode == "C3");
                // Single fails unless exactly one stored type has the code C3.
                Assert.Equal(30, added.Cycles);
                // Checking IsCheckedCheckEdit must end up stored as the integer IsEnable 1.
                Assert.Equal(1, added.IsEnable);
            }
        });

        [Fact]
        public void The_purchase_cycle_type_screens_search_keeps_only_the_type_holding_the_text() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                var types = client.ServiceProvider.GetRequiredService<IPurchaseCycleTypesAppService>();
                // One fully filled type and one created from an empty dto, so only the first holds
                // any text to match.
                types.CreateAsync(new PurchaseCycleTypeCreateDto { PurchaseCycleCode = "PC01", OrderType = "Weekly", Cycles = 7 }).GetAwaiter().GetResult();
                // The empty type is the one the filter must drop.
                types.CreateAsync(new PurchaseCycleTypeCreateDto()).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, "Warehouse.PurchaseCycleTypes");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The filter text is lower case while OrderType is "Weekly", so the screen's
                    // search has to match regardless of case.
                    Field<TextEdit>(screen, "txtFilterText").EditValue = "weekly";
                    Field<SimpleButton>(screen, "btnQuery").PerformClick();
                    // After btnQuery the list must shrink to the single type whose OrderType holds
                    // the text, which is PC01.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    Assert.Equal("PC01", Rows(screen).Cast<PurchaseCycleTypeViewModel>().Single().PurchaseCycleCode);
                });
            }
        });

        /// <summary>
        /// Adds supplier S3 through the dialog on top of the two seeded suppliers.
        /// </summary>
        [Fact]
        public void The_supplier_screen_adds_a_supplier_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                StoreTwo["Warehouse.Suppliers"](client.ServiceProvider, null);

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, "Warehouse.Suppliers");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = ProgramUnderTest.WhenShown(f => f is SupplierDialog, f =>
                    {
                        // Only code and name are set on the bound model; IsEnable is left
                        // untouched.
                        var model = (SupplierViewModel)((SupplierDialog)f).bindingSource_Supplier.DataSource;
                        model.SupplierCode = "S3";
                        model.SupplierName = "Board mill";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // Three rows means the new supplier was saved and listed again.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // The stored supplier must come back enabled, although the test never set
                // IsEnable.
                Assert.Contains(client.ServiceProvider.GetRequiredService<ISupplierAppService>().GetListAsync(new GetSupplierInput()).GetAwaiter().GetResult().Items,
                    s => s.SupplierCode == "S3" && s.SupplierName == "Board mill" && s.IsEnable);
            }
        });

        // The mapping dialog saves what its lookups hold; with no material type chosen it shows the error and stays open.
        [Fact]
        public void The_material_mapping_dialog_refuses_a_mapping_without_a_material_type() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // Two seeded mappings give the baseline count that a refused save must leave
                // unchanged.
                StoreTwo["Warehouse.MappingMaterials"](client.ServiceProvider, null);
                string message = null;

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, "Warehouse.MappingMaterials");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Registered before the dialog handler, so the message box raised by Save is
                    // answered and its text recorded while the dialog is still open.
                    var refused = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    var dialog = ProgramUnderTest.WhenShown(f => f is MappingMaterialDialog, f =>
                    {
                        // No lookup has been chosen, so Save runs without a material type.
                        Field<SimpleButton>(f, "Save").PerformClick();
                        ProgramUnderTest.PumpUntil(() => message != null);
                        // The refusal must leave the dialog showing. The test then closes it
                        // itself.
                        Assert.True(f.Visible);
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => message != null);
                    // Both registrations are disposed only after the refusal message has been
                    // seen.
                    refused.Dispose();
                    dialog.Dispose();
                });

                // Still the two seeded mappings, so the refused save stored nothing.
                Assert.Equal(2, client.ServiceProvider.GetRequiredService<IMappingMaterialsAppService>().GetListAsync(new GetMappingMaterialsInput()).GetAwaiter().GetResult().Items.Count);
            }
        });

        [Fact]
        public void The_material_requisition_type_screen_saves_a_type_edited_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                var types = client.ServiceProvider.GetRequiredService<IMaterialRequisitionTypesAppService>();
                // Both types share PicKingTypeName, GenerationSteps and IsMakeMaterialRequisition,
                // and differ only in name and picking code.
                Twice(i => types.CreateAsync(new MaterialRequisitionTypeCreateDto { Name = "Type " + i, PicKingTypeCode = "P" + i, PicKingTypeName = "Board", GenerationSteps = "Audit", IsMakeMaterialRequisition = 1 }));

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, "Warehouse.MaterialRequisitionTypes");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Type 2 is focused by its index among the listed view models, so btnEdit
                    // opens Type 2 and not Type 1.
                    Focus(screen, Rows(screen).Cast<MaterialRequisitionTypeViewModel>().ToList().FindIndex(t => t.Name == "Type 2"));
                    var dialog = ProgramUnderTest.WhenShown(f => f is MaterialRequisitionTypeDialog, f =>
                    {
                        ((MaterialRequisitionTypeViewModel)((MaterialRequisitionTypeDialog)f).bindingSource_materialRequsitionType.DataSource).Name = "Edge banding";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The dialog edits the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => types.GetListAsync(new GetMaterialRequisitionTypesInput()).GetAwaiter().GetResult().Items.Any(t => t.Name == "Edge banding"));
                    dialog.Dispose();
                });

                // The sorted names show that Type 2 was renamed in place: there are still two
                // types, and Type 1 is unchanged.
                Assert.Equal(new[] { "Edge banding", "Type 1" }, types.GetListAsync(new GetMaterialRequisitionTypesInput()).GetAwaiter().GetResult().Items.Select(t => t.Name).OrderBy(n => n));
            }
        });

        /// <summary>Types the text into the box and presses Enter, as a scanner does.</summary>
        private static void Enter(TextEdit box, string text)
        {
            // Setting Text first means the key handler reads the new text when Enter arrives.
            box.Text = text;
            // OnKeyPress is protected on Control, so it is reached by reflection. Invoke
            // dispatches virtually, so any override on the box runs, and KeyPress handlers see a
            // carriage return, the character of the Enter key.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        // The menu key, how two lines of order "NO1" (serial numbers SN1 and SN2) are stored, the order number box,
        // and the count the screen keeps for the line SN1.
        public static IEnumerable<object[]> ScanScreens()
        {
            // Inbound lines count scans in the nullable ScanCnt, which is read as 0 when null.
            // Both lines belong to NO1 and differ in item and serial number.
            yield return new object[] { "Warehouse.InBoundOrderScans", (Action<IServiceProvider>)(w => Twice(i => w.GetRequiredService<IInBoundOrderDetailsAppService>().CreateAsync(new InBoundOrderDetailCreateDto { InBoundOrderNo = "NO1", ItemCode = "B" + i, SerialNumber = "SN" + i }))),
                "txtInBoundOrderNo", (Func<IList, decimal>)(rows => rows.Cast<InBoundOrderDetailViewModel>().Single(l => l.SerialNumber == "SN1").ScanCnt ?? 0) };
            // Outbound lines carry Cnt 5 and count scans in OutboudedCnt.
            yield return new object[] { "Warehouse.OutBoundOrderScans", (Action<IServiceProvider>)(w => Twice(i => w.GetRequiredService<IOutboundOrderDetailAppService>().CreateAsync(new OutboundOrderDetailCreateDto { OutboundOrderNum = "NO1", Code = "B" + i, SerialNumber = "SN" + i, Cnt = 5 }))),
                "txtOutboundOrderNum", (Func<IList, decimal>)(rows => rows.Cast<OutboundOrderDetailViewModel>().Single(l => l.SerialNumber == "SN1").OutboudedCnt) };
        }

        // An empty scan is refused with the screen's message; the order number lists the order's lines, each scan of a
        // line's serial number counts it, and Submit sends the counted lines and lists the order again from the server.
        [Theory]
        [MemberData(nameof(ScanScreens))]
        public void A_scan_screen_counts_the_scanned_lines_of_the_order_and_submits_them(string menuKey, Action<IServiceProvider> store, string orderBox, Func<IList, decimal> counted) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                // Seeds NO1's two lines through the Warehouse client's provider.
                store(client.ServiceProvider);
                string message = null;

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, menuKey);
                    // Catches the message box the empty scan raises and keeps its text for the
                    // final check.
                    var refused = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    // The empty scan comes before any order is loaded, so its refusal does not
                    // depend on any listed lines.
                    Enter(Field<TextEdit>(screen, "txtScan"), "");
                    ProgramUnderTest.PumpUntil(() => message != null);
                    refused.Dispose();
                    // Entering the order number is what loads its two lines.
                    Enter(Field<TextEdit>(screen, orderBox), "NO1");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The same serial number is scanned twice, so one line must be counted twice
                    // and not two lines once each.
                    Enter(Field<TextEdit>(screen, "txtScan"), "SN1");
                    Enter(Field<TextEdit>(screen, "txtScan"), "SN1");
                    // Asserted right after the two scans with no pumping in between, so each scan
                    // is counted inside its own key press: SN1 goes from 0 to 2.
                    Assert.Equal(2, counted(Rows(screen)));
                    // The current list object is kept so the reload after Submit can be detected
                    // by reference rather than by content.
                    var listed = Rows(screen);
                    Field<BarButtonItem>(screen, "btnSubmit").PerformClick();
                    // Pumps until Rows returns a different list object, which marks the reload.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != listed);
                    // In the reloaded rows SN1 reads 0 again, not the 2 counted before Submit.
                    Assert.Equal(0, counted(Rows(screen)));
                });

                // EndsWith leaves the leading part of the message unchecked; only its
                // Scan:PleaseScan ending is fixed.
                Assert.EndsWith("Scan:PleaseScan", message);
            }
        });

        [Fact]
        public void The_unit_screen_deletes_the_chosen_unit() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                StoreTwo["Warehouse.Units"](client.ServiceProvider, null);

                InShell(program, shell =>
                {
                    var screen = OpenScreen(shell, "Warehouse.Units");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // U2 is focused by its index among the listed view models, so the delete
                    // targets U2.
                    Focus(screen, Rows(screen).Cast<Fentavan.iShare.Client.Forms.Warehouse.Unit.ViewModels.UnitViewModel>().ToList().FindIndex(u => u.UnitCode == "U2"));
                    // Answers the delete confirmation by setting the message box's DialogResult to
                    // Yes.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // One row left means the delete went through and the list was reloaded.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // Only U1 remains on the server, so the focused U2 was the unit deleted.
                Assert.Equal("U1", client.ServiceProvider.GetRequiredService<IUnitAppService>().GetListAsync(new GetUnitInput()).GetAwaiter().GetResult().Items.Single().UnitCode);
            }
        });
    }
}
