/*
 * Drives the ProductionScheduling job screens end to end. Each test starts a ProgramUnderTest and
 * connects a ModuleClient with ProductionSchedulingJobClientTestModule to its server. It stores
 * records through app services resolved from that client, then opens a screen in the shell by menu
 * key and clicks its ribbon buttons. Message boxes and dialogs are answered by handlers registered
 * with ProgramUnderTest.WhenShown before the click that raises them, and disposed afterwards.
 * Outcomes are read back through the same app services after the shell work. The two optimisation
 * tests also create a temporary folder for the setting's paths and delete it in a finally block.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkStation;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.Orders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Optimization;
using Fentavan.Tests.Shell;
using Fentavan.Utility.Net;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// Has no body of its own, so everything it brings comes through DependsOn. It pulls in the
    /// list screens' client module and the Optimization client module. The list module itself
    /// depends on the ProductionScheduling, EngineeringOrder, SplitOrder and SalesOrder client
    /// modules. Every test in this class starts its client with this module.
    /// </summary>
    [DependsOn(typeof(ProductionSchedulingListClientTestModule), typeof(OptimizationClientTestModule))]
    public class ProductionSchedulingJobClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The scheduling jobs as the program runs them: the work station's optimisation job and the order pool, opened
    /// from the ribbon by their menu keys, on data the test stored through the modules' app services.
    /// </summary>
    public class ProductionSchedulingJobScreenTests
    {
        /// <summary>The order pool reads IOrderForOrderPoolAppService, which has no create: the test stores into its store as a create would.</summary>
        private interface IStore
        {
            /// <summary>
            /// No class implements this interface. Only its MethodInfo is read with
            /// typeof(IStore).GetMethod and passed to RequestAsync on a ClientProxyBase of the
            /// order pool service, so the request carries this method's name and its
            /// single-parameter shape.
            /// </summary>
            Task<object> CreateAsync(object input);
        }

        // The work station's Start schedules OptimizeJob: it claims the free setting of this machine's IP address and
        // takes the waiting entry of that address, whose work order, batch and import file setting are stored, and runs
        // it up to the part list that the server's report gives (the stand-in server keeps no report file, so the
        // optimiser is not reached): the failed run is logged, the entry leaves the queue and the setting is free again.
        [Fact]
        public void The_work_station_start_runs_the_waiting_entry_of_its_address_through_the_optimisation_job() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Each run gets a fresh folder: the Guid in "N" format is 32 hex digits without
            // hyphens, so repeated or parallel runs do not share a folder. The setting's optimise,
            // saw and user name paths all point here.
            var folder = Path.Combine(Path.GetTempPath(), "optimize63-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The try wraps the whole program and client, so the folder is deleted even when an
            // assertion or the shell work throws.
            try
            {
                // The using statements dispose the client before the program, the reverse of their
                // order here; the client connects to this program's server.
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<ProductionSchedulingJobClientTestModule>(program.Server))
                {
                    // Local helper for the client's services. GetRequiredService throws
                    // InvalidOperationException when a service is not registered, so a missing
                    // module dependency fails here rather than later.
                    T Service<T>() => client.ServiceProvider.GetRequiredService<T>();
                    // One address serves both the setting and the queue entry. The job pairs an
                    // entry with a setting by address, so a different address on either record
                    // would leave Start with nothing to run.
                    var ip = IPScanner.GetIpAddress();
                    var settings = Service<IOptimizeSettingAppService>();
                    // The setting is enabled, and its Id is kept so its status can be read back
                    // once the job has finished.
                    var setting = settings.CreateAsync(new OptimizeSettingCreateDto { IpAddress = ip, IsEnable = true, OptimizePath = folder, SawPath = folder, UserNamePath = folder }).GetAwaiter().GetResult();
                    // The import file setting gets one detail row (column "material" at index 1).
                    // The scheduling setting then refers to it by its Id as a string, not by the
                    // "PS63" code.
                    var importFile = Service<IImportFileSettingAppService>().CreateAsync(new ImportFileSettingCreateDto { ImportFileCode = "PS63" }).GetAwaiter().GetResult();
                    Service<IImportFileSettingDetailAppService>().CreateAsync(new ImportFileSettingDetailCreateDto { ImportFileSettingId = importFile.Id, ColumnName = "material", ColumnIndex = 1 }).GetAwaiter().GetResult();
                    // The update carries a batch section naming the import file setting and an
                    // empty solution section.
                    Service<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto
                    {
                        BatchSettingDto = new BatchSettingDto { OptimizeBatchInputFileCode = importFile.Id.ToString() },
                        SolutionSettingDto = new SolutionSettingDto()
                    }).GetAwaiter().GetResult();
                    // Work order W63 and a batch share plan P63, so this plan has a batch; the
                    // next test differs in storing none.
                    Service<IWorkOrderAppService>().CreateAsync(new WorkOrderCreateDto { Wono = "W63", PlanNo = "P63" }).GetAwaiter().GetResult();
                    Service<IProductionBatchAppService>().CreateAsync(new ProductionBatchCreateDto { PlanNo = "P63", IsSendFlatSilo = false }).GetAwaiter().GetResult();
                    var queues = Service<IOptimizeQueueAppService>();
                    // This is the entry the job takes: waiting, under this machine's address, for
                    // plan P63 and work order W63, stamped with the current time.
                    queues.CreateAsync(new OptimizeQueueCreateDto
                    {
                        PlanNo = "P63", Wono = "W63", IpAddress = ip, OptimizeStatus = OptimizeStatus.Waiting, OptimizationKind = "Workorder",
                        OptimizeQueueType = OptimizeQueueType.ProductOrder, UpdateTime = DateTime.Now
                    }).GetAwaiter().GetResult();
                    var logs = Service<IOptimizeLogAppService>();
                    // Set by the message box handler; if it stays null, no message box appeared.
                    string message = null;

                    InShell(program, shell =>
                    {
                        // Registered before the screen opens, so a message box raised while
                        // opening or during the job is caught: its text is kept and the box is
                        // closed. The registration lasts until the Dispose after Stop.
                        var failed = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                        var screen = Open<WorkStationView>(shell, "ProductionScheduling.WorkStation");
                        // The null-conditional keeps the condition false while Rows gives null. A
                        // count of 1 is the single stored entry, so Start is clicked only once the
                        // list shows it.
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        // Field reads the screen's button by its field name, and PerformClick
                        // raises its ItemClick as a user click would.
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        // The job logs the run, then takes the entry off the queue.
                        ProgramUnderTest.PumpUntil(() => message != null || Task.Run(() => logs.GetListAsync(new GetOptimizeLogsInput())).Result.Items.Count == 1
                            && Task.Run(() => queues.GetListAsync(new GetOptimizeQueuesInput())).Result.Items.Count == 0);
                        // Stop pairs with the earlier Start, so the job is not left scheduled when
                        // the shell closes; the message box handler is disposed after it.
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                        failed.Dispose();
                    });

                    // Checked first: if the wait ended on a message box, its text appears in this
                    // failure rather than in a less telling log count.
                    Assert.Null(message);

                    // Single throws unless the run wrote exactly one log.
                    var log = logs.GetListAsync(new GetOptimizeLogsInput()).GetAwaiter().GetResult().Items.Single();
                    // The tuple checks plan, work order and status in one assertion.
                    Assert.Equal(("P63", "W63", "Failure"), (log.PlanNo, log.Wono, log.UpdateStatus));
                    // The failure must be exactly this localization key, compared as a whole
                    // string.
                    Assert.Equal("ProductionScheduling::notFindOpTemplateCSVFile", log.ExceptionMsg);
                    // The entry is no longer in the queue.
                    Assert.Empty(queues.GetListAsync(new GetOptimizeQueuesInput()).GetAwaiter().GetResult().Items);
                    // The setting the job claimed is back to Free after the failed run.
                    Assert.Equal(SettingStatus.Free, settings.GetAsync(setting.Id).GetAwaiter().GetResult().SettingStatus);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // A work order's entry whose plan has no production batch, on a setting that fills standard parts but saves no saw
        // file: the job refuses the run, logs the failure (work order "N", as for a plan without a batch), takes the
        // entry off the queue and frees the setting.
        [Fact]
        public void The_optimisation_job_logs_and_removes_a_refused_entry_whose_plan_has_no_batch() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Same folder scheme as the first test, with its own prefix.
            var folder = Path.Combine(Path.GetTempPath(), "optimize82-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<ProductionSchedulingJobClientTestModule>(program.Server))
                {
                    T Service<T>() => client.ServiceProvider.GetRequiredService<T>();
                    var ip = IPScanner.GetIpAddress();
                    var settings = Service<IOptimizeSettingAppService>();
                    // IsStandarPart on with IsSaveSawFile off is the combination the job refuses,
                    // as the key asserted below names.
                    var setting = settings.CreateAsync(new OptimizeSettingCreateDto { IpAddress = ip, IsEnable = true, IsStandarPart = true, IsSaveSawFile = false, OptimizePath = folder, SawPath = folder, UserNamePath = folder }).GetAwaiter().GetResult();
                    var importFile = Service<IImportFileSettingAppService>().CreateAsync(new ImportFileSettingCreateDto { ImportFileCode = "PS82" }).GetAwaiter().GetResult();
                    Service<IImportFileSettingDetailAppService>().CreateAsync(new ImportFileSettingDetailCreateDto { ImportFileSettingId = importFile.Id, ColumnName = "material", ColumnIndex = 1 }).GetAwaiter().GetResult();
                    Service<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto
                    {
                        BatchSettingDto = new BatchSettingDto { OptimizeBatchInputFileCode = importFile.Id.ToString() },
                        SolutionSettingDto = new SolutionSettingDto()
                    }).GetAwaiter().GetResult();
                    // Only the work order is stored, so no production batch exists for plan P82.
                    Service<IWorkOrderAppService>().CreateAsync(new WorkOrderCreateDto { Wono = "W82", PlanNo = "P82" }).GetAwaiter().GetResult();
                    var queues = Service<IOptimizeQueueAppService>();
                    queues.CreateAsync(new OptimizeQueueCreateDto
                    {
                        PlanNo = "P82", Wono = "W82", IpAddress = ip, OptimizeStatus = OptimizeStatus.Waiting, OptimizationKind = "Workorder",
                        OptimizeQueueType = OptimizeQueueType.ProductOrder, UpdateTime = DateTime.Now
                    }).GetAwaiter().GetResult();
                    var logs = Service<IOptimizeLogAppService>();
                    string message = null;

                    InShell(program, shell =>
                    {
                        var failed = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                        var screen = Open<WorkStationView>(shell, "ProductionScheduling.WorkStation");
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        ProgramUnderTest.PumpUntil(() => message != null || Task.Run(() => logs.GetListAsync(new GetOptimizeLogsInput())).Result.Items.Count == 1
                            && Task.Run(() => queues.GetListAsync(new GetOptimizeQueuesInput())).Result.Items.Count == 0);
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                        failed.Dispose();
                    });

                    // No message box may appear; the refusal is expected only in the log.
                    Assert.Null(message);

                    var log = logs.GetListAsync(new GetOptimizeLogsInput()).GetAwaiter().GetResult().Items.Single();
                    // The logged work order is "N", not W82, even though the entry named W82.
                    Assert.Equal(("P82", "N", "Failure"), (log.PlanNo, log.Wono, log.UpdateStatus));
                    // xUnit's string Contains checks for a substring, so the message passes as
                    // long as it includes this key, whatever text surrounds it.
                    Assert.Contains("ProductionScheduling::UseStandarPartUseSaveSaw", log.ExceptionMsg);
                    // The setting is freed even though the run was refused.
                    Assert.Equal(SettingStatus.Free, settings.GetAsync(setting.Id).GetAwaiter().GetResult().SettingStatus);
                }
            }
            finally
            {
                // Removes the folder and anything written into it.
                Directory.Delete(folder, true);
            }
        });

        // The optimisation queue lists the stored entries when it opens.
        [Fact]
        public void The_optimisation_queue_lists_the_stored_entries() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingJobClientTestModule>(program.Server))
            {
                var queues = client.ServiceProvider.GetRequiredService<IOptimizeQueueAppService>();
                // Two entries for the same plan, stored without an address.
                foreach (var wono in new[] { "W63-1", "W63-2" })
                {
                    queues.CreateAsync(new OptimizeQueueCreateDto { PlanNo = "P63", Wono = wono, OptimizeStatus = OptimizeStatus.Waiting, OptimizationKind = "Workorder" }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    var screen = Open<OptimizeQueueView>(shell, "ProductionScheduling.Basic.OptimizeQueues");
                    // This screen's rows are read from the grid named gridControl1, through the
                    // Rows overload that takes a control name.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1")?.Count == 2);
                    // Assert.Equal on sequences also checks order, so the screen must list the
                    // entries in the order they were stored. Cast throws if any row is not an
                    // OptimizeQueueViewModel.
                    Assert.Equal(new[] { "W63-1", "W63-2" }, Rows(screen, "gridControl1").Cast<OptimizeQueueViewModel>().Select(q => q.Wono));
                });
            }
        });

        // The order pool lists the stored orders; the chosen one is rejected as a production order in the reject
        // dialog, which closes once the server took the rejection.
        [Fact]
        public void The_order_pool_lists_the_stored_orders_and_rejects_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingJobClientTestModule>(program.Server))
            {
                // Before the pool opens, the scheduling setting is stored with only a solution
                // section.
                client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto { SolutionSettingDto = new SolutionSettingDto() }).GetAwaiter().GetResult();
                // A proxy for the pool service built directly from the client's services, used
                // only to send the store requests below.
                var pool = new ClientProxyBase<IOrderForOrderPoolAppService>(client.ServiceProvider);
                foreach (var orderId in new[] { "A63-1", "A63-2" })
                {
                    // Each request passes the IStore method, an argument array holding one order
                    // wrapper with only its OrderId set, and object as the return type. Blocking
                    // on each request means both orders are stored before the shell opens.
                    pool.RequestAsync(typeof(IStore).GetMethod(nameof(IStore.CreateAsync)), new object[] { new OrderWithOrderExtendPropertiesDto { Order = new OrderDto { OrderId = orderId } } }, typeof(object)).GetAwaiter().GetResult();
                }
                // Stays null until the dialog handler records the dialog's result.
                DialogResult? rejected = null;
                string message = null;

                InShell(program, shell =>
                {
                    var screen = Open<OrderPoolsView>(shell, "ProductionScheduling.Basic.OrderPool");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Assert.Equal(new[] { "A63-1", "A63-2" }, Rows(screen).Cast<OrderPoolViewModel>().Select(o => o.OrderId));
                    // Row handle 1 focuses the second row, A63-2, before Reject is clicked.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    // Catches a message box raised during the rejection, keeps its text and closes
                    // it; a non-null message also ends the dialog handler's wait.
                    var failed = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    // Registered before Reject is clicked, so it runs when the reject dialog
                    // shows.
                    var dialog = ProgramUnderTest.WhenShown(f => f is OrderPoolRejectDialog, f =>
                    {
                        var type = Field<ComboBoxEdit>(f, "comboBoxEdit2");
                        // The handler waits until the rejection type combo has at least one item,
                        // then chooses the first.
                        ProgramUnderTest.PumpUntil(() => type.Properties.Items.Count > 0);
                        type.EditValue = type.Properties.Items[0];
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // Ends on either outcome: the dialog has a result, or a message box
                        // appeared. In the message case the recorded result is None, which is not
                        // null, so the wait below still ends and the check for OK fails.
                        ProgramUnderTest.PumpUntil(() => f.DialogResult != DialogResult.None || message != null);
                        rejected = f.DialogResult;
                    });
                    // Clicked only after both handlers are in place.
                    Field<BarButtonItem>(screen, "btnReject").PerformClick();
                    // Ends once the handler has set rejected to any value, None included.
                    ProgramUnderTest.PumpUntil(() => rejected != null);
                    dialog.Dispose();
                    failed.Dispose();
                });

                Assert.Null(message);
                // Any recorded value other than OK, such as None after a message box, fails here.
                Assert.Equal(DialogResult.OK, rejected);
            }
        });

        // The production tasks list the stored batch; Send sends it (the stand-in server's send returns no boards of
        // the batch, so no saw file is written) and says so, Close case closes it once confirmed.
        [Fact]
        public void The_production_task_screen_sends_and_closes_the_chosen_batch() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingJobClientTestModule>(program.Server))
            {
                // A batch for plan P63, not sent to the flat silo, with MatchSiloStatus
                // WritedBack; the production task screen is expected to list it.
                client.ServiceProvider.GetRequiredService<IProductionBatchAppService>().CreateAsync(new ProductionBatchCreateDto { PlanNo = "P63", IsSendFlatSilo = false, MatchSiloStatus = MatchSiloStatus.WritedBack }).GetAwaiter().GetResult();
                // Both message boxes' texts are added here in the order they appear.
                var messages = new System.Collections.Generic.List<string>();

                InShell(program, shell =>
                {
                    var screen = Open<ProductionBatchProductionTaskView>(shell, "WorkShop.ProductionBatchProductionTask");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    Assert.Equal("P63", Rows(screen).Cast<MathSiloProductionBatchViewModel>().Single().PlanNo);
                    // Handles the box that follows Send: its text is kept and the box is closed.
                    var sent = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { messages.Add(ProgramUnderTest.MessageOf(f)); f.Close(); });
                    Field<BarButtonItem>(screen, "btnSend").PerformClick();
                    // The first message must arrive before the Close case handler is registered.
                    ProgramUnderTest.PumpUntil(() => messages.Count == 1);
                    // For the Close case confirmation: the text is kept and the answer is set to
                    // Yes through DialogResult.
                    var confirmed = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { messages.Add(ProgramUnderTest.MessageOf(f)); f.DialogResult = DialogResult.Yes; });
                    Field<BarButtonItem>(screen, "btnCloseCase").PerformClick();
                    // Ends when both messages have been seen and the grid shows one row.
                    ProgramUnderTest.PumpUntil(() => messages.Count == 2 && Rows(screen)?.Count == 1);
                    sent.Dispose();
                    confirmed.Dispose();
                });

                // The two keys in order: the send report first, then the Close case confirmation.
                Assert.Equal(new[] { "ProductionScheduling::BoardBatchSendSucess", "ProductionScheduling::Permission:CloseCase" }, messages);
            }
        });
    }
}
