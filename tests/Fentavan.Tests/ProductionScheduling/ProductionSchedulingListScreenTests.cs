/*
 * Checks the ProductionScheduling, WorkShop, EngineeringOrder and Kanban list screens as reached
 * from the ribbon. A theory takes its cases from ListScreens, where each row pairs a menu key and
 * a screen type with an action that stores one record through that screen's app service. For each
 * case the test runs the action twice on a freshly started client, opens the screen through
 * WarehouseScreenTests' Open helper found by reflection, and pumps until the grid shows two rows.
 * The remaining facts each drive one screen: adding through a dialog, refusing an empty code,
 * deleting after confirmation and saving settings. Each then reads the outcome back through the
 * same app services.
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
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Forms.ProductionScheduling;
using Fentavan.iShare.Client.Forms.ProductionScheduling.DeliveryDayChange;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerBatchRelease;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerMathSilo;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProductionBatchProductionTaskHistory;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan;
using Fentavan.iShare.Client.Forms.ProductionScheduling.FileTransfer;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ImportOptimizeData;
using Fentavan.iShare.Client.Forms.ProductionScheduling.InformationBar;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OrderKanban;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartSawParam;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionSolutionKanban;
using Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder;
using Fentavan.ProductionScheduling.AbnormalParts;
using Fentavan.ProductionScheduling.FileTransfers;
using Fentavan.ProductionScheduling.InformationBars;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionLines;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.SplitSawSettings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Orders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.EngineeringOrder;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// Also empty: it only gathers the ProductionScheduling, EngineeringOrder, SplitOrder and
    /// SalesOrder client test modules, so a client started with it reaches every app service the
    /// list theory stores through. The job tests' module depends on this one.
    /// </summary>
    [DependsOn(typeof(ProductionSchedulingClientTestModule), typeof(EngineeringOrderClientTestModule), typeof(SplitOrderClientTestModule), typeof(SalesOrderClientTestModule))]
    public class ProductionSchedulingListClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The ProductionScheduling area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the modules' app services.
    /// </summary>
    public class ProductionSchedulingListScreenTests
    {

        /// <summary>
        /// Wraps a create call as an Action&lt;IServiceProvider&gt; boxed into object, so it can
        /// sit in a MemberData row. The service is resolved only when the action runs, from the
        /// provider it is given, which is the client started inside the test. The action blocks on
        /// the Task from CreateAsync, so the record exists when it returns.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// Twenty-four rows, each of menu key, screen type and store action; xUnit turns each row
        /// into one case of the theory below. Some screens share a service: four rows store
        /// production batches and five store engineer production batches.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "ProductionScheduling.ProductionLines", typeof(ProductionLineView), Store<IProductionLinesAppService>(s => s.CreateAsync(new ProductionLineCreateDto { ProductLine = "L1", ProductLineName = "Panels" })) };
            yield return new object[] { "ProductionScheduling.Basic.Machines", typeof(MachinesView), Store<IMachineAppService>(s => s.CreateAsync(new MachineCreateDto { MDCode = "SAW01", MDName = "Saw" })) };
            yield return new object[] { "ProductionScheduling.Basic.Operations", typeof(OperationsView), Store<IOperationAppService>(s => s.CreateAsync(new OperationCreateDto { OPCode = "CU", OPName = "Cutting" })) };
            yield return new object[] { "ProductionScheduling.Basic.OptimizeSettings", typeof(OptimizeSettingView), Store<IOptimizeSettingAppService>(s => s.CreateAsync(new OptimizeSettingCreateDto { IpAddress = "localhost", OptimizePath = "opt" })) };
            yield return new object[] { "ProductionScheduling.PartSawParams", typeof(PartSawParamView), Store<IPartSawParamsAppService>(s => s.CreateAsync(new PartSawParamCreateDto { PartSawParamCode = "S1", PartSawParamName = "Saw" })) };
            yield return new object[] { "ProductionScheduling.PartOptParams", typeof(PartOptParamView), Store<IPartOptParamsAppService>(s => s.CreateAsync(new PartOptParamCreateDto { PartOptParamCode = "O1", PartOptParamName = "Nest" })) };
            yield return new object[] { "ProductionScheduling.InformationBars", typeof(InformationBarView), Store<IInformationBarsAppService>(s => s.CreateAsync(new InformationBarCreateDto { Code = "N1", Name = "Notice" })) };
            yield return new object[] { "ProductionScheduling.FileTransfers", typeof(FileTransferView), Store<IFileTransfersAppService>(s => s.CreateAsync(new FileTransferCreateDto { SourcePath = "in", TargetPath = "out" })) };
            yield return new object[] { "WorkShop.AbnormalParts", typeof(AbnormalPartsView), Store<IAbnormalPartsAppService>(s => s.CreateAsync(new AbnormalPartCreateDto { SupplementNo = "B1", Handler = "admin" })) };
            yield return new object[] { "ProductionScheduling.Basic.WorkOrders", typeof(WorkerOrderView), Store<IWorkOrderAppService>(s => s.CreateAsync(new WorkOrderCreateDto { PlanNo = "P1", Wono = "W1" })) };
            yield return new object[] { "ProductionScheduling.Basic.ProductionBatchs", typeof(ProduceBatchView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { IsSendFlatSilo = false, PlanNo = "P1", SolutionNo = "S1" })) };
            yield return new object[] { "ProductionScheduling.Basic.BatchHistory", typeof(ProductionBatchHistoryView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { IsSendFlatSilo = false, PlanNo = "P1", SolutionNo = "S1" })) };
            // Unlike the other production batch rows, this record carries today's date as
            // ProductionStartDate.
            yield return new object[] { "ProductionScheduling.ProductionBatchCalendar", typeof(ProductionBatchCalendarView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { IsSendFlatSilo = false, PlanNo = "P1", ProductionStartDate = DateTime.Today })) };
            // Unlike the other production batch rows, this record carries a FileName.
            yield return new object[] { "ProductionScheduling.ImportOptimizeData", typeof(ImportOptimizeDataView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { IsSendFlatSilo = false, PlanNo = "P1", FileName = "P1.xml" })) };
            yield return new object[] { "EngineeringOrder.EngineerProductionBatchs", typeof(EngineerProduceBatchView), Store<IEngineerProductionBatchesAppService>(s => s.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin" })) };
            // The release screen's record is stored with IsRelease set.
            yield return new object[] { "EngineeringOrder.EngineerProductionBatchRelease", typeof(EngineerProduceBatchReleaseView), Store<IEngineerProductionBatchesAppService>(s => s.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin", IsRelease = true })) };
            yield return new object[] { "EngineeringOrder.EngineerMathSilo", typeof(EngineerMathSiloView), Store<IEngineerProductionBatchesAppService>(s => s.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin" })) };
            yield return new object[] { "EngineeringOrder.EngineerProductionBatchMathSiloHistory", typeof(EngineerMathSiloHistoryView), Store<IEngineerProductionBatchesAppService>(s => s.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin" })) };
            yield return new object[] { "EngineeringOrder.EngineerProductionBatchProductionTaskHistory", typeof(EngineerProductionBatchProductionTaskHistoryView), Store<IEngineerProductionBatchesAppService>(s => s.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin" })) };
            yield return new object[] { "EngineeringOrder.EngineerProductionSchedulingPlans", typeof(EngineerSchedulingPlanView), Store<IEngineerProductionSolutionsAppService>(s => s.CreateAsync(new EngineerProductionSolutionCreateDto { Handler = "admin" })) };
            yield return new object[] { "Kanban.Basic.OrderKanban", typeof(OrderKanbanView), Store<IOrderAppService>(s => s.CreateAsync(new OrderCreateDto { OrderId = "SO1" })) };
            // The f suffix makes the area a float literal; the solution is dated today.
            yield return new object[] { "Kanban.Basic.ProductionSolutionAreaStatisticsKanban", typeof(ProductionSolutionStatisticsView), Store<IProductionSolutionAppService>(s => s.CreateAsync(new ProductionSolutionCreateDto { SolutionNo = "FA01", SolutionProductionDate = DateTime.Today, TotalOrderPartArea = 12.5f })) };
            // Names are fully qualified because neither the view's Schedulings namespace nor the
            // SplitOrder.ProductionSolutionOrders namespace is among this file's usings.
            yield return new object[] { "ProductionScheduling.SchemeAdjustment", typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.SchemeAdjustmentView), Store<Fentavan.SplitOrder.ProductionSolutionOrders.IProductionSolutionOrderAppService>(s => s.CreateAsync(new Fentavan.SplitOrder.ProductionSolutionOrders.ProductionSolutionOrderCreateDto { OrderName = "SO1", SolutionConfigCode = "C1" })) };
            yield return new object[] { "ProductionScheduling.DeliveryDayChange", typeof(DeliveryDayChangeView), Store<ISalesOrderAppService>(s => s.CreateAsync(new SalesOrderCreateDto { Compname = "Oak & Co", Contact = "Lin" })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            // Each case starts its own program and client, so records stored for one screen's case
            // never reach another.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                // The same data is stored twice; the two identical records are what the screen has
                // to show.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    // The screen type is known only as a Type at run time, so the generic Open is
                    // looked up by reflection as a non-public static method of
                    // WarehouseScreenTests. MakeGenericMethod then closes it over that type.
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    // Invoked with a null target because Open is static; an exception thrown
                    // inside Open reaches the test wrapped in a TargetInvocationException.
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    // This condition, two rows, is the theory's only check.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        [Fact]
        public void The_production_line_screen_adds_a_line_through_its_dialog_beside_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
        {
            // This test and the ones after it use the narrower
            // ProductionSchedulingClientTestModule, except the engineering settings test, which
            // uses the list module.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var lines = client.ServiceProvider.GetRequiredService<IProductionLinesAppService>();
                // Two lines are stored first, so the new one is the third.
                lines.CreateAsync(new ProductionLineCreateDto { ProductLine = "L1", ProductLineName = "Panels" }).GetAwaiter().GetResult();
                lines.CreateAsync(new ProductionLineCreateDto { ProductLine = "L2", ProductLineName = "Doors" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProductionLineView>(shell, "ProductionScheduling.ProductionLines");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Registered before Add is clicked; it fills in the new line in the dialog and
                    // saves it.
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProductionLineDialog, f =>
                    {
                        try
                        {
                            // bindingSource_ProductionLine is reached directly on the dialog; its
                            // Current is the model the dialog edits.
                            var model = (ProductionLineViewModel)((ProductionLineDialog)f).bindingSource_ProductionLine.Current;
                            model.ProductLine = "L3";
                            model.ProductLineName = "Drawers";
                            // The editors get the same values as the model, so the model and what
                            // the editors show agree when Save runs.
                            Field<BaseEdit>(f, "ProductLineTextEdit").EditValue = model.ProductLine;
                            Field<BaseEdit>(f, "ProductLineNameTextEdit").EditValue = model.ProductLineName;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // A refused save would leave the modal dialog open and the test waiting.
                            if (f.DialogResult == DialogResult.None)
                            {
                                f.DialogResult = DialogResult.Cancel;
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // Three rows: the two stored lines and the added one.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // OrderBy makes the check independent of the order in which the service returns
                // the lines.
                Assert.Equal(new[] { "L1", "L2", "L3" }, lines.GetListAsync(new GetProductionLinesInput()).GetAwaiter().GetResult().Items.Select(l => l.ProductLine).OrderBy(c => c));
            }
        });

        // A new split saw setting starts on the first operation the dialog lists.
        [Fact]
        public void The_split_saw_setting_screen_adds_a_setting_through_its_dialog_beside_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                // Operation CU is stored so the dialog's operation lookup has an entry; both
                // stored settings use it.
                client.ServiceProvider.GetRequiredService<IOperationAppService>().CreateAsync(new OperationCreateDto { OPCode = "CU", OPName = "Cutting" }).GetAwaiter().GetResult();
                var settings = client.ServiceProvider.GetRequiredService<ISplitSawSettingsAppService>();
                settings.CreateAsync(new SplitSawSettingCreateDto { OPCode = "CU", SplitFilePath = "split1" }).GetAwaiter().GetResult();
                settings.CreateAsync(new SplitSawSettingCreateDto { OPCode = "CU", SplitFilePath = "split2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<SplitSawSettingView>(shell, "ProductionScheduling.SplitSawSettings");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = ProgramUnderTest.WhenShown(f => f is SplitSawSettingDialog, f =>
                    {
                        try
                        {
                            var model = (SplitSawSettingViewModel)((SplitSawSettingDialog)f).bindingSource_splitsawSetting.Current;
                            var operation = Field<BaseEdit>(f, "OPCodeLookUpEdit");
                            // The dialog is expected to preset the lookup to CU, the only stored
                            // operation. The static Equals(object, object) does not throw while
                            // EditValue is still null.
                            ProgramUnderTest.PumpUntil(() => Equals(operation.EditValue, "CU"));
                            // The cast expects the lookup's value to be a string.
                            model.OPCode = (string)operation.EditValue;
                            model.SplitFilePath = "split3";
                            Field<BaseEdit>(f, "SplitFilePathTextEdit").EditValue = model.SplitFilePath;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // As in the production line test, Cancel lets the modal dialog return
                            // if Save did not close it.
                            if (f.DialogResult == DialogResult.None)
                            {
                                f.DialogResult = DialogResult.Cancel;
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // Three rows once the new setting is added.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // Single with a predicate throws unless exactly one setting has split3 as its
                // path.
                var added = settings.GetListAsync(new GetSplitSawSettingsInput()).GetAwaiter().GetResult().Items.Single(s => s.SplitFilePath == "split3");
                // The stored setting kept the operation that was preset in the dialog.
                Assert.Equal("CU", added.OPCode);
            }
        });

        // The line's code is required: the dialog stays open on an empty code and nothing is stored.
        [Fact]
        public void The_production_line_dialog_refuses_a_line_without_its_code() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var lines = client.ServiceProvider.GetRequiredService<IProductionLinesAppService>();
                // Set inside the dialog handler and asserted after the shell work.
                var stayedOpen = false;

                InShell(program, shell =>
                {
                    var screen = Open<ProductionLineView>(shell, "ProductionScheduling.ProductionLines");
                    // Nothing is stored, so the condition only waits for the grid to have rows
                    // bound, not for a count.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProductionLineDialog, f =>
                    {
                        ((ProductionLineViewModel)((ProductionLineDialog)f).bindingSource_ProductionLine.Current).ProductLineName = "Drawers";
                        // Only the name is set on the model; the line code is still empty when
                        // Save is clicked.
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // Read right after the click: a result still at None means Save left the
                        // dialog open.
                        stayedOpen = f.DialogResult == DialogResult.None;
                        // Cancel is set either way, so the modal dialog returns and the test goes
                        // on.
                        f.DialogResult = DialogResult.Cancel;
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    dialog.Dispose();
                });

                Assert.True(stayedOpen);
                // The service holds no line at all.
                Assert.Empty(lines.GetListAsync(new GetProductionLinesInput()).GetAwaiter().GetResult().Items);
            }
        });

        [Fact]
        public void The_machine_screen_deletes_the_chosen_machine() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var machines = client.ServiceProvider.GetRequiredService<IMachineAppService>();
                machines.CreateAsync(new MachineCreateDto { MDCode = "SAW01", MDName = "Saw" }).GetAwaiter().GetResult();
                machines.CreateAsync(new MachineCreateDto { MDCode = "EDG01", MDName = "Edge bander" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MachinesView>(shell, "ProductionScheduling.Basic.Machines");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Row handle 1 focuses the second machine; the test checks only that one
                    // machine is left, not which one.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    // Answers the delete confirmation with Yes.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // Ends when the grid is down to one row.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // The service keeps a single machine.
                Assert.Single(machines.GetListAsync(new GetMachinesInput()).GetAwaiter().GetResult().Items);
            }
        });

        // The engineering batch settings screen binds one editor a setting: it shows the stored settings, and what is typed
        // into an editor is saved beside the settings' other sections.
        [Fact]
        public void The_engineering_batch_settings_screen_shows_the_stored_settings_and_saves_the_changed_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IEngineeringOrderSettingsAppService>();
                // Stores two sections: the batch section with a saw picture number and
                // RestWorkOrder, and the solution section with VerificationSolution.
                settings.UpdateAsync(new EngineeringOrderSettingDto
                {
                    EngineeringBatchSettingDto = new EngineeringBatchSettingDto { SawPictureNo = "SAW1", RestWorkOrder = true },
                    EngineerSolutionSettingDto = new EngineerSolutionSettingDto { VerificationSolution = true },
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerProduceBatchSettingView>(shell, "EngineeringOrder.EngineerProductionBatchSetting");
                    // The screen's bindingSource1 is watched to tell when the settings are bound
                    // and when the save rebinds them.
                    var binding = Field<BindingSource>(screen, "bindingSource1");
                    // Controls.Find with true searches all nested controls, and Single throws
                    // unless exactly one control is named SawPictureNoEdit.
                    var sawPictureNo = (BaseEdit)((Control)screen).Controls.Find("SawPictureNoEdit", true).Single();
                    // Waits for two things: the batch settings view model is bound, and the editor
                    // shows the stored SAW1. The edit below is therefore made on loaded data.
                    ProgramUnderTest.PumpUntil(() => binding.DataSource is EngineeringBatchSettingViewModel && Equals(sawPictureNo.EditValue, "SAW1"));
                    sawPictureNo.EditValue = "SAW2";
                    // The current data source is kept to compare against after the save.
                    var shown = binding.DataSource;
                    Field<BarButtonItem>(screen, "btnSave").PerformClick();
                    // != on object compares references, so the wait ends once bindingSource1 holds
                    // a different object, which is taken as the screen having rebound after the
                    // save.
                    ProgramUnderTest.PumpUntil(() => binding.DataSource != shown);
                });

                var stored = settings.GetAsync().GetAwaiter().GetResult();
                // The value typed into the editor reached the store.
                Assert.Equal("SAW2", stored.EngineeringBatchSettingDto.SawPictureNo);
                // RestWorkOrder in the same section and VerificationSolution in the other section
                // keep their stored values through the save.
                Assert.True(stored.EngineeringBatchSettingDto.RestWorkOrder);
                Assert.True(stored.EngineerSolutionSettingDto.VerificationSolution);
            }
        });
    }
}
