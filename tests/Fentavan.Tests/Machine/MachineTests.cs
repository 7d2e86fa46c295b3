/*
 * Checks the Machine module's collection sources in three ways, each independent of the others.
 * The first goes through the HTTP API client proxies of a client application started on
 * MachineClientTestModule against the class's shared server fixture. The second goes through the
 * permission tree that the contracts module defines. The third applies the data-annotation rules
 * on the create and update DTOs. Only the proxy test uses the server; the permission test builds
 * its own in-process application, and the validation test runs entirely in memory.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Machine;
using Fentavan.Machine.MachineCollections;
using Fentavan.Machine.Permissions;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Machine
{
    /// <summary>
    /// The empty module exists for its DependsOn, which brings in the Machine HTTP API client
    /// proxies and IdentityModel token handling, so a client started on it can resolve
    /// IMachineCollectionsAppService.
    /// </summary>
    [DependsOn(typeof(MachineHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class MachineClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// Through IClassFixture, xUnit builds one StandInServer for all tests of this class, so
    /// records created by one test remain visible to the others.
    /// </summary>
    public class MachineTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public MachineTests(StandInServer server)
        {
            _server = server;
        }

        // The equipment feedback screen keeps the machines' collection databases through this service.
        [Fact]
        public async Task A_machine_collection_source_created_through_the_Machine_proxy_is_listed()
        {
            using (var application = ModuleClient.Start<MachineClientTestModule>(_server))
            {
                var collections = application.ServiceProvider.GetRequiredService<IMachineCollectionsAppService>();

                // CollectionStatus is not sent, so the Up status checked below is a value the
                // listing returns on its own.
                await collections.CreateAsync(new MachineCollectionCreateDto { ServerName = "saw-01", DatabaseName = "plc", UserName = "reader", Password = "pw", IsEnable = true });
                // The large MaxResultCount keeps the new source on the returned page even when the
                // shared server already holds other sources.
                var page = await collections.GetListAsync(new GetMachineCollectionsInput { MaxResultCount = 999 });

                // Contains is used rather than Single because the shared fixture's server may hold
                // sources from other tests.
                Assert.Contains(page.Items, c => c.ServerName == "saw-01" && c.DatabaseName == "plc" && c.IsEnable && c.CollectionStatus == CollectionStatus.Up);
            }
        }

        [Fact]
        public void Machine_collection_permissions_hang_under_the_workshop_scan_node()
        {
            // Permission definitions need no server, so a local application on the contracts
            // module is enough; Initialize runs the modules' initialization before the manager is
            // resolved.
            using (var application = AbpApplicationFactory.Create<MachineApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Both Single calls fail if the group is missing or if it gains a second top-level
                // permission.
                var scan = permissions.GetGroups().Single(g => g.Name == "WorkShopManage").Permissions.Single();
                Assert.Equal("WorkShopScan", scan.Name);
                var collections = scan.Children.Single();
                Assert.Equal(MachinePermissions.MachineCollections.Default, collections.Name);
                // The names are sorted before comparing, so the expected array must list the
                // constants in the order their values sort.
                Assert.Equal(new[] { MachinePermissions.MachineCollections.Create, MachinePermissions.MachineCollections.Delete, MachinePermissions.MachineCollections.Edit },
                    collections.Children.Select(p => p.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void A_collection_source_needs_its_server_database_and_sign_in_within_their_lengths()
        {
            // A name of exactly ServerNameMaxLength characters passes, and the appended character
            // makes it one over and fails; with a maximum of 50, for example, 50 characters pass
            // and 51 fail.
            var input = new MachineCollectionCreateDto { ServerName = new string('S', MachineCollectionConsts.ServerNameMaxLength), DatabaseName = "plc", UserName = "reader", Password = "pw" };
            Assert.True(IsValid(input));
            input.ServerName += "S";
            Assert.False(IsValid(input));
            // This update input is expected to fail with Password left out.
            Assert.False(IsValid(new MachineCollectionUpdateDto { ServerName = "saw-01", DatabaseName = "plc", UserName = "reader" }));
        }

        private static bool IsValid(object input)
        {
            // The final true makes Validator check every attribute, including length limits;
            // without it only Required would be checked and the over-long name would pass.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
