/*
 * Opens each WorkShop-area list screen from the ribbon and waits for two records stored beforehand
 * to appear in its grid; a separate test runs the delete flow of the stacking saw file settings
 * screen. ListScreens supplies xUnit rows of menu key, screen type and store action, and the
 * theory calls the store action twice on a client built from WorkShopListClientTestModule. Because
 * the screen type arrives as a Type, the generic Open helper is closed over it by reflection.
 * InShell, Rows and Field come from the static import of WarehouseScreenTests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.CatalogProductPartPackage;
using Fentavan.iShare.Client.Forms.WorkShop.CIPackageOptimization;
using Fentavan.iShare.Client.Forms.WorkShop.ProductionBatchSurplusMaterial;
using Fentavan.iShare.Client.Forms.WorkShop.SawNeuInformation;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.Optimization.StripMaterialSettings;
using Fentavan.Optimization.WorkPieceFillRecords;
using Fentavan.ProductionScheduling.LabelQueues;
using Fentavan.ProductionScheduling.PrintVKSLogs;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.SawNeuInformations;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;
using Fentavan.ProductionScheduling.StackingSawFileSettings;
using Fentavan.ProductionScheduling.StackingSplitSawFileJobs;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.SplitOrder.CatalogProductPartPackages;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Optimization;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.WorkShop
{
    /// <summary>
    /// The module's only role is its DependsOn list: starting it loads the three client test
    /// modules, so one ServiceProvider resolves every app service that ListScreens uses.
    /// </summary>
    [DependsOn(typeof(ProductionSchedulingClientTestModule), typeof(OptimizationClientTestModule), typeof(SplitOrderClientTestModule))]
    public class WorkShopListClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The WorkShop area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the modules' app services.
    /// </summary>
    public class WorkShopListScreenTests
    {

        /// <summary>
        /// Turns a typed create call into an Action&lt;IServiceProvider&gt;, returned as object so
        /// it fits an object[] data row. The action resolves TService from the provider it is given
        /// and blocks until the create completes. For example, the label queue row's action run
        /// twice stores two label queue records.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// Each row holds the menu key, screen type and store action in the order of the theory's
        /// parameters. The key must also be the RequiredPolicy of some ribbon item, or Open throws.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "WorkShop.PrintVKSLogs", typeof(PrintVKSLogsView), Store<IPrintVKSLogsAppService>(s => s.CreateAsync(new PrintVKSLogCreateDto { CartonType = "A", Cnt = 2, PrintingStation = "VKS1" })) };
            yield return new object[] { "WorkShop.StackingSplitSawFileJobs", typeof(StackingSplitSawFileJobsView), Store<IStackingSplitSawFileJobsAppService>(s => s.CreateAsync(new StackingSplitSawFileJobCreateDto { StackID = "ST1", PlanNo = "P1" })) };
            yield return new object[] { "WorkShop.StackingSawFileSetting", typeof(StackingSawFileSettingView), Store<IStackingSawFileSettingsAppService>(s => s.CreateAsync(new StackingSawFileSettingCreateDto { BoardThk = 18, SawPath = "saw18" })) };
            // The work order track lists the details at their current step (WonoStatus.Current, the state its rows are numbered in).
            yield return new object[] { "WorkShop.WorkOrderTrack", typeof(WorkOrderTrackView), Store<IWorkOrderDetailAppService>(s => s.CreateAsync(new WorkOrderDetailCreateDto { Wono = "W1", OrderId = "SO1", Status = (Fentavan.ProductionScheduling.ProductionSolutions.WorkOrderDetailStatus)Fentavan.ProductionScheduling.ProductionSolutions.WonoStatus.Current })) };
            // The CIPackageOptimization screen is fed by the sort package optimization log
            // service, not a service named after the screen.
            yield return new object[] { "WorkShop.CIPackageOptimization", typeof(CIPackageOptimizationView), Store<ISortPackageOptimizationLogsAppService>(s => s.CreateAsync(new SortPackageOptimizationLogCreateDto { OrderId = "SO1" })) };
            yield return new object[] { "WorkShop.LabelQueues", typeof(LabelQueuesView), Store<ILabelQueuesAppService>(s => s.CreateAsync(new LabelQueueCreateDto { OrderId = "SO1", LabelType = "Part" })) };
            // Several screens read IProductionBatchAppService. Each of these rows sets the flag
            // values (IsSendFlatSilo, IsRelease, MatchSiloStatus) its own screen must list two of.
            yield return new object[] { "WorkShop.ProductionBatchSurplusMaterial", typeof(ProductionBatchSurplusMaterialView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { PlanNo = "P1", SolutionNo = "S1", IsSendFlatSilo = false })) };
            // The menu key, not the view's namespace, picks the ribbon item, so Optimization keys
            // can open views from the WorkShop forms.
            yield return new object[] { "Optimization.WorkPieceFillRecords", typeof(WorkPieceFillRecordView), Store<IWorkPieceFillRecordsAppService>(s => s.CreateAsync(new WorkPieceFillRecordCreateDto { Runs = "R1", WorkMaterial = "MDF18" })) };
            yield return new object[] { "Optimization.StripMaterialFillSettings", typeof(StripMaterialFillSettingView), Store<IStripMaterialSettingsAppService>(s => s.CreateAsync(new StripMaterialSettingCreateDto { Matname = "MDF18", FullStripWidth = "600" })) };
            yield return new object[] { "WorkShop.SawNeuInformations", typeof(SawNeuInformationView), Store<ISawNeuInformationsAppService>(s => s.CreateAsync(new SawNeuInformationCreateDto { MachineId = "SAW1", PlanNo = "P1" })) };
            yield return new object[] { "WorkShop.ProduceBatchRelease", typeof(ProduceBatchReleaseView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { PlanNo = "P1", SolutionNo = "S1", IsSendFlatSilo = false, IsRelease = true })) };
            yield return new object[] { "WorkShop.ProductionBatchMathSilo", typeof(MathSiloView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { PlanNo = "P1", SolutionNo = "S1", IsSendFlatSilo = false })) };
            yield return new object[] { "WorkShop.ProductionBatchMathSiloHistory", typeof(ProductionBatchMathSiloHistoryView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { PlanNo = "P1", SolutionNo = "S1", IsSendFlatSilo = false, MatchSiloStatus = MatchSiloStatus.Sended })) };
            yield return new object[] { "WorkShop.ProductionBatchProductionTaskHistory", typeof(ProductionBatchProductionTaskHistoryView), Store<IProductionBatchAppService>(s => s.CreateAsync(new ProductionBatchCreateDto { PlanNo = "P1", SolutionNo = "S1", IsSendFlatSilo = true })) };
            // This Catalog row uses a SplitOrder service, which is why SplitOrderClientTestModule
            // is among the module's dependencies.
            yield return new object[] { "Catalog.CatalogProductPartPackages", typeof(CatalogProductPartPackageView), Store<ICatalogProductPartPackagesAppService>(s => s.CreateAsync(new CatalogProductPartPackageCreateDto { OrderId = "SO1", PackageCode = "PK1" })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            // Each data row gets its own program and server, so the count of two is not disturbed
            // by other rows.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                // Storing twice gives the expected count of two. Both records carry identical
                // data, so the screen must list them as separate rows for the wait below to end.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    // Open is internal, which reflection treats as non-public, hence
                    // BindingFlags.NonPublic. MakeGenericMethod closes Open<T> over the row's
                    // type, and Invoke returns the screen as an object, which Rows accepts;
                    // exceptions thrown inside Open arrive wrapped in TargetInvocationException.
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    // There is no assertion after this: the test passes only when PumpUntil sees
                    // exactly two rows.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        /// <summary>
        /// Only the ProductionScheduling client is started, since the one service this test needs
        /// is among its proxies.
        /// </summary>
        [Fact]
        public void The_stacking_saw_file_setting_screen_deletes_the_chosen_setting() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IStackingSawFileSettingsAppService>();
                // Two settings with different BoardThk values; after the delete, exactly one must
                // remain.
                settings.CreateAsync(new StackingSawFileSettingCreateDto { BoardThk = 18, SawPath = "saw18" }).GetAwaiter().GetResult();
                settings.CreateAsync(new StackingSawFileSettingCreateDto { BoardThk = 25, SawPath = "saw25" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StackingSawFileSettingView>(shell, "WorkShop.StackingSawFileSetting");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Focuses row handle 1, the second listed row. The test checks only the
                    // resulting count, so it does not depend on which setting is listed second.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    // Answers the confirmation by setting DialogResult to Yes, which closes a
                    // modal form with that result. It is registered before the click so it is
                    // ready when btnDelete shows the box.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // Waiting for one row shows that the screen reloaded after the delete.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // Asks the server after logout, so a grid that merely hid the row would not pass.
                Assert.Single(settings.GetListAsync(new GetStackingSawFileSettingsInput()).GetAwaiter().GetResult().Items);
            }
        });
    }
}
