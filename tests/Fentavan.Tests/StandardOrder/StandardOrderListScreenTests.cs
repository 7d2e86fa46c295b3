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
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using Fentavan.StandardOrder.StandardOrderEmployees;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords;
using Fentavan.StandardOrder.StandardProductionBatches;
using Fentavan.StandardOrder.StandardProductProcessDatas;
using Fentavan.StandardOrder.StandardQualityInspections;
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

        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "StandardOrder.ProductBasicDatas", typeof(StandardProductProcessDatagView), Store<IStandardProductProcessDatasAppService>(s => s.CreateAsync(new StandardProductProcessDataCreateDto { ItemCode = "IC1", PARTSNAME = "Door" })) };
            yield return new object[] { "StandardOrder.SWExcelTemplates", typeof(SWExcelTemplateView), Store<ISWExcelTemplatesAppService>(s => s.CreateAsync(new SWExcelTemplateCreateDto { Remark = "T1", StartRow = 2 })) };
            yield return new object[] { "StandardOrder.StandardOrderEmployees", typeof(StandardOrderEmployeeView), Store<IStandardOrderEmployeesAppService>(s => s.CreateAsync(new StandardOrderEmployeeCreateDto { EmployeeCode = "E1", EmployeeName = "Ann" })) };
            yield return new object[] { "StandardOrder.StandardOrderMachineEmployees", typeof(StandardOrderMachineEmployeeView), Store<IStandardOrderMachineEmployeesAppService>(s => s.CreateAsync(new StandardOrderMachineEmployeeCreateDto { MDCode = "SAW1", EmployeeCode = "E1" })) };
            yield return new object[] { "StandardOrder.UserLanguages", typeof(UserLanguageView), Store<IUserLanguagesAppService>(s => s.CreateAsync(new UserLanguageCreateDto { UserName = "admin", Language = "en" })) };
            yield return new object[] { "StandardOrder.WorkflowDesigners", typeof(ProductionCapacityView), Store<IWorkflowDesignersAppService>(s => s.CreateAsync(new WorkflowDesignerCreateDto { Name = "Flow", IsActive = true })) };
            yield return new object[] { "StandardOrder.StandardQualityInspections", typeof(StandardQualityInspectionView), Store<IStandardQualityInspectionsAppService>(s => s.CreateAsync(new StandardQualityInspectionCreateDto { CardNumber = "C1", OrderId = "SO1" })) };
            yield return new object[] { "StandardOrder.SchedulingManagement.ProductionStatistics", typeof(ProductionStatisticsView), Store<IStandardOrderTrackingCardScanRecordsAppService>(s => s.CreateAsync(new StandardOrderTrackingCardScanRecordCreateDto { UserName = "ann", ScanQty = 3 })) };
            yield return new object[] { "StandardOrder.StandardProductionBatcheHistory", typeof(StandardProductionBatcheHistoryView), Store<IStandardProductionBatchesAppService>(s => s.CreateAsync(new StandardProductionBatchCreateDto { PlanNo = "P-0001", IsRelease = true })) };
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
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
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
                            var model = (StandardProductProcessDataViewModel)((StandardProductProcessDataDialog)f).bindingSource.Current;
                            model.ItemCode = "IC3";
                            model.PARTSNAME = "Shelf";
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // A refused save would leave the modal dialog open and the test waiting.
                            if (f.Visible)
                            {
                                f.Close();
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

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
                templates.CreateAsync(new SWExcelTemplateCreateDto { Remark = "T1", StartRow = 2 }).GetAwaiter().GetResult();
                templates.CreateAsync(new SWExcelTemplateCreateDto { Remark = "T2", StartRow = 2 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<SWExcelTemplateView>(shell, "StandardOrder.SWExcelTemplates");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<SWExcelTemplateViewModel>().ToList().FindIndex(t => t.Remark == "T1");
                    var dialog = ProgramUnderTest.WhenShown(f => f is SWExcelTemplateDialog, f =>
                    {
                        ((SWExcelTemplateViewModel)((SWExcelTemplateDialog)f).bindingSource.Current).StartRow = 5;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Cast<SWExcelTemplateViewModel>().Any(t => t.Remark == "T1" && t.StartRow == 5) == true);
                    dialog.Dispose();
                });

                var stored = templates.GetListAsync(new GetSWExcelTemplatesInput()).GetAwaiter().GetResult().Items;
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
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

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
                client.ServiceProvider.GetRequiredService<IStandardProductionBatchesAppService>().CreateAsync(new StandardProductionBatchCreateDto { PlanNo = "P-0001", IsRelease = true }).GetAwaiter().GetResult();
                var workOrders = client.ServiceProvider.GetRequiredService<IStandardWorkOrdersAppService>();
                workOrders.CreateAsync(new StandardWorkOrderCreateDto { PlanNo = "P-0001", Wono = "W1", SolutionConfigCode = "C1", SolutionConfigName = "Cut", SolutionNo = "S1" }).GetAwaiter().GetResult();
                workOrders.CreateAsync(new StandardWorkOrderCreateDto { PlanNo = "P-0001", Wono = "W2", SolutionConfigCode = "C1", SolutionConfigName = "Cut", SolutionNo = "S1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StandardProductionBatcheHistoryView>(shell, "StandardOrder.StandardProductionBatcheHistory");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var list = Field<StandardWorkOrderListView>(screen, "_workOrders");
                    ProgramUnderTest.PumpUntil(() => Rows(list)?.Count == 2);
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
                records.CreateAsync(new StandardOrderTrackingCardScanRecordCreateDto { UserName = "ann", CardNumber = "C1", ScanQty = 3 }).GetAwaiter().GetResult();
                records.CreateAsync(new StandardOrderTrackingCardScanRecordCreateDto { UserName = "ann", CardNumber = "C2", ScanQty = 4 }).GetAwaiter().GetResult();
                int? shown = null;

                InShell(program, shell =>
                {
                    var screen = Open<ProductionStatisticsView>(shell, "StandardOrder.SchedulingManagement.ProductionStatistics");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 0;
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProductionStatisticsDetailsDialog, f =>
                    {
                        shown = (Field<GridControl>(f, "gridControl").DataSource as IList)?.Count;
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnDetails").PerformClick();
                    ProgramUnderTest.PumpUntil(() => shown != null);
                    dialog.Dispose();
                });

                Assert.Equal(2, shown);
            }
        });
    }
}
