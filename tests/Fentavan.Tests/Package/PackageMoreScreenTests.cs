using System;
using System.Collections;
using System.Linq;
using System.Net.Http;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.Package.Packages;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Packages;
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

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The package outbound screen, opened from the ribbon by its menu key, on packages the stand-in
    /// server holds for the package service.
    /// </summary>
    public class PackageMoreScreenTests
    {
        private static IEnumerable Rows(object screen, string grid) => Field<GridControl>(screen, grid).DataSource as IEnumerable;

        /// <summary>
        /// Stores a package in the package service's store as the server hands it back: joined with its
        /// order's statistics row (the inbound scan's rows) and as the package itself (the order's package
        /// list). The service has no create that takes such a row, and the generic store joins nothing.
        /// </summary>
        private static void StorePackage(IServiceProvider services, PackageDto package, PackageStatisticsDto statistics)
        {
            var row = JObject.FromObject(package);
            row["Package"] = JObject.FromObject(package);
            row["PackageStatistics"] = JObject.FromObject(statistics);
            var remote = services.GetRequiredService<IRemoteServiceConfigurationProvider>().GetConfigurationOrDefaultAsync("Package").GetAwaiter().GetResult();
            var client = services.GetRequiredService<IHttpClientFactory>().CreateClient("Package");
            var request = new HttpRequestMessage(HttpMethod.Post, remote.BaseUrl.TrimEnd('/') + "/" + StubWireFormat.Route(typeof(IPackageAppService).FullName, "CreateAsync"))
            {
                Content = new StringContent(new JArray(row).ToString(Formatting.None), Encoding.UTF8, "application/json")
            };
            request.Headers.Add(StubWireFormat.ResultKindHeader, StubWireFormat.Dto);
            services.GetRequiredService<IRemoteServiceHttpClientAuthenticator>().Authenticate(new RemoteServiceHttpClientAuthenticateContext(client, request, remote, "Package")).GetAwaiter().GetResult();
            client.SendAsync(request).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        // A search by sales order lists its order with the outbound state its statistics give, and the
        // focused order's packages split into those still to go out and those gone out.
        [Fact]
        public void The_package_outbound_screen_lists_the_searched_orders_packages_still_to_go_out_and_gone_out() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                var statistics = new PackageStatisticsDto { OrderId = "O1", SalesOrderId = "SO1", PackageInBoundQtys = 2, PackageOutBoundQtys = 1 };
                client.ServiceProvider.GetRequiredService<IPackageStatisticssAppService>().CreateAsync(new PackageStatisticsCreateDto { OrderId = "O1", SalesOrderId = "SO1", PackageInBoundQtys = 2, PackageOutBoundQtys = 1 }).GetAwaiter().GetResult();
                StorePackage(client.ServiceProvider, new PackageDto { OrderId = "O1", ParentOrderId = "O1", SalesOrderId = "SO1", PackageCode = "PK1", SequenceNo = 1, IsInBound = true, IsOutBound = true }, statistics);
                StorePackage(client.ServiceProvider, new PackageDto { OrderId = "O1", ParentOrderId = "O1", SalesOrderId = "SO1", PackageCode = "PK2", SequenceNo = 2, IsInBound = true }, statistics);

                InShell(program, shell =>
                {
                    var screen = Open<PackageOutView>(shell, "Package.Basic.OutStorages");
                    Field<CheckedComboBoxEdit>(screen, "OrderCheckedComboBoxEdit").EditValue = "销售单号";
                    Field<TextEdit>(screen, "txtOrderNum").Text = "SO1";
                    Field<SimpleButton>(screen, "btnSearch").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl3") != null);
                    var order = Rows(screen, "gridControl1").Cast<PackageOutBoundViewModel>().Single();
                    Assert.Equal(("O1", 1), (order.OrderId, order.OutwarehouseStatus));
                    Assert.Equal("PK2", Rows(screen, "gridControl3").Cast<PackageOutBoundDetailViewModel>().Single().PackageCode);
                    Assert.Equal("PK1", Rows(screen, "gridControl2").Cast<PackageOutBoundDetailViewModel>().Single().PackageCode);
                });
            }
        });
    }
}
