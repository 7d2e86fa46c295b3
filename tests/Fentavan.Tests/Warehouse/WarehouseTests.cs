/*
 * Checks the Warehouse module's contracts three ways. A storehouse is created and listed through
 * HTTP proxies against the class-shared StandInServer, the parent chain of permission definitions
 * is built by the contracts module, and the create and update DTOs are checked against their
 * data-annotation limits. WarehouseClientTestModule supplies the proxies that the first test
 * resolves through ModuleClient. The permission test builds its own ABP application with Autofac
 * and must call Initialize before resolving IPermissionDefinitionManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Fentavan.Warehouse;
using Fentavan.Warehouse.MaterialRequisitionOrderDetail;
using Fentavan.Warehouse.Storehouse;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Warehouse
{
    // No part holds the Warehouse module's client module, so the proxies are registered as the
    // other modules' client modules do.
    [DependsOn(typeof(WarehouseApplicationContractsModule), typeof(AbpHttpClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class WarehouseClientTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers a proxy for each app service interface in the contracts assembly under the
            // remote service name "Warehouse", the name whose endpoint configuration the proxies
            // use.
            context.Services.AddHttpClientProxies(typeof(WarehouseApplicationContractsModule).Assembly, "Warehouse");
        }
    }

    /// <summary>
    /// IClassFixture gives all tests in this class one StandInServer instance, so one test's
    /// records can be visible to another. The listing assertion uses Contains, which tolerates such
    /// records.
    /// </summary>
    public class WarehouseTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public WarehouseTests(StandInServer server)
        {
            _server = server;
        }

        // The storehouse screen adds an off-cut storehouse and reloads its tree from this list.
        [Fact]
        public async Task A_storehouse_created_through_the_Warehouse_proxy_is_listed_for_the_storehouse_tree()
        {
            using (var application = ModuleClient.Start<WarehouseClientTestModule>(_server))
            {
                var storehouses = application.ServiceProvider.GetRequiredService<IStorehouseAppService>();

                // Sets IsStorageOffCut and ProductType together, while the query below filters on
                // IsStorageOffCut only.
                await storehouses.CreateAsync(new StorehouseCreateDto { Code = "OC-01", Name = "Off-cuts", IsStorageOffCut = true, ProductType = ProductType.SurplusMaterials });
                var list = await storehouses.GetStorehouseAsync(new GetStorehouseInput { IsStorageOffCut = true });

                // Id != Guid.Empty shows that the server assigned an id and that it came back
                // through the proxy.
                Assert.Contains(list, s => s.Code == "OC-01" && s.Name == "Off-cuts" && s.IsStorageOffCut && s.ProductType == ProductType.SurplusMaterials && s.Id != Guid.Empty);
            }
        }

        // The menu's top entries carry short names; the screens check the "Warehouse." names below them.
        [Fact]
        public void The_permissions_the_warehouse_screens_check_hang_under_their_menu_nodes()
        {
            // No server or proxies are involved here: the permission definitions come from the
            // contracts module itself.
            using (var application = AbpApplicationFactory.Create<WarehouseApplicationContractsModule>(o => o.UseAutofac()))
            {
                // Modules configure and register their services during Initialize, so it must run
                // before anything is resolved from ServiceProvider.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors yields the nearest parent first, so each expected array runs from the
                // direct parent up to the root.
                Assert.Equal(new[] { "Warehouse.BaseMateriels", "BaseMateriels" }, Ancestors(permissions.Get("Warehouse.BaseMateriels.Approval")));
                Assert.Equal(new[] { "Warehouse.MaterialRequisitionOrders", "InOutBound" }, Ancestors(permissions.Get("Warehouse.MaterialRequisitionOrders.Reject")));
                // InBoundOrderScans sits directly under InOutBound, with no intermediate node.
                Assert.Equal(new[] { "InOutBound" }, Ancestors(permissions.Get("Warehouse.InBoundOrderScans")));
                // Single throws if the WarehouseManage group is missing or appears twice, so the
                // group's existence is checked as well as the Inventory node.
                Assert.NotNull(permissions.GetGroups().Single(g => g.Name == "WarehouseManage").GetPermissionOrNull("Inventory"));
            }
        }

        // The storehouse dialog and the requisition lines need a code and a name within the column sizes.
        [Fact]
        public void Storehouses_and_requisition_lines_need_a_code_and_a_name_within_their_limits()
        {
            // 30 characters pass and 31 fail, which pins Code's maximum length at exactly 30.
            Assert.True(IsValid(new StorehouseCreateDto { Code = new string('C', 30), Name = "Off-cuts" }));
            Assert.False(IsValid(new StorehouseCreateDto { Code = new string('C', 31), Name = "Off-cuts" }));
            // An empty Name is rejected, not only a null one.
            Assert.False(IsValid(new StorehouseCreateDto { Code = "OC-01", Name = "" }));
            Assert.False(IsValid(new StorehouseCreateDto { Code = "OC-01", Name = "Off-cuts", PACategory = new string('P', 31) }));

            // 150 characters of Specifications are still valid; the two lines below show that
            // 31-character codes and 151-character names fail.
            Assert.True(IsValid(new MaterialRequisitionOrderDetailCreateDto { Code = "M-18", Name = "Oak 18 mm", Specifications = new string('S', 150) }));
            Assert.False(IsValid(new MaterialRequisitionOrderDetailCreateDto { Code = new string('M', 31), Name = "Oak 18 mm" }));
            Assert.False(IsValid(new MaterialRequisitionOrderDetailUpdateDto { Code = "M-18", Name = new string('N', 151) }));
        }

        /// <summary>
        /// Follows Parent links upward, nearest first; a root-level permission yields nothing. The
        /// result is lazy and is enumerated by Assert.Equal.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        private static bool IsValid(object input)
        {
            // The final true makes the validator check every property attribute, such as length
            // limits. With false, only required-field attributes are checked.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
