using System;
using System.Net.Http;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Dictionary;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Http;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.Authentication;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>The quote audit area's claim and reject dialogs, opened as the quote audit screen opens them.</summary>
    public class QuoteAuditFaultTests
    {
        // The claim dialog's grid opens with the layout saved with its layout button.
        [Fact]
        public void The_quote_claim_dialog_opens_with_the_grid_layout_saved_for_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<DictionaryClientTestModule>(program.Server))
            {
                // The route key is the one the claim dialog's grid layout is stored under, and
                // VisibleIndex -1 hides the Handler column.
                client.ServiceProvider.GetRequiredService<IPageConfigurationAppService>().SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "QuoteType.QuoteAudits.QuoteDataAudit",
                    Config = "<Layout><Column FieldName=\"Handler\" Name=\"\" VisibleIndex=\"-1\" Width=\"100\" /></Layout>"
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // The dialog comes from the running client program's container, so it gets the
                    // same services it would have when the quote audit screen opens it.
                    using (var dialog = Fentavan.Tests.SplitOrder.SplitOrderImportTests.Services(program).GetRequiredService<QuoteClaimDialog>())
                    {
                        dialog.Show(shell);
                        var view = Field<GridView>(dialog, "gridView3");
                        // The null-conditional lets the wait continue until the Handler column
                        // exists and the saved layout has hidden it.
                        ProgramUnderTest.PumpUntil(() => view.Columns.ColumnByFieldName("Handler")?.Visible == false);
                        dialog.Close();
                    }
                });
            }
        });

        // The reject dialog preselects the first previous node by its activity id, the node id that the rejection sends.
        [Fact]
        public void The_quote_reject_dialog_preselects_the_first_previous_node_by_its_activity_id() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var services = Fentavan.Tests.SplitOrder.SplitOrderImportTests.Services(program);
                    // The previous workflow nodes of a sales order, as the server hands them back.
                    var remote = services.GetRequiredService<IRemoteServiceConfigurationProvider>().GetConfigurationOrDefaultAsync("SalesOrder").GetAwaiter().GetResult();
                    // The named client and the remote configuration both use SalesOrder, so the
                    // request goes to the base URL and HTTP setup that this service's proxies use.
                    var http = services.GetRequiredService<IHttpClientFactory>().CreateClient("SalesOrder");
                    // The order matters: Design is the first previous node, so its activity id is
                    // the value the dialog should preselect.
                    foreach (var node in new[] { new JObject { ["NodeName"] = "Design", ["ActivityId"] = "act-design" }, new JObject { ["NodeName"] = "Quote", ["ActivityId"] = "act-quote" } })
                    {
                        // Trimming the trailing slash before adding one keeps the URL to a single
                        // separator whether or not the configured base URL ends with a slash.
                        var request = new HttpRequestMessage(HttpMethod.Post, remote.BaseUrl.TrimEnd('/') + "/" + StubWireFormat.Route(typeof(ISalesOrderAppService).FullName, "CreateAsync"))
                        {
                            // Each node is sent as a one-element JSON array in compact form.
                            Content = new StringContent(new JArray(node).ToString(Formatting.None), Encoding.UTF8, "application/json")
                        };
                        // The header value Dto comes from StubWireFormat and is sent with each
                        // node request.
                        request.Headers.Add(StubWireFormat.ResultKindHeader, StubWireFormat.Dto);
                        services.GetRequiredService<IRemoteServiceHttpClientAuthenticator>().Authenticate(new RemoteServiceHttpClientAuthenticateContext(http, request, remote, "SalesOrder")).GetAwaiter().GetResult();
                        // EnsureSuccessStatusCode throws on a non-success status, so a rejected
                        // setup request fails the test here rather than during the dialog check.
                        http.SendAsync(request).GetAwaiter().GetResult().EnsureSuccessStatusCode();
                    }

                    using (var dialog = services.GetRequiredService<QuoteRejectDialog>())
                    {
                        // SalesOrderId and SalesOrderNo are set before Show, so the dialog has
                        // them when it loads its nodes.
                        dialog.SalesOrderId = Guid.NewGuid();
                        dialog.SalesOrderNo = "SO-R1";
                        dialog.Show(shell);
                        var nodes = Field<LookUpEdit>(dialog, "NodeIdLookUpEdit");
                        // The lookup's data source stays null until the dialog has loaded the
                        // nodes, so the check below runs only after loading.
                        ProgramUnderTest.PumpUntil(() => nodes.Properties.DataSource != null);
                        // The expected value is the activity id, act-design, not the node name
                        // Design, so the lookup's value is the activity id of the first node.
                        Assert.Equal("act-design", nodes.EditValue);
                        dialog.Close();
                    }
                });
            }
        });
    }
}
