/*
 * Drives the split-order client's list and edit screens through the real shell, each against a
 * fresh program and a client module that writes test records through the app services. The theory
 * takes one row per screen from ListScreens: a menu key, the screen type and a delegate that
 * stores one record. It runs the delegate twice and waits for two grid rows. The facts store
 * records, open a screen, focus a row and click a ribbon button. Store, AnswerYes and
 * WhenDialogShown prepare those steps, and the facts then read the service again to check what was
 * saved.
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
using Fentavan.iShare.Client.Forms.ImportOrders.IXDataSyncMaterialsImport;
using Fentavan.iShare.Client.Forms.JsonCheck;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProgram;
using Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport;
using Fentavan.iShare.Client.Forms.SplitOrder.JsonCheckQueue;
using Fentavan.iShare.Client.Forms.SplitOrder.Knifes;
using Fentavan.iShare.Client.Forms.SplitOrder.Knifes.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderItemDetailInfoMappings;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs;
using Fentavan.iShare.Client.Forms.SplitOrder.PXMUpdateQueues;
using Fentavan.iShare.Client.Forms.SplitOrder.StandardPart;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SalesOrder.JsonCheckResults;
using Fentavan.SplitOrder.AuditOrderLogs;
using Fentavan.SplitOrder.CamPostQueues;
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using Fentavan.SplitOrder.DataSynchronizations;
using Fentavan.SplitOrder.EdgeGroovePrograms;
using Fentavan.SplitOrder.EdgeProcessTemplates;
using Fentavan.SplitOrder.EdgePrograms;
using Fentavan.SplitOrder.Factorys;
using Fentavan.SplitOrder.IXDataSyncMaterialsImports;
using Fentavan.SplitOrder.IXDataSyncRuleConfigs;
using Fentavan.SplitOrder.JsonCheckQueueLogs;
using Fentavan.SplitOrder.Knives;
using Fentavan.SplitOrder.OrderItemDetailInfoMappings;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.OrderWorkStations;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.SplitOrder.PxmUpdateQueues;
using Fentavan.SplitOrder.StandardParts;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    // The JSON check result screen of the split-order menu reads the sales-order module's results.
    [DependsOn(typeof(SplitOrderClientTestModule), typeof(SalesOrderClientTestModule))]
    public class SplitOrderListClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The SplitOrder area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the module's app services.
    /// </summary>
    public class SplitOrderListScreenTests
    {

        /// <summary>
        /// Wraps an app-service create call as an Action&lt;IServiceProvider&gt; that resolves
        /// TService and blocks until the task ends. The result is typed object so it can sit in a
        /// MemberData object[] row, and xUnit hands it to the theory's
        /// Action&lt;IServiceProvider&gt; parameter.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// Arms ProgramUnderTest.WhenShown with the message-box predicate and an action that sets
        /// DialogResult to Yes. Callers arm it before clicking a delete button whose confirmation
        /// would otherwise wait for a user, and they dispose the returned Timer afterwards.
        /// </summary>
        private static Timer AnswerYes() => ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);

        // Fills the dialog's model, saves, and closes a dialog that refused the save so that the test does not wait.
        private static Timer WhenDialogShown<TDialog>(Action<TDialog> fill) where TDialog : Form => ProgramUnderTest.WhenShown(f => f is TDialog, f =>
        {
            // The try/finally means that a failed Assert or a missing field inside fill still
            // reaches the close below, so a modal dialog cannot stay open and stall the test.
            try
            {
                // The callback writes the editors first, so Save sends the values the test chose.
                fill((TDialog)f);
                // Finds the dialog's button through a field named Save, so renaming that field
                // breaks every dialog test here.
                Field<SimpleButton>(f, "Save").PerformClick();
            }
            finally
            {
                // A dialog that accepted the save is no longer visible at this point, so only one
                // that is still shown gets closed.
                if (f.Visible)
                {
                    f.Close();
                }
            }
        });

        /// <summary>
        /// Every row's delegate runs twice in the theory, so each create call must accept an exact
        /// duplicate of its own record. For example, two standard parts with PartCode SP1 must both
        /// be stored before the grid can reach two rows. The menu key is the ribbon key, not the
        /// type name: OrderWorkStationView opens under "SplitOrder.OrderQueueImportSettings".
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "SplitOrder.StandardParts", typeof(StandardPartView), Store<IStandardPartsAppService>(s => s.CreateAsync(new StandardPartCreateDto { PartCode = "SP1", MatID = "MDF18", Matgrid = "0", Fleng = 600, Fwidth = 300, Fthk = 18 })) };
            yield return new object[] { "SplitOrder.Knives", typeof(KnifeView), Store<IKnivesAppService>(s => s.CreateAsync(new KnifeCreateDto { KnifeNO = "T1", KnifeName = "Drill 5" })) };
            yield return new object[] { "SplitOrder.Basic.OrderLogs", typeof(OrderLogView), Store<IOrderLogAppService>(s => s.CreateAsync(new OrderLogCreateDto { OrderId = "SO1", FileName = "so1.xml", StartTime = DateTime.Now })) };
            yield return new object[] { "SplitOrder.Basic.Factorys", typeof(FactoryView), Store<IFactoryAppService>(s => s.CreateAsync(new FactoryCreateDto { FCode = "F1", FName = "Plant 1" })) };
            yield return new object[] { "SplitOrder.Basic.OrderItemDetailInfoMappings", typeof(OrderItemDetailInfoMappingView), Store<IOrderItemDetailInfoMappingsAppService>(s => s.CreateAsync(new OrderItemDetailInfoMappingCreateDto { Sequence = 1, AttName = "Colour" })) };
            yield return new object[] { "AuditOrder.AuditOrderLogs", typeof(AuditOrderLogsView), Store<IAuditOrderLogsAppService>(s => s.CreateAsync(new AuditOrderLogCreateDto { OrderId = "SO1", SalesOrderId = "S1", Handler = "admin", AuditName = "Check" })) };
            yield return new object[] { "SplitOrder.CamPostQueues", typeof(CamPostQueueView), Store<ICamPostQueuesAppService>(s => s.CreateAsync(new CamPostQueueCreateDto { OrderId = "SO1", Handler = "admin", StartTime = DateTime.Now })) };
            yield return new object[] { "SplitOrder.IXDataSyncRuleConfigs", typeof(IXDataSyncRuleConfigView), Store<IIXDataSyncRuleConfigsAppService>(s => s.CreateAsync(new IXDataSyncRuleConfigCreateDto { RuleNumber = "R1", Condition = "MatId = 'MDF18'", OutputField = "Grain", Result = "1" })) };
            yield return new object[] { "Edge.EdgeProcessTemplates", typeof(EdgeProcessTemplateView), Store<IEdgeProcessTemplatesAppService>(s => s.CreateAsync(new EdgeProcessTemplateCreateDto { TemplateCode = "T1", TemplateName = "Door edges" })) };
            yield return new object[] { "Edge.EdgePrograms", typeof(EdgeProgramView), Store<IEdgeProgramsAppService>(s => s.CreateAsync(new EdgeProgramCreateDto { MachineNo = "EB1", MatId = "PVC1", Prfthk = 1, EdgebandingProgram = "P01" })) };
            yield return new object[] { "Edge.EdgeGroovePrograms", typeof(EdgeGrooveProgramView), Store<IEdgeGrooveProgramsAppService>(s => s.CreateAsync(new EdgeGrooveProgramCreateDto { GrooveName = "G1", GrooveWI = 4, GrooveDE = 8 })) };
            yield return new object[] { "SplitOrder.PXMUpdateQueues", typeof(PXMUpdateQueueView), Store<IPxmUpdateQueuesAppService>(s => s.CreateAsync(new PxmUpdateQueueCreateDto { OrderId = "SO1", Handler = "admin", PXMPath = "so1.pxm" })) };
            yield return new object[] { "SplitOrder.JsonCheckQueues", typeof(JsonCheckQueueView), Store<IJsonCheckQueueLogsAppService>(s => s.CreateAsync(new JsonCheckQueueLogCreateDto { FileName = "so1.json" })) };
            yield return new object[] { "SplitOrder.Basic.ProductionSolutionConfigs", typeof(ProductionSolutionConfigView), Store<IProductionSolutionConfigAppService>(s => s.CreateAsync(new ProductionSolutionConfigCreateDto { SolutionConfigCode = "S1", SolutionConfigName = "Panels", Cycle = 1 })) };
            yield return new object[] { "SplitOrder.DatabaseSyncPublishes", typeof(DataBaseSynchronizationView), Store<IDatabaseSyncPublishesAppService>(s => s.CreateAsync(new DatabaseSyncPublishCreateDto { Publisher = "admin", PublishDate = DateTime.Now, DatabaseName = "db1" })) };
            yield return new object[] { "SplitOrder.IXDataSyncMaterialsImports", typeof(IXDataSyncMaterialsImportView), Store<IIXDataSyncMaterialsImportsAppService>(s => s.CreateAsync(new IXDataSyncMaterialsImportCreateDto { MaterialCode = "MDF18", Structure = "Board" })) };
            yield return new object[] { "SplitOrder.OrderQueueImportSettings", typeof(OrderWorkStationView), Store<IOrderWorkStationsAppService>(s => s.CreateAsync(new OrderWorkStationCreateDto { IPAddress = "ws1", IsEnable = true })) };
            // This row resolves a service from the sales-order namespace, so the theory starts
            // SplitOrderListClientTestModule rather than the plain split-order client module.
            yield return new object[] { "JsonCheck.JsonCheckResultQuery", typeof(JsonCheckResultView), Store<IJsonCheckResultsAppService>(s => s.CreateAsync(new JsonCheckResultCreateDto { SalesOrderId = "S1", OrderId = "SO1", ErrorQty = 1 })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            // Each case gets its own program and client, so records from one screen's case do not
            // reach another screen's grid.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderListClientTestModule>(program.Server))
            {
                // Two identical store calls give the expected count of two; one call alone would
                // leave the wait below unable to end.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                // The reflection below is needed because screenType is only known at run time as a
                // Type, while Open takes it as a generic argument.
                InShell(program, shell =>
                {
                    // The flags match only a static non-public Open on WarehouseScreenTests. If
                    // Open becomes public or is renamed, GetMethod returns null and every case
                    // fails here.
                    var open = typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType);
                    // Invoke takes the arguments in Open's order, shell then menu key, and returns
                    // the opened screen as object for Rows to read.
                    var screen = open.Invoke(null, new object[] { shell, menuKey });
                    // Rows may be null before the grid is bound; null == 2 is false, so pumping
                    // continues until both stored rows show.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        /// <summary>
        /// Stores two knives, adds a third through the dialog that opens from the add button, and
        /// then checks that the service holds all three numbers.
        /// </summary>
        [Fact]
        public void The_knife_screen_adds_a_knife_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // The same service instance is used again after the shell closes to read back what
                // the dialog saved.
                var knives = client.ServiceProvider.GetRequiredService<IKnivesAppService>();
                knives.CreateAsync(new KnifeCreateDto { KnifeNO = "T1", KnifeName = "Drill 5" }).GetAwaiter().GetResult();
                knives.CreateAsync(new KnifeCreateDto { KnifeNO = "T2", KnifeName = "Drill 8" }).GetAwaiter().GetResult();

                // The handler for the knife dialog is armed before the click. If the dialog is
                // shown modally, PerformClick returns only after the dialog closes.
                InShell(program, shell =>
                {
                    var screen = Open<KnifeView>(shell, "SplitOrder.Knives");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = WhenDialogShown<KnifeDialog>(d =>
                    {
                        // The editors are reached through their field names, so the values go
                        // through the dialog's bindings as a typed entry would.
                        Field<BaseEdit>(d, "KnifeNOTextEdit").EditValue = "T3";
                        Field<BaseEdit>(d, "KnifeNameTextEdit").EditValue = "Saw 4";
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // The third row shows only after the save has gone through and the list has
                    // been read again.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // The service's list order is not asserted, so the numbers are sorted first: T1,
                // T2 then T3.
                Assert.Equal(new[] { "T1", "T2", "T3" }, knives.GetListAsync(new GetKnivesInput()).GetAwaiter().GetResult().Items.Select(k => k.KnifeNO).OrderBy(n => n));
            }
        });

        // The edge program dialog edits a copy of the row (its create model); saved, the program is updated under the row's id.
        [Fact]
        public void The_edge_program_screen_saves_a_program_edited_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var programs = client.ServiceProvider.GetRequiredService<IEdgeProgramsAppService>();
                programs.CreateAsync(new EdgeProgramCreateDto { MachineNo = "EB1", MatId = "PVC1", Prfthk = 1, EdgebandingProgram = "P01" }).GetAwaiter().GetResult();
                programs.CreateAsync(new EdgeProgramCreateDto { MachineNo = "EB2", MatId = "PVC2", Prfthk = 2, EdgebandingProgram = "P02" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EdgeProgramView>(shell, "Edge.EdgePrograms");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // FindIndex gives the position of EB2 in the bound list, 0 or 1, or -1 if it
                    // is missing. The value works as a row handle only while the view shows rows
                    // in list order, with no sort, filter or grouping.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<EdgeProgramViewModel>().ToList().FindIndex(p => p.MachineNo == "EB2");
                    var dialog = WhenDialogShown<EdgeProgramDialog>(d =>
                    {
                        // The Assert runs inside the dialog callback. If the dialog's current
                        // model does not carry the focused row's P02, the failure still reaches
                        // WhenDialogShown's finally, which closes the dialog.
                        Assert.Equal("P02", ((EdgeProgramCreateViewModel)d.bindingSource1.Current).EdgebandingProgram);
                        Field<BaseEdit>(d, "EdgebandingProgramTextEdit").EditValue = "P22";
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // Rows may be null, which makes Any's result a bool?; comparing it with true
                    // keeps the predicate a plain bool.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Cast<EdgeProgramViewModel>().Any(p => p.EdgebandingProgram == "P22") == true);
                    dialog.Dispose();
                });

                // The list is read after the shell has closed, so it shows what the server stored
                // and not the grid's copy.
                var stored = programs.GetListAsync(new GetEdgeProgramsInput()).GetAwaiter().GetResult().Items;
                // Sorting by machine number pairs EB1 with P01 and EB2 with P22, which shows that
                // only the focused program changed.
                Assert.Equal(new[] { "P01", "P22" }, stored.OrderBy(p => p.MachineNo).Select(p => p.EdgebandingProgram));
            }
        });

        /// <summary>
        /// Deletes the focused factory after answering the confirmation and checks that exactly one
        /// factory remains in the service.
        /// </summary>
        [Fact]
        public void The_factory_screen_deletes_the_chosen_factory() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var factories = client.ServiceProvider.GetRequiredService<IFactoryAppService>();
                factories.CreateAsync(new FactoryCreateDto { FCode = "F1", FName = "Plant 1" }).GetAwaiter().GetResult();
                factories.CreateAsync(new FactoryCreateDto { FCode = "F2", FName = "Plant 2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<FactoryView>(shell, "SplitOrder.Basic.Factorys");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Focusing F2 by its position in the bound list chooses which record the
                    // delete button acts on.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<FactoryViewModel>().ToList().FindIndex(f => f.FCode == "F2");
                    // The Yes answer is armed before the click, so the confirmation does not block
                    // the delete.
                    var yes = AnswerYes();
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // Single fails if none or more than one factory remains, so both an unsent delete
                // and a wrong delete show up here.
                Assert.Equal("F1", factories.GetListAsync(new GetFactorysInput()).GetAwaiter().GetResult().Items.Single().FCode);
            }
        });

        // A deleted order is logged first and then taken off the queue, as the job does with an order that timed out.
        [Fact]
        public void The_work_station_queue_screen_logs_the_chosen_order_and_takes_it_off_the_queue() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Deleting from the work-station queue screen must both remove the queue entry and
            // write one order log built from it.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var queue = client.ServiceProvider.GetRequiredService<IOrderQueueAppService>();
                // Each entry carries its own IP address, ws1 or ws2, so the log can be traced to
                // the deleted entry.
                queue.CreateAsync(new OrderQueueCreateDto { OrderId = "SO1", DatabaseName = "db1", IPAddress = "ws1", AutomaticImportXmlStatus = AutomaticImportXmlStatus.WaitingFor }).GetAwaiter().GetResult();
                queue.CreateAsync(new OrderQueueCreateDto { OrderId = "SO2", DatabaseName = "db1", IPAddress = "ws2", AutomaticImportXmlStatus = AutomaticImportXmlStatus.WaitingFor }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // This screen opens under the "SplitOrder.OrderWorkStations" key as
                    // OrderWorkStationQueueView, which is a different key and type from the
                    // OrderWorkStationView row in ListScreens.
                    var screen = Open<OrderWorkStationQueueView>(shell, "SplitOrder.OrderWorkStations");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<OrderQueueViewModel>().ToList().FindIndex(q => q.OrderId == "SO2");
                    var yes = AnswerYes();
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // The remaining queue entry is read through GetListWithNoXMLContextAsync, and only
                // SO1 may be left.
                Assert.Equal("SO1", queue.GetListWithNoXMLContextAsync(new GetOrderQueuesInput()).GetAwaiter().GetResult().Items.Single().OrderId);
                // Single requires that exactly one order log was written for the one deletion.
                var log = client.ServiceProvider.GetRequiredService<IOrderLogAppService>().GetListAsync(new GetOrderLogsInput()).GetAwaiter().GetResult().Items.Single();
                // The tuple compares both values at once: the log must name order SO2 and its work
                // station ws2.
                Assert.Equal(("SO2", "ws2"), (log.OrderId, log.IPAddress));
            }
        });

        /// <summary>
        /// Deletes one of two stored data-synchronisation settings through the screen and checks
        /// that the other remains.
        /// </summary>
        [Fact]
        public void The_data_synchronization_setting_screen_deletes_the_chosen_setting() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IDataSynchronizationsAppService>();
                settings.CreateAsync(new DataSynchronizationCreateDto { DSName = "DS1", ServerName = "srv1", DataBase = "db1", UserName = "sa", Password = "pw" }).GetAwaiter().GetResult();
                settings.CreateAsync(new DataSynchronizationCreateDto { DSName = "DS2", ServerName = "srv2", DataBase = "db2", UserName = "sa", Password = "pw" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<DataSynchronizationSettingView>(shell, "SplitOrder.DataSynchronizationSettings");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Rows are bound as DataSynchronizationInfoViewModel, and the setting is found
                    // by its DSName.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<DataSynchronizationInfoViewModel>().ToList().FindIndex(d => d.DSName == "DS2");
                    var yes = AnswerYes();
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // Only DS1 may be left after the confirmed delete of DS2.
                Assert.Equal("DS1", settings.GetListAsync(new GetDataSynchronizationsInput()).GetAwaiter().GetResult().Items.Single().DSName);
            }
        });
    }
}
