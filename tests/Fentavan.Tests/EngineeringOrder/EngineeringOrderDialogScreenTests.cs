/*
 * Tests that drive three EngineeringOrder dialogs through the running program. Each test starts
 * the program and a module client against its server, then stores records through the module's app
 * services; workflow logs go in by a raw request instead. Inside the shell it opens a screen by
 * menu key and focuses a row. It arms a WhenShown handler for the dialog before clicking the
 * button that opens it, so the handler can fill, save or read the dialog and close it. Each test
 * disposes that handler once its wait ends, then asserts on what the dialog showed or what the
 * server now holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Forms.EngineerEdge;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.EngineeringOrder;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.WorkflowLogs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Http;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.Authentication;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.EngineeringOrder
{
    /// <summary>
    /// The EngineeringOrder area's first-commit dialogs that its screens open, as a user reaches them:
    /// the screen opened from the ribbon by its menu key, on records the test stored on the stand-in server.
    /// </summary>
    public class EngineeringOrderDialogScreenTests
    {
        /// <summary>
        /// Stores a workflow log in the workflow log service's store as the server hands it back: the
        /// service's create takes a task log of a workflow definition, which holds none of the log's fields.
        /// </summary>
        private static void StoreWorkflowLog(IServiceProvider services, WorkflowLogDto log)
        {
            // The remote configuration and the HTTP client are both looked up under the
            // "EngineeringOrder" name, so the request goes to the same base URL as the module's
            // own calls.
            var remote = services.GetRequiredService<IRemoteServiceConfigurationProvider>().GetConfigurationOrDefaultAsync("EngineeringOrder").GetAwaiter().GetResult();
            var client = services.GetRequiredService<IHttpClientFactory>().CreateClient("EngineeringOrder");
            // The trailing slash of the base URL is trimmed before the route is joined, so the URL
            // never carries a double slash. The route is the one StubWireFormat derives for
            // IWorkflowLogAppService.CreateAsync.
            var request = new HttpRequestMessage(HttpMethod.Post, remote.BaseUrl.TrimEnd('/') + "/" + StubWireFormat.Route(typeof(IWorkflowLogAppService).FullName, "CreateAsync"))
            {
                // The log is serialized with all of its fields and sent as the only element of a
                // JSON array. This carries the fields that the service's own create input lacks.
                Content = new StringContent(new JArray(JObject.FromObject(log)).ToString(Formatting.None), Encoding.UTF8, "application/json")
            };
            // The result-kind header is set to StubWireFormat.Dto for this POST.
            request.Headers.Add(StubWireFormat.ResultKindHeader, StubWireFormat.Dto);
            // The request is authenticated against the same remote configuration before it is
            // sent. The async call is blocked on, as everywhere in these tests, because the test
            // runs on the GUI thread.
            services.GetRequiredService<IRemoteServiceHttpClientAuthenticator>().Authenticate(new RemoteServiceHttpClientAuthenticateContext(client, request, remote, "EngineeringOrder")).GetAwaiter().GetResult();
            // EnsureSuccessStatusCode throws on any non-success status, so a refused store fails
            // the test here rather than in a later assertion.
            client.SendAsync(request).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        // Log on the closed job list shows the workflow log of the chosen job's sales order, oldest first.
        [Fact]
        public void The_closed_project_job_screen_shows_the_workflow_log_of_the_chosen_jobs_sales_order() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The client runs against the program's own server. Disposing both at the end of the
            // using blocks tears down each test's state.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                // Two closed jobs point at different sales orders. The log dialog must pick the
                // logs of the focused job's order only.
                var jobs = client.ServiceProvider.GetRequiredService<IProjectOrderJobsAppService>();
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-1", JobName = "Tower A", SalesOrderId = "SO-1", IsClosed = true }).GetAwaiter().GetResult();
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-2", JobName = "Tower B", SalesOrderId = "SO-2", IsClosed = true }).GetAwaiter().GetResult();
                // Both logs of SO-2 are stored newest first. The expected order "Created",
                // "Imported" at the end can therefore only come from sorting by creation time, not
                // from store order.
                StoreWorkflowLog(client.ServiceProvider, new WorkflowLogDto { SalesOrderNo = "SO-2", WorkflowNodeName = "Imported", OperateStatus = OperateStatusType.Create, CreationTime = new DateTime(2026, 3, 2, 9, 0, 0) });
                StoreWorkflowLog(client.ServiceProvider, new WorkflowLogDto { SalesOrderNo = "SO-2", WorkflowNodeName = "Created", OperateStatus = OperateStatusType.Create, CreationTime = new DateTime(2026, 3, 1, 9, 0, 0) });
                // The SO-1 log belongs to the job that is not focused, so it must not reach the
                // dialog's grid.
                StoreWorkflowLog(client.ServiceProvider, new WorkflowLogDto { SalesOrderNo = "SO-1", WorkflowNodeName = "Other", OperateStatus = OperateStatusType.Forward, CreationTime = new DateTime(2026, 2, 1, 9, 0, 0) });

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderJobHistoryView>(shell, "EngineeringOrder.ProjectOrderJobHistory");
                    // Rows can be null before the list loads, hence the null-conditional; the wait
                    // ends only once both closed jobs are shown.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var gridView = Field<GridView>(screen, "gridView");
                    // Row order is not assumed. Handles 0 and 1 are searched for the row whose
                    // SalesOrderId is SO-2, and Single throws if none or both match.
                    gridView.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((ProjectOrderJobViewModel)gridView.GetRow(i)).SalesOrderId == "SO-2");
                    string[] shown = null;
                    // The handler reads the node names straight from the dialog grid's DataSource,
                    // in the order bound, then closes the dialog so the click can return.
                    var dialog = ProgramUnderTest.WhenShown(f => f is WorkflowLogDialog, f =>
                    {
                        shown = ((IEnumerable)Field<GridControl>(f, "gridControl").DataSource).Cast<WorkflowLogViewModel>().Select(l => l.WorkflowNodeName).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnLog").PerformClick();
                    // The shown names are only set inside the handler, so this wait ends once the
                    // dialog has been read.
                    ProgramUnderTest.PumpUntil(() => shown != null);
                    dialog.Dispose();
                    Assert.Equal(new[] { "Created", "Imported" }, shown);
                });
            }
        });

        /// <summary>
        /// Adding through the detail dialog must store one machining sequence whose template id is
        /// the focused template's.
        /// </summary>
        [Fact]
        public void The_edge_process_template_screen_adds_a_machining_sequence_to_the_chosen_template() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var templates = client.ServiceProvider.GetRequiredService<IEngineerEdgeProcessTemplatesAppService>();
                templates.CreateAsync(new EngineerEdgeProcessTemplateCreateDto { TemplateCode = "T1", TemplateName = "Front", MachineNo = "E1" }).GetAwaiter().GetResult();
                // The created T2 template is kept so its Id can be compared with the new
                // sequence's template id.
                var back = templates.CreateAsync(new EngineerEdgeProcessTemplateCreateDto { TemplateCode = "T2", TemplateName = "Back", MachineNo = "E1" }).GetAwaiter().GetResult();
                var sequences = client.ServiceProvider.GetRequiredService<IEngineerEdgeMachiningSequencesAppService>();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerEdgeProcessTemplateView>(shell, "EngineeringEdge.EngineerEdgeProcessTemplates");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The index of T2 within the bound rows is used as the grid's focused row
                    // handle.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<EdgeProcessTemplateViewModel>().ToList().FindIndex(t => t.TemplateCode == "T2");
                    // Edge1 is set on the dialog's current model and on its editor alike, so the
                    // value is in place whichever of the two the save reads.
                    var dialog = ProgramUnderTest.WhenShown(f => f is EdgeProcessTemplateDetailDialog, f =>
                    {
                        ((EdgeMachiningSequencesCreateViewModel)((EdgeProcessTemplateDetailDialog)f).bindingSource1.Current).Edge1 = "PVC-W";
                        Field<BaseEdit>(f, "Edge1TextEdit").EditValue = "PVC-W";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnDetailCreate").PerformClick();
                    // The wait polls the server until exactly one sequence is stored, since the
                    // dialog saves in the background of the screen.
                    ProgramUnderTest.PumpUntil(() => sequences.GetListAsync(new GetEngineerEdgeMachiningSequencesInput()).GetAwaiter().GetResult().Items.Count == 1);
                    dialog.Dispose();
                });

                // Single also asserts that the save stored no more than one sequence.
                var added = sequences.GetListAsync(new GetEngineerEdgeMachiningSequencesInput()).GetAwaiter().GetResult().Items.Single().EngineerEdgeMachiningSequence;
                // The template id is cast to Guid? so the expected tuple's types match the
                // sequence's nullable foreign key.
                Assert.Equal(("PVC-W", (Guid?)back.Id), (added.Edge1, added.EngineerEdgeProcessTemplateId));
            }
        });

        // Editing a standard job keeps its name, which is its standard order's id: the dialog saves the new
        // remark instead of refusing the job's own standard order as a same-name order.
        [Fact]
        public void The_project_job_screen_saves_an_edited_remark_of_a_standard_job() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The job tree holds a project job with a standard job under it. A standard order is
            // stored whose OrderId equals the standard job's name, which is the clash the edit
            // must not refuse.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var jobs = client.ServiceProvider.GetRequiredService<IProjectOrderJobsAppService>();
                // ParentId Guid.Empty makes this the root project job of the tree.
                var project = jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-1", JobName = "Tower A", ParentId = Guid.Empty, ProjectOrderJobType = ProjectOrderJobType.ProjectData }).GetAwaiter().GetResult();
                // The standard job gets a product count and a start and end date, so the edit
                // dialog has complete data to save.
                var standard = jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-1-1", JobName = "STD-1", ParentId = project.Id, ProjectOrderJobType = ProjectOrderJobType.StandardData, ProductCnt = 1, JobStartDate = new DateTime(2026, 3, 1), JobEndDate = new DateTime(2026, 3, 2) }).GetAwaiter().GetResult();
                // This order's OrderId "STD-1" equals the job's name, which is what a same-name
                // check would see.
                client.ServiceProvider.GetRequiredService<IStandardOrdersAppService>().CreateAsync(new StandardOrderCreateDto { OrderId = "STD-1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var messages = new List<string>();
                    // Message boxes are closed as they appear and their texts are collected, so a
                    // refusal ends up in messages instead of blocking the GUI thread.
                    var closer = ProgramUnderTest.CloseMessageBoxes(messages);
                    // A refusal is recognized by the localization key "SameNameCannotBeCreated"
                    // appearing in any collected message.
                    Func<bool> refused = () => messages.Any(m => m.Contains("SameNameCannotBeCreated"));
                    var screen = Open<ProjectOrderJobView>(shell, "EngineeringOrder.ProjectOrderJobs");
                    var tree = Field<TreeList>(screen, "treeList");
                    // The tree loads asynchronously; the standard job's node is looked up by its
                    // Id as key until it appears.
                    ProgramUnderTest.PumpUntil(() => tree.FindNodeByKeyID(standard.Id) != null);
                    tree.SetFocusedNode(tree.FindNodeByKeyID(standard.Id));
                    var dialog = ProgramUnderTest.WhenShown(f => f is ProjectOrderJobDialog, f =>
                    {
                        Field<BaseEdit>(f, "Remark").EditValue = "Glass doors";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // A refused save leaves the dialog open: it is closed once the refusal is shown. A saved
                        // one sets its result, and its modal loop closes it once this handler returns.
                        ProgramUnderTest.PumpUntil(() => refused() || f.DialogResult == DialogResult.OK);
                        f.Close();
                    });
                    // The Edit menu item opens the dialog on the focused standard job.
                    Field<ToolStripMenuItem>(screen, "Edit").PerformClick();
                    // The wait ends on either outcome, so a refusal fails the assertion below
                    // instead of hanging the test.
                    ProgramUnderTest.PumpUntil(() => refused() || jobs.GetAsync(standard.Id).GetAwaiter().GetResult().Remark == "Glass doors");
                    dialog.Dispose();
                    closer.Dispose();
                    // If no message carried the refusal key, the save went through.
                    Assert.False(refused());
                });

                // The remark is read again from the server after the shell has closed, so the
                // stored value, not a cached one, is checked.
                Assert.Equal("Glass doors", jobs.GetAsync(standard.Id).GetAwaiter().GetResult().Remark);
            }
        });
    }
}
