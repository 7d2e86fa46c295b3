/*
 * Opens the optimisation list screens from the ribbon and checks that they show records stored
 * through the app services, then exercises add and delete on three of them. A theory fed by
 * ListScreens stores each screen's record twice and waits for two rows. The facts store two
 * records, drive a button and its dialog or confirmation through watches on shown forms, wait for
 * the grid to reach the new count, and then check the server's list.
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
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage;
using Fentavan.iShare.Client.Forms.Optimization.CsvMultiTaskOptimizationHistory;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.OffcutInventory;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeHistory;
using Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.iShare.Client.Forms.Optimization.TSVirtualStorageStripFill;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CsvMultiTaskOptimizationHistories;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.OffcutInventoryLogs;
using Fentavan.Optimization.SawOffcutConverts;
using Fentavan.Optimization.SplitSawMaterials;
using Fentavan.Optimization.TSVirtualStorageStripFillSLogs;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// Client module for the list theory; it adds the production scheduling client because the
    /// OptimizeLogs row uses IOptimizeLogAppService.
    /// </summary>
    [DependsOn(typeof(OptimizationClientTestModule), typeof(ProductionSchedulingClientTestModule))]
    public class OptimizationListClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The Optimization area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the modules' app services.
    /// </summary>
    public class OptimizationListScreenTests
    {

        /// <summary>
        /// Wraps one creation call as an Action&lt;IServiceProvider&gt;, resolving the service from
        /// the given provider and blocking on its task. The result is typed object so it can sit in
        /// a MemberData row.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// Each row gives a menu key, the screen type that key opens, and the action that stores
        /// one record; the theory calls the action twice.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            // The OptimizeLogs row comes from the production scheduling area, so its key starts
            // ProductionScheduling rather than Optimization.
            yield return new object[] { "ProductionScheduling.Basic.OptimizeLogs", typeof(OptimizeLogView), Store<IOptimizeLogAppService>(s => s.CreateAsync(new OptimizeLogCreateDto { PlanNo = "P1", Handle = "admin", Wono = "W1" })) };
            yield return new object[] { "Optimization.CsvMultiTaskOptimizationHistories", typeof(CsvMultiTaskOptimizationHistoryView), Store<ICsvMultiTaskOptimizationHistoriesAppService>(s => s.CreateAsync(new CsvMultiTaskOptimizationHistoryCreateDto { PlanNo = "P1", FileName = "p1.csv", PartCount = 12 })) };
            yield return new object[] { "Optimization.FillOptimizationQueues", typeof(FillOptimizationQueuesView), Store<IFillOptimizationQueuesAppService>(s => s.CreateAsync(new FillOptimizationQueueCreateDto { PlanNo = "P1", FileName = "p1.saw" })) };
            yield return new object[] { "Optimization.VirtualStorgeStackAndStripFillRecord", typeof(TSVirtualStorageStripFillLogView), Store<ITSVirtualStorageStripFillSLogsAppService>(s => s.CreateAsync(new TSVirtualStorageStripFillSLogCreateDto { BatchNo = "B1", Runs = "R1", CreatedTime = DateTime.Now })) };
            yield return new object[] { "Optimization.SawOffcutConverts", typeof(SawOffcutConvertsView), Store<ISawOffcutConvertsAppService>(s => s.CreateAsync(new SawOffcutConvertCreateDto { SawFileName = "p1.saw", ImportTime = DateTime.Now })) };
            yield return new object[] { "Optimization.OffcutInventory", typeof(OffcutInventoryView), Store<IOffcutInventoryLogsAppService>(s => s.CreateAsync(new OffcutInventoryLogCreateDto { BoardsCode = "OC1", Handler = "admin", ScanDateTime = DateTime.Now })) };
            yield return new object[] { "Optimization.SplitSawResultBrowses", typeof(SplitSawResultBrowsesView), Store<ISplitSawMaterialsAppService>(s => s.CreateAsync(new SplitSawMaterialCreateDto { PlanNo = "P1", FileName = "p1.saw", SawCode = "S1", BoardsMaterialCode = "MDF18" })) };
            yield return new object[] { "Optimization.FillOptimizationDataSheetSettings", typeof(FillOptimizationDataSheetSettingView), Store<IFillOptimizationDataSheetSettingsAppService>(s => s.CreateAsync(new FillOptimizationDataSheetSettingCreateDto { DataTableName = "T_Optimization_FillCPartAndStripStandParts", Info01Field = "1" })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationListClientTestModule>(program.Server))
            {
                // Storing the same record twice gives two rows, the count the screen is waited on.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    // Open is generic and the screen type comes in as a Type value, so the static
                    // non-public Open is found by reflection, closed over screenType, and invoked
                    // with the shell and menu key.
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    // Rows is null until the grid is bound, so the check stays false until then.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        /// <summary>
        /// Two settings are stored, then Add is clicked. The dialog copies Info01Field into
        /// Info02Field and saves, and the grid should grow from 2 rows to 3.
        /// </summary>
        [Fact]
        public void The_data_sheet_setting_screen_adds_a_setting_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IFillOptimizationDataSheetSettingsAppService>();
                settings.CreateAsync(new FillOptimizationDataSheetSettingCreateDto { DataTableName = "T_Optimization_FillCPartAndStripStandParts", Info01Field = "1" }).GetAwaiter().GetResult();
                settings.CreateAsync(new FillOptimizationDataSheetSettingCreateDto { DataTableName = "T_Optimization_FillCPartAndStripRemainingMaterials", Info01Field = "2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<FillOptimizationDataSheetSettingView>(shell, "Optimization.FillOptimizationDataSheetSettings");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The watch is set before Add, so it acts as soon as the dialog shows.
                    var dialog = ProgramUnderTest.WhenShown(f => f is FillOptimizationDataSheetSettingDialog, f =>
                    {
                        try
                        {
                            // bindingSource1.Current is the model the dialog edits; copying
                            // Info01Field fills Info02Field with a value.
                            var model = (FillOptimizationDataSheetSettingCURDViewModel)((FillOptimizationDataSheetSettingDialog)f).bindingSource1.Current;
                            model.Info02Field = model.Info01Field;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // Closes the dialog only if saving left it open, so a failed save does
                            // not leave it blocking the test.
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

                // TotalCount confirms on the server that the dialog stored a third setting.
                Assert.Equal(3, settings.GetListAsync(new GetFillOptimizationDataSheetSettingsInput()).GetAwaiter().GetResult().TotalCount);
            }
        });

        [Fact]
        public void The_fill_optimisation_queue_screen_deletes_the_chosen_entry() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var queues = client.ServiceProvider.GetRequiredService<IFillOptimizationQueuesAppService>();
                queues.CreateAsync(new FillOptimizationQueueCreateDto { PlanNo = "P1", FileName = "p1.saw" }).GetAwaiter().GetResult();
                queues.CreateAsync(new FillOptimizationQueueCreateDto { PlanNo = "P2", FileName = "p2.saw" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<FillOptimizationQueuesView>(shell, "Optimization.FillOptimizationQueues");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The second row is captured before deletion so its PlanNo can be checked
                    // afterwards.
                    var chosen = (FillOptimizationQueueViewModel)Rows(screen)[1];
                    // Focusing row handle 1 makes that row the one btnDelete acts on.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    // The delete asks for confirmation; this watch answers Yes.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                    // The remaining row must be the other entry, not the chosen one.
                    Assert.NotEqual(chosen.PlanNo, ((FillOptimizationQueueViewModel)Rows(screen)[0]).PlanNo);
                });

                // The server keeps one of the two entries.
                Assert.Single(queues.GetListAsync(new GetFillOptimizationQueuesInput()).GetAwaiter().GetResult().Items);
            }
        });

        // An offcut added in BoardOffcutDialog is stored as a one-piece offcut board of the chosen material.
        [Fact]
        public void The_offcut_storage_screen_stores_an_offcut_added_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                // MDF18 is the only material stored, so it is the entry at index 0 that the
                // dialog's lookup picks.
                var material = client.ServiceProvider.GetRequiredService<IMaterialAppService>().CreateAsync(new MaterialCreateDto { MaterialsCode = "MDF18" }).GetAwaiter().GetResult();
                var boards = client.ServiceProvider.GetRequiredService<IBoardAppService>();
                // Two offcut boards of MDF18 give the screen its starting two rows.
                boards.CreateAsync(new BoardCreateDto { BoardsCode = "OC1", BoardsMaterialCode = "MDF18", BoardsType = BoardsType.Offcut, BoardsLength = 900, BoardsWidth = 400 }).GetAwaiter().GetResult();
                boards.CreateAsync(new BoardCreateDto { BoardsCode = "OC2", BoardsMaterialCode = "MDF18", BoardsType = BoardsType.Offcut, BoardsLength = 700, BoardsWidth = 350 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<BoardOffcutStorageView>(shell, "Optimization.BoardOffcutStorage");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = ProgramUnderTest.WhenShown(f => f is BoardOffcutDialog, f =>
                    {
                        try
                        {
                            // As a user does: picks the material, types the code and the size, leaving each field (which writes it to the bound board).
                            ProgramUnderTest.PumpUntil(() => Field<SearchLookUpEdit>(f, "BoardsMaterialCodeSearchLookUpEdit").Properties.DataSource != null);
                            // Selects the first item of the lookup's inner ComboBox, the single
                            // material stored above.
                            Field<SearchLookUpEdit>(f, "BoardsMaterialCodeSearchLookUpEdit").Controls.OfType<ComboBox>().Single().SelectedIndex = 0;
                            foreach (var (field, text) in new[] { ("BoardsCodeTextEdit", "OC3"), ("BoardsLengthTextEdit", "800"), ("BoardsWidthTextEdit", "300") })
                            {
                                Field<TextEdit>(f, field).Text = text;
                                // WriteValue pushes the typed text to the bound board through the
                                // field's first binding.
                                Field<TextEdit>(f, field).DataBindings[0].WriteValue();
                            }
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            if (f.Visible)
                            {
                                f.Close();
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // The grid growing from 2 rows to 3 shows the save went through.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // Board list items wrap each board in a Board property; the new one is found by
                // its code OC3.
                var added = boards.GetListAsync(new GetBoardsInput()).GetAwaiter().GetResult().Items.Select(b => b.Board).Single(b => b.BoardsCode == "OC3");
                // The new board is stored as an offcut of MDF18 with a stock quantity of 1 and the
                // typed length of 800.
                Assert.Equal((BoardsType.Offcut, material.Id, 1m, 800m), (added.BoardsType, added.MaterialId, added.BoardsStockQuantity, added.BoardsLength));
            }
        });
    }
}
