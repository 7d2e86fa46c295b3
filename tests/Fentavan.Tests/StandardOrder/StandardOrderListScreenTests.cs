/*
 * Drives the StandardOrder list screens through the signed-in shell. Each test starts the program
 * and a client module, stores records through the module's app services, opens a screen by its
 * menu key, and pumps the message loop until the grid holds the expected rows. Two theories take
 * their cases from ListScreens and NamedEntityScreens, whose entries pair a menu key and a screen
 * type with delegates built by the Store and Code helpers. The remaining facts add, edit or delete
 * through a screen's dialogs and ribbon buttons, then read the server's list. Each modal form is
 * answered by a WhenShown handler registered before the click that opens it and disposed after the
 * wait.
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
using Fentavan.iShare.Client.Forms.StandardOrder;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardWorkOrders;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using Fentavan.StandardOrder.ProductQuantitativeDatas;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.StandardOrderEmployees;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderQualityTypes;
using Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords;
using Fentavan.StandardOrder.StandardProductionBatches;
using Fentavan.StandardOrder.StandardProductProcessDatas;
using Fentavan.StandardOrder.StandardQualityInspections;
using Fentavan.StandardOrder.StandardOrderUnits;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using Fentavan.StandardOrder.StandardWorkOrders;
using Fentavan.StandardOrder.SWExcelTemplates;
using Fentavan.StandardOrder.UserLanguages;
using Fentavan.StandardOrder.WorkflowDesigners;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.StandardOrder
{
    /// <summary>
    /// The StandardOrder area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the module's app services.
    /// </summary>
    public class StandardOrderListScreenTests
    {

        /// <summary>
        /// Wraps a create call as an Action&lt;IServiceProvider&gt; that resolves the service and
        /// blocks on the task. It is typed as object so it fits the object[] rows of MemberData,
        /// and it reaches the theory as its Action parameter.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// Each case is a menu key, the screen type that key opens, and an action that creates one
        /// record. The theory runs that action twice.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "StandardOrder.ProductBasicDatas", typeof(StandardProductProcessDatagView), Store<IStandardProductProcessDatasAppService>(s => s.CreateAsync(new StandardProductProcessDataCreateDto { ItemCode = "IC1", PARTSNAME = "Door" })) };
            yield return new object[] { "StandardOrder.SWExcelTemplates", typeof(SWExcelTemplateView), Store<ISWExcelTemplatesAppService>(s => s.CreateAsync(new SWExcelTemplateCreateDto { Remark = "T1", StartRow = 2 })) };
            yield return new object[] { "StandardOrder.StandardOrderEmployees", typeof(StandardOrderEmployeeView), Store<IStandardOrderEmployeesAppService>(s => s.CreateAsync(new StandardOrderEmployeeCreateDto { EmployeeCode = "E1", EmployeeName = "Ann" })) };
            yield return new object[] { "StandardOrder.StandardOrderMachineEmployees", typeof(StandardOrderMachineEmployeeView), Store<IStandardOrderMachineEmployeesAppService>(s => s.CreateAsync(new StandardOrderMachineEmployeeCreateDto { MDCode = "SAW1", EmployeeCode = "E1" })) };
            yield return new object[] { "StandardOrder.UserLanguages", typeof(UserLanguageView), Store<IUserLanguagesAppService>(s => s.CreateAsync(new UserLanguageCreateDto { UserName = "admin", Language = "en" })) };
            yield return new object[] { "StandardOrder.WorkflowDesigners", typeof(ProductionCapacityView), Store<IWorkflowDesignersAppService>(s => s.CreateAsync(new WorkflowDesignerCreateDto { Name = "Flow", IsActive = true })) };
            yield return new object[] { "StandardOrder.StandardQualityInspections", typeof(StandardQualityInspectionView), Store<IStandardQualityInspectionsAppService>(s => s.CreateAsync(new StandardQualityInspectionCreateDto { CardNumber = "C1", OrderId = "SO1" })) };
            // The history case stores audited inspections (IsAudit true), unlike the inspections
            // case above it.
            yield return new object[] { "StandardOrder.StandardQualityInspectionHistory", typeof(StandardQualityInspectionHistoryView), Store<IStandardQualityInspectionsAppService>(s => s.CreateAsync(new StandardQualityInspectionCreateDto { CardNumber = "C1", OrderId = "SO1", IsAudit = true })) };
            yield return new object[] { "StandardOrder.SchedulingManagement.ProductionStatistics", typeof(ProductionStatisticsView), Store<IStandardOrderTrackingCardScanRecordsAppService>(s => s.CreateAsync(new StandardOrderTrackingCardScanRecordCreateDto { UserName = "ann", ScanQty = 3 })) };
            // The batch history case stores released batches (IsRelease true).
            yield return new object[] { "StandardOrder.StandardProductionBatcheHistory", typeof(StandardProductionBatcheHistoryView), Store<IStandardProductionBatchesAppService>(s => s.CreateAsync(new StandardProductionBatchCreateDto { PlanNo = "P-0001", IsRelease = true })) };
            // Work orders are created with plan number, work order number and solution fields; the
            // batch history test uses the same set.
            yield return new object[] { "StandardOrder.StandardWorkOrders", typeof(StandardWorkOrderView), Store<IStandardWorkOrdersAppService>(s => s.CreateAsync(new StandardWorkOrderCreateDto { PlanNo = "P1", Wono = "W1", SolutionConfigCode = "C1", SolutionConfigName = "Cut", SolutionNo = "S1" })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                // The same record is stored twice, so two rows are expected even though their
                // fields are equal.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    // Open is a static, non-public, generic method of WarehouseScreenTests, and
                    // the screen type is only known from the case. The method is therefore found
                    // by reflection and closed over screenType before it is invoked with the shell
                    // and menu key.
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    // Rows can be null before the grid has a list, which the ?. allows for. The
                    // loop is pumped until both stored records show.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        /// <summary>
        /// An overload of Store whose action also takes the code to store, so one case can create
        /// "A1" and "A2" as distinguishable records.
        /// </summary>
        private static object Store<TService>(Func<TService, string, Task> create) => (Action<IServiceProvider, string>)((services, code) => create(services.GetRequiredService<TService>(), code).GetAwaiter().GetResult());

        /// <summary>
        /// Casts an untyped grid row to the case's row type and reads its code, so one theory can
        /// compare rows of different screens.
        /// </summary>
        private static object Code<TRow>(Func<TRow, string> code) => (Func<object, string>)(row => code((TRow)row));

        // The screens whose rows are the entity with its translated names: the menu key, the screen, how a record
        // with a code is stored and how a row shows its code.
        public static IEnumerable<object[]> NamedEntityScreens()
        {
            // Each row type pairs the entity with its names; the code selector reads the nested
            // entity's own code field.
            yield return new object[] { "StandardOrder.StandardOrderFactories", typeof(FactoriesView), Store<IStandardOrderFactoriesAppService>((s, c) => s.CreateAsync(new StandardOrderFactoryCreateDto { FCode = c })), Code<FactoriesWithNavigationPropertiesViewModel>(r => r.StandardOrderFactory.FCode) };
            yield return new object[] { "StandardOrder.StandardOrderWorkShops", typeof(StandardOrderWorkShopView), Store<IStandardOrderWorkShopsAppService>((s, c) => s.CreateAsync(new StandardOrderWorkShopCreateDto { WSCode = c, WSName = "Panel line" })), Code<StandardOrderWorkShopWithNavigationPropertiesViewModel>(r => r.StandardOrderWorkShop.WSCode) };
            yield return new object[] { "StandardOrder.StandardOrderUnits", typeof(StandardOrderUnitView), Store<IStandardOrderUnitsAppService>((s, c) => s.CreateAsync(new StandardOrderUnitCreateDto { UnitCode = c, UnitName = "Piece" })), Code<StandardOrderUnitWithNavigationPropertiesViewModel>(r => r.StandardOrderUnit.UnitCode) };
            yield return new object[] { "StandardOrder.StandardOrderQualityTypes", typeof(StandardOrderQualityTypeView), Store<IStandardOrderQualityTypesAppService>((s, c) => s.CreateAsync(new StandardOrderQualityTypeCreateDto { LevelCode = c })), Code<StandardOrderQualityTypeWithNavigationPropertiesViewModel>(r => r.StandardOrderQualityType.LevelCode) };
            // Quantitative data rows are read as the navigation-properties DTO rather than a view
            // model.
            yield return new object[] { "StandardOrder.ProductQuantitativeDatas", typeof(ProductQuantitativeDataView), Store<IProductQuantitativeDatasAppService>((s, c) => s.CreateAsync(new ProductQuantitativeDataCreateDto { Code = c, WorksNumber = 2 })), Code<ProductQuantitativeDataWithNavigationPropertiesDto>(r => r.ProductQuantitativeData.Code) };
        }

        // The rows are read from the server's list of the entity with its names; delete removes the focused row's entity.
        [Theory]
        [MemberData(nameof(NamedEntityScreens))]
        public void A_named_entity_screen_shows_the_two_stored_and_deletes_the_focused_one(string menuKey, Type screenType, Action<IServiceProvider, string> store, Func<object, string> code) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                // Two records with different codes, so the deleted row and the kept row can be
                // told apart.
                store(client.ServiceProvider, "A1");
                store(client.ServiceProvider, "A2");

                InShell(program, shell =>
                {
                    // The same reflective call to Open as in the list theory.
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The codes are sorted before comparing, so the grid's row order is not
                    // assumed.
                    Assert.Equal(new[] { "A1", "A2" }, Rows(screen).Cast<object>().Select(code).OrderBy(c => c));
                    // Finds A1's index in the rows list and uses it as the focused row handle.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<object>().Select(code).ToList().IndexOf("A1");
                    // Answers the delete confirmation with Yes. The handler is registered before
                    // the click because the box is modal.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The wait ends once the grid holds a single row.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                    // The remaining row is A2, so the focused A1 is the one that was removed.
                    Assert.Equal("A2", code(Rows(screen)[0]));
                });
            }
        });

        /// <summary>
        /// The quota dialog is opened from btnAdd and filled through its bound model; the new quota
        /// must appear in the grid and on the server.
        /// </summary>
        [Fact]
        public void The_quantitative_data_screen_adds_a_quota_through_its_dialog_beside_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var quotas = client.ServiceProvider.GetRequiredService<IProductQuantitativeDatasAppService>();
                // Two quotas are stored without a WorksNumber, and the dialog adds a third with
                // WorksNumber 4.
                quotas.CreateAsync(new ProductQuantitativeDataCreateDto { Code = "Q1" }).GetAwaiter().GetResult();
                quotas.CreateAsync(new ProductQuantitativeDataCreateDto { Code = "Q2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProductQuantitativeDataView>(shell, "StandardOrder.ProductQuantitativeDatas");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The handler edits the binding source's current view model directly, then
                    // clicks Save.
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProductQuantitativeDataDialog, f =>
                    {
                        // The finally closes the dialog even if the cast, the edits or Save throw;
                        // any exception still propagates after the close.
                        try
                        {
                            var model = (ProductQuantitativeDataViewModel)((ProductQuantitativeDataDialog)f).bindingSource.Current;
                            model.Code = "Q3";
                            model.WorksNumber = 4;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // A DialogResult still at None means the Save click did not end the
                            // dialog.
                            if (f.DialogResult == DialogResult.None)
                            {
                                f.Close();
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // The wait ends when the grid holds the third row.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                    // The grid shows the code of the row's quota (a field of the nested entity).
                    Assert.Contains("Q3", Enumerable.Range(0, 3).Select(h => Field<GridView>(screen, "gridView").GetRowCellDisplayText(h, "ProductQuantitativeData.Code")));
                });

                // The server's list wraps each quota with its names, and Select takes out the
                // quota itself.
                var stored = quotas.GetListAsync(new GetProductQuantitativeDatasInput()).GetAwaiter().GetResult().Items.Select(q => q.ProductQuantitativeData).ToList();
                Assert.Equal(new[] { "Q1", "Q2", "Q3" }, stored.Select(q => q.Code).OrderBy(c => c));
                // The WorksNumber typed into the dialog was stored with the new quota.
                Assert.Equal(4, stored.Single(q => q.Code == "Q3").WorksNumber);
            }
        });

        [Fact]
        public void The_product_basic_data_screen_adds_a_product_through_its_dialog_beside_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var products = client.ServiceProvider.GetRequiredService<IStandardProductProcessDatasAppService>();
                products.CreateAsync(new StandardProductProcessDataCreateDto { ItemCode = "IC1", PARTSNAME = "Door" }).GetAwaiter().GetResult();
                products.CreateAsync(new StandardProductProcessDataCreateDto { ItemCode = "IC2", PARTSNAME = "Side" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StandardProductProcessDatagView>(shell, "StandardOrder.ProductBasicDatas");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = ProgramUnderTest.WhenShown(f => f is StandardProductProcessDataDialog, f =>
                    {
                        try
                        {
                            // As with the quota dialog, the bound view model is edited and then
                            // Save is clicked.
                            var model = (StandardProductProcessDataViewModel)((StandardProductProcessDataDialog)f).bindingSource.Current;
                            model.ItemCode = "IC3";
                            model.PARTSNAME = "Shelf";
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
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // Item codes are read straight from the server and sorted, so the stored order
                // does not matter.
                Assert.Equal(new[] { "IC1", "IC2", "IC3" }, products.GetListAsync(new GetStandardProductProcessDatasInput()).GetAwaiter().GetResult().Items.Select(p => p.ItemCode).OrderBy(c => c));
            }
        });

        [Fact]
        public void The_excel_template_screen_saves_a_template_edited_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var templates = client.ServiceProvider.GetRequiredService<ISWExcelTemplatesAppService>();
                // Two templates with StartRow 2; only T1 is edited.
                templates.CreateAsync(new SWExcelTemplateCreateDto { Remark = "T1", StartRow = 2 }).GetAwaiter().GetResult();
                templates.CreateAsync(new SWExcelTemplateCreateDto { Remark = "T2", StartRow = 2 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<SWExcelTemplateView>(shell, "StandardOrder.SWExcelTemplates");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Finds the row to edit by its Remark and uses its index in Rows as the
                    // focused row handle.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<SWExcelTemplateViewModel>().ToList().FindIndex(t => t.Remark == "T1");
                    // The handler sets StartRow 5 on the dialog's current model, then saves.
                    var dialog = ProgramUnderTest.WhenShown(f => f is SWExcelTemplateDialog, f =>
                    {
                        ((SWExcelTemplateViewModel)((SWExcelTemplateDialog)f).bindingSource.Current).StartRow = 5;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The dialog edits the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => templates.GetListAsync(new GetSWExcelTemplatesInput()).GetAwaiter().GetResult().Items.Any(t => t.Remark == "T1" && t.StartRow == 5));
                    dialog.Dispose();
                });

                var stored = templates.GetListAsync(new GetSWExcelTemplatesInput()).GetAwaiter().GetResult().Items;
                // T1 holds the new StartRow while T2 keeps 2, so only the focused template was
                // updated.
                Assert.Equal(5, stored.Single(t => t.Remark == "T1").StartRow);
                Assert.Equal(2, stored.Single(t => t.Remark == "T2").StartRow);
            }
        });

        [Fact]
        public void The_user_language_screen_deletes_the_chosen_user_language() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var languages = client.ServiceProvider.GetRequiredService<IUserLanguagesAppService>();
                languages.CreateAsync(new UserLanguageCreateDto { UserName = "admin", Language = "en" }).GetAwaiter().GetResult();
                languages.CreateAsync(new UserLanguageCreateDto { UserName = "worker", Language = "zh-Hans" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<UserLanguageView>(shell, "StandardOrder.UserLanguages");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Row handle 1 is the second row. Which user language it holds doesn't matter,
                    // because only the count is checked.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The grid drops to one row after the confirmed delete.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // The server also holds only one user language afterwards.
                Assert.Single(languages.GetListAsync(new GetUserLanguagesInput()).GetAwaiter().GetResult().Items);
            }
        });

        // The chosen released batch's work orders show below it, with the chosen work order's details.
        [Fact]
        public void The_batch_history_screen_shows_the_work_orders_of_the_chosen_batch() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                // One released batch with plan number P-0001, which both work orders below also
                // carry.
                client.ServiceProvider.GetRequiredService<IStandardProductionBatchesAppService>().CreateAsync(new StandardProductionBatchCreateDto { PlanNo = "P-0001", IsRelease = true }).GetAwaiter().GetResult();
                var workOrders = client.ServiceProvider.GetRequiredService<IStandardWorkOrdersAppService>();
                workOrders.CreateAsync(new StandardWorkOrderCreateDto { PlanNo = "P-0001", Wono = "W1", SolutionConfigCode = "C1", SolutionConfigName = "Cut", SolutionNo = "S1" }).GetAwaiter().GetResult();
                workOrders.CreateAsync(new StandardWorkOrderCreateDto { PlanNo = "P-0001", Wono = "W2", SolutionConfigCode = "C1", SolutionConfigName = "Cut", SolutionNo = "S1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StandardProductionBatcheHistoryView>(shell, "StandardOrder.StandardProductionBatcheHistory");
                    // The batch grid shows its single batch before the work order list is awaited.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // _workOrders is the screen's nested StandardWorkOrderListView, read by field
                    // name. Rows is used on it as on a screen.
                    var list = Field<StandardWorkOrderListView>(screen, "_workOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(list)?.Count == 2);
                    // Both work orders of the batch show, compared by Wono in sorted order.
                    Assert.Equal(new[] { "W1", "W2" }, Rows(list).Cast<StandardWorkOrderDto>().Select(w => w.Wono).OrderBy(w => w));
                });
            }
        });

        // The details of the chosen user's summary are the scan records of the user over its time span.
        [Fact]
        public void The_production_statistics_screen_shows_the_scan_records_of_the_chosen_user() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var records = client.ServiceProvider.GetRequiredService<IStandardOrderTrackingCardScanRecordsAppService>();
                // Two scan records for the same user on different cards, scanning 3 and 4.
                records.CreateAsync(new StandardOrderTrackingCardScanRecordCreateDto { UserName = "ann", CardNumber = "C1", ScanQty = 3 }).GetAwaiter().GetResult();
                records.CreateAsync(new StandardOrderTrackingCardScanRecordCreateDto { UserName = "ann", CardNumber = "C2", ScanQty = 4 }).GetAwaiter().GetResult();
                int? shown = null;

                InShell(program, shell =>
                {
                    var screen = Open<ProductionStatisticsView>(shell, "StandardOrder.SchedulingManagement.ProductionStatistics");
                    // The statistics grid is expected to hold two rows for these two records.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Focuses the first row, which is the one whose details btnDetails opens.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProductionStatisticsDetailsDialog, f =>
                    {
                        // The details grid's DataSource is counted only if it is an IList.
                        // Otherwise shown stays null and the wait below is not met.
                        shown = (Field<GridControl>(f, "gridControl").DataSource as IList)?.Count;
                        // Closing the modal details dialog lets the btnDetails click return.
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnDetails").PerformClick();
                    ProgramUnderTest.PumpUntil(() => shown != null);
                    dialog.Dispose();
                });

                // Both scan records appear in the details of the focused row.
                Assert.Equal(2, shown);
            }
        });
    }
}
