using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.SalesOrder;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SalesOrder.Permissions;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.SalesOrder
{
    [DependsOn(typeof(SalesOrderHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class SalesOrderClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The class fixture gives every test in this class one shared StandInServer instance.
    /// </summary>
    public class SalesOrderTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public SalesOrderTests(StandInServer server)
        {
            _server = server;
        }

        // The customer screen and the rebate and discount dialogs fill their dealer pickers from
        // this list.
        [Fact]
        public async Task A_dealer_created_through_the_module_proxy_is_listed_for_the_dealer_pickers()
        {
            using (var application = ModuleClient.Start<SalesOrderClientTestModule>(_server))
            {
                var dealers = application.ServiceProvider.GetRequiredService<IDealerAppService>();

                await dealers.CreateAsync(new DealerCreateDto { Name = "Harbour Kitchens", DealerCode = "D-17", SerialCode = "HK" });
                // With MaxResultCount 999, one page holds every dealer, so the item count can be
                // compared to TotalCount below.
                var page = await dealers.GetListAsync(new GetDealerInput { MaxResultCount = 999 });

                // A non-default Id shows the created dealer came back with an id assigned.
                Assert.Contains(page.Items, d => d.Name == "Harbour Kitchens" && d.DealerCode == "D-17" && d.Id != default);
                Assert.Equal(page.Items.Count, page.TotalCount);
            }
        }

        // The screens check these names: the customer screen's add button, the quote list's reject
        // button, the order processing and contract order menus.
        [Fact]
        public void The_permissions_the_order_screens_check_hang_under_their_menu_nodes_of_the_order_group()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<SalesOrderApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Single throws if no group, or more than one group, is named "OrderManage".
                var orderGroup = permissions.GetGroups().Single(g => g.Name == "OrderManage");
                // Compares the sorted names of the group's direct permissions, so adding or moving
                // a top-level permission changes this list.
                Assert.Equal(new[] { ContactOrderPermissions.GroupName, "FinancialStatement", "OrderManagerAfterQuotes", "SalesOrder" },
                    orderGroup.Permissions.Select(p => p.Name).OrderBy(n => n));
                // Ancestors lists the nearest parent first: Create sits under Customers, which
                // sits under SalesOrder.
                Assert.Equal(new[] { "SalesOrder.Customers", "SalesOrder" }, Ancestors(permissions.Get("SalesOrder.Customers.Create")));
                Assert.Equal(new[] { "SalesOrder.SalesOrderQuotes", "OrderManagerAfterQuotes" }, Ancestors(permissions.Get("SalesOrder.SalesOrderQuotes.Reject")));
                Assert.Equal(new[] { "SalesOrder" }, Ancestors(permissions.Get("SalesOrder.SalesOrders.Pending")));
                Assert.Equal(new[] { ContactOrderPermissions.GroupName }, Ancestors(permissions.Get(ContactOrderPermissions.ContractOrders.Default)));
                // The CRM customer-create permission must also be found in the StoreManagement
                // group.
                Assert.Contains(permissions.GetGroups(), g => g.Name == "StoreManagement" && g.GetPermissionOrNull(CRMPermissions.Customers.Create) != null);
            }
        }

        [Fact]
        public void Dealer_inputs_need_a_name_and_keep_short_codes_and_order_updates_keep_the_order_id_lengths()
        {
            // Without Name the dealer input is invalid.
            Assert.False(IsValid(new DealerCreateDto { DealerCode = "D-17" }));
            // A five-character SerialCode passes, while the six-character one below fails.
            Assert.True(IsValid(new DealerCreateDto { Name = "Harbour Kitchens", SerialCode = "HK001" }));
            Assert.False(IsValid(new DealerCreateDto { Name = "Harbour Kitchens", SerialCode = "HK0001" }));
            // An OrderPre of 21 characters fails.
            Assert.False(IsValid(new DealerUpdateDto { Name = "Harbour Kitchens", OrderPre = new string('P', 21) }));

            // An ERPOrderId at exactly the maximum length passes, and a 9000-character UploadFile1
            // passes too.
            Assert.True(IsValid(new SalesOrderUpdateDto { ERPOrderId = new string('E', SalesOrderConsts.ERPOrderIdMaxLength), UploadFile1 = new string('[', 9000) }));
            // One character over the maximum fails.
            Assert.False(IsValid(new SalesOrderUpdateDto { ERPOrderId = new string('E', SalesOrderConsts.ERPOrderIdMaxLength + 1) }));
            Assert.False(IsValid(new SalesOrderCreateDto { ProductionStatus = new string('S', SalesOrderConsts.ProductionStatusMaxLength + 1) }));
        }

        /// <summary>
        /// Walks Parent links until null, nearest first; a top-level permission yields nothing.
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
            // Passing true checks every validation attribute, not just Required; the results list
            // is thrown away and only the verdict is returned.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
