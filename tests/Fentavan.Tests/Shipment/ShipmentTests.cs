/*
 * Checks the Shipment module below the screens. It creates a delivery plan through the HTTP client
 * proxy and lists it back from the class's shared server. It checks the parent chains and groups
 * of the permissions the screens use, and the length and required rules of the input DTOs through
 * data annotations. The permission test builds its own application from the contracts and
 * authorization modules, with no server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Shipment;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.Shipment.DeliverySettings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// Gives tests the module's HTTP API client proxies, with the identity model module to get
    /// tokens for their calls.
    /// </summary>
    [DependsOn(typeof(ShipmentHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class ShipmentClientTestModule : AbpModule
    {
    }

    // The contracts module needs only the permission abstractions; the program's client module
    // brings the definition manager, as this one does.
    [DependsOn(typeof(ShipmentApplicationContractsModule), typeof(AbpAuthorizationModule))]
    public class ShipmentPermissionsTestModule : AbpModule
    {
    }

    /// <summary>
    /// One server instance is shared by all tests of the class through the fixture, so records
    /// stored by one test may be seen by another.
    /// </summary>
    public class ShipmentTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public ShipmentTests(StandInServer server)
        {
            _server = server;
        }

        // The delivery plan dialog saves a plan; the delivery plan screen lists the plans.
        [Fact]
        public async Task A_delivery_plan_created_through_the_module_proxy_is_listed_for_the_delivery_plan_screen()
        {
            using (var application = ModuleClient.Start<ShipmentClientTestModule>(_server))
            {
                var plans = application.ServiceProvider.GetRequiredService<IDeliveryPlansAppService>();

                var created = await plans.CreateAsync(new DeliveryPlanCreateDto
                {
                    DeliveryPlanNo = "DP-0412", DeliveryType = DeliveryType.OrderComplete, Handler = "admin", PlanDeliveryDate = new DateTime(2025, 4, 12)
                });
                // Filtered by the plan number and with a large page size, so the new plan is found
                // even if other plans are on the shared server.
                var page = await plans.GetListAsync(new GetDeliveryPlansInput { DeliveryPlanNo = "DP-0412", MaxResultCount = 999 });

                Assert.NotEqual(Guid.Empty, created.Id);
                // The state was not set in the create input, so Created is the state a new plan
                // gets.
                Assert.Contains(page.Items, p => p.Id == created.Id && p.DeliveryType == DeliveryType.OrderComplete
                    && p.PlanDeliveryDate == new DateTime(2025, 4, 12) && p.DeliveryPlanState == DeliveryPlanStatus.Created);
            }
        }

        // The delivery plan dialog offers as deliverers the users granted Shipment.DeliveryPlans.Deliverer;
        // the after-sales and installation screens share one group; the after-sales settings sit
        // with the system settings.
        [Fact]
        public void The_permissions_the_shipment_and_after_sales_screens_check_hang_under_their_menu_nodes()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<ShipmentPermissionsTestModule>(o => o.UseAutofac()))
            {
                // The definition manager is resolved only after Initialize has run the modules.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors lists the nearest parent first, so Deliverer sits under DeliveryPlans,
                // which sits under the root ShipmentManages.
                Assert.Equal(new[] { "Shipment.DeliveryPlans", "ShipmentManages" }, Ancestors(permissions.Get("Shipment.DeliveryPlans.Deliverer")));
                Assert.Equal(new[] { "Shipment.DispatchVehicles.WaitingDispatch", "Shipment.DispatchVehicles", "ShipmentManages" },
                    Ancestors(permissions.Get("Shipment.DispatchVehicles.Dispatch")));
                Assert.Equal(new[] { "AfterSales.AfterOrderCreate", "AfterSales" }, Ancestors(permissions.Get("AfterSales.AfterOrderCreate.Append")));
                Assert.Equal(new[] { "Installation.InstallationAssignment", "Installation" }, Ancestors(permissions.Get("Installation.InstallationAssignment.Assign")));
                // A single name means the after-sales settings permission is a direct child of the
                // root AfterSalesSetting.
                Assert.Equal(new[] { "AfterSalesSetting" }, Ancestors(permissions.Get("AfterSales.AfterSalesSettings")));

                // A group's Permissions holds only its top-level permissions, so this group has
                // just the root.
                Assert.Equal(new[] { "ShipmentManages" }, permissions.GetGroups().Single(g => g.Name == "ShipmentManage").Permissions.Select(p => p.Name));
                Assert.Equal(new[] { "AfterSales", "Installation" },
                    permissions.GetGroups().Single(g => g.Name == "AfterSalesManage").Permissions.Select(p => p.Name).OrderBy(n => n));
                // Uses Contains rather than Equal, since the system setting group may hold other
                // roots.
                Assert.Contains(permissions.GetGroups().Single(g => g.Name == "SystemSetting").Permissions, p => p.Name == "AfterSalesSetting");
            }
        }

        [Fact]
        public void Delivery_plan_setting_and_after_sales_inputs_keep_the_limits_of_the_module_consts()
        {
            // A number exactly at the maximum length passes, and one more character fails.
            var plan = new DeliveryPlanCreateDto { DeliveryPlanNo = new string('D', DeliveryPlanConsts.DeliveryPlanNoMaxLength), Handler = "admin" };
            Assert.True(IsValid(plan));
            // When DeliveryType is not set in the input, it keeps SalesOrderComplete as its
            // default.
            Assert.Equal(DeliveryType.SalesOrderComplete, plan.DeliveryType);
            Assert.False(IsValid(new DeliveryPlanCreateDto { DeliveryPlanNo = new string('D', DeliveryPlanConsts.DeliveryPlanNoMaxLength + 1), Handler = "admin" }));
            // Leaving out Handler fails, so Handler is required.
            Assert.False(IsValid(new DeliveryPlanCreateDto { DeliveryPlanNo = "DP-0412" }));
            Assert.False(IsValid(new DeliveryPlanUpdateDto { DeliveryPlanNo = "DP-0412", Handler = "admin", DriverTel = new string('1', DeliveryPlanConsts.DriverTelMaxLength + 1) }));

            Assert.True(IsValid(new DeliverySettingCreateDto { DSName = new string('S', DeliverySettingConsts.DSNameMaxLength) }));
            Assert.False(IsValid(new DeliverySettingCreateDto { DSName = new string('S', DeliverySettingConsts.DSNameMaxLength + 1) }));

            Assert.True(IsValid(new AfterSalesOrderCreateDto { AfterSalesOrderNo = "AS-0077" }));
            // An after-sales order without its number fails validation.
            Assert.False(IsValid(new AfterSalesOrderCreateDto()));
        }

        /// <summary>
        /// Walks the Parent links from the permission, yielding each parent's name nearest first; a
        /// root yields nothing.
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
            // Passing true checks every property's attributes, such as lengths; without it only
            // required ones are checked.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
