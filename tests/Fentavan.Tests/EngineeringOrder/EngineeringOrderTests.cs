/*
 * Checks the EngineeringOrder contracts in four ways: a standard order sent through HTTP proxies
 * and read back, the permission tree built by the contracts module with the integration shared
 * module, data-annotation limits on the import DTOs, and the rule engines registered in the
 * container. Two small modules set up the service graphs: one adds dynamic client proxies for the
 * contracts assembly under the remote service name "EngineeringOrder", the other joins the
 * contracts with the integration shared module so their permission definitions merge. One
 * StandInServer instance serves every test of the class through the xUnit class fixture. The
 * helpers Ancestors and Errors turn a permission into its chain of parent names and a DTO into the
 * member names that failed validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.EngineeringOrder;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.Intergration.Domain.Shared;
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.RuleEngine.Shared;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.EngineeringOrder
{
    // No EngineeringOrder HttpApiClient part was shipped: the client joins the contracts as an
    // HttpApiClient module would.
    [DependsOn(typeof(EngineeringOrderApplicationContractsModule), typeof(AbpHttpClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class EngineeringOrderClientTestModule : AbpModule
    {
        /// <summary>
        /// Registers a proxy for every remote service interface in the contracts assembly;
        /// "EngineeringOrder" is the RemoteServices configuration key the proxies look up.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(EngineeringOrderApplicationContractsModule).Assembly, "EngineeringOrder");
        }
    }

    /// <summary>
    /// Runs in-process without proxies: only permission definitions are read, and the integration
    /// shared module is here because the engineering permissions hang under menu roots such as
    /// EngineeringProject.
    /// </summary>
    [DependsOn(typeof(EngineeringOrderApplicationContractsModule), typeof(IntergrationDomainSharedModule))]
    public class EngineeringOrderPermissionTestModule : AbpModule
    {
    }

    public class EngineeringOrderTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public EngineeringOrderTests(StandInServer server)
        {
            _server = server;
        }

        // A re-import keeps the audit state of the standard order it finds by order id, and the
        // packing scan starts only on an order whose status is 9.
        [Fact]
        public async Task A_standard_order_created_through_the_module_proxy_is_found_by_its_order_id_with_its_audit_state()
        {
            using (var application = ModuleClient.Start<EngineeringOrderClientTestModule>(_server))
            {
                var orders = application.ServiceProvider.GetRequiredService<IStandardOrdersAppService>();

                // AuditStatus, IsEdited and Status are set to non-default values so the read-back
                // shows whether the server keeps each of them as sent.
                var created = await orders.CreateAsync(new StandardOrderCreateDto
                {
                    OrderId = "WS-0001",
                    AuditName = "auditor",
                    AuditStatus = 2,
                    IsEdited = true,
                    Status = 9,
                    StandardOrderItemCreateDtos = new List<StandardOrderItemCreateDto> { new StandardOrderItemCreateDto { ProductName = "Cabinet", Number = 1 } }
                });
                // The OrderId filter alone could match orders from other runs on the shared
                // server, so Single picks the one whose Id the create call returned, and fails if
                // none or several match.
                var found = (await orders.GetListAsync(new GetStandardOrdersInput { OrderId = "WS-0001" })).Items.Single(o => o.Id == created.Id);

                // Comparing the five fields as one object array reports all mismatching values in
                // a single failure; the boxed int and bool values compare by value.
                Assert.Equal(new object[] { "WS-0001", "auditor", 2, true, 9 }, new object[] { found.OrderId, found.AuditName, found.AuditStatus, found.IsEdited, found.Status });
            }
        }

        // The order job, packing scan, scheduling, workshop and shipping screens show their
        // buttons by these names; the system's provider defines the same group and roots.
        [Fact]
        public void The_names_the_engineering_order_screens_check_hang_under_their_menu_roots_of_one_group()
        {
            // Built in-process without the server, since only permission definitions are read.
            using (var application = AbpApplicationFactory.Create<EngineeringOrderPermissionTestModule>(o => o.UseAutofac()))
            {
                // Initialize runs the module initialization, after which the definition manager
                // serves the merged tree.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors yields the nearest parent first, so each expected array runs from the
                // direct parent up to the menu root: Lock sits under ProjectOrderJobs, which sits
                // under EngineeringProject.
                Assert.Equal(new[] { "EngineeringOrder.ProjectOrderJobs", "EngineeringProject" }, Ancestors(permissions.Get("EngineeringOrder.ProjectOrderJobs.Lock")));
                // RevokePackage sits two levels below ProjectOrderJobs, under StandardPackage, so
                // its chain holds three names.
                Assert.Equal(new[] { "EngineeringOrder.ProjectOrderJobs.StandardPackage", "EngineeringOrder.ProjectOrderJobs", "EngineeringProject" },
                    Ancestors(permissions.Get("EngineeringOrder.ProjectOrderJobs.RevokePackage")));
                Assert.Equal(new[] { "EngineeringOrder.ProjectOrderSettings", "EngineeringBasicSetting" }, Ancestors(permissions.Get("EngineeringOrder.ProjectOrderSettings.Save")));
                Assert.Equal(new[] { "EngineeringOrder.EngineerOrderPoolView", "EngineeringScheduling" },
                    Ancestors(permissions.Get("EngineeringOrder.EngineerOrderPoolView.CreateEngineerProductionSolution")));
                Assert.Equal(new[] { "EngineeringOrder.EngineerProductionScan", "EngineeringWorkshop" },
                    Ancestors(permissions.Get("EngineeringOrder.EngineerProductionScan.Cancelworkorder")));
                // EngineerDeliveryHistory has no screen node between it and the menu root, so its
                // chain holds only EngineeringShipping.
                Assert.Equal(new[] { "EngineeringShipping" }, Ancestors(permissions.Get("EngineeringOrder.EngineerDeliveryHistory")));
                Assert.Equal(new[] { "EngineeringEdge.EngineerEdgePrograms", "EngineeringEdge" }, Ancestors(permissions.Get("EngineeringEdge.EngineerEdgePrograms.Create")));

                // Single fails if the group is missing or defined twice, so a group that was
                // repeated instead of merged fails here.
                var group = permissions.GetGroups().Single(g => g.Name == "EngineeringManage");
                // The group's top-level permissions are sorted before the comparison, so
                // definition order does not matter, but any extra or missing root does.
                Assert.Equal(new[] { "EngineeringBasicSetting", "EngineeringMathSilo", "EngineeringPackage", "EngineeringProject", "EngineeringScheduling", "EngineeringShipping", "EngineeringWorkshop" },
                    group.Permissions.Select(p => p.Name).OrderBy(n => n));
            }
        }

        // The order import validates each item and the order before it sends them, and stops on
        // the first error.
        [Fact]
        public void The_import_inputs_keep_the_limits_of_the_module_consts()
        {
            // Lengths come from the consts, so a name exactly at ProductNameMaxLength passes and
            // one character more fails, whatever the limit is.
            Assert.Empty(Errors(new StandardOrderItemCreateDto { ProductName = new string('P', StandardOrderItemConsts.ProductNameMaxLength), Posstr = "1-1" }));
            // Both oversized members are reported in one pass because Errors validates all
            // properties; sorting makes the check independent of the order in which the validator
            // visits them.
            Assert.Equal(new[] { "ArtDescript1", "ProductName" }, Errors(new StandardOrderItemCreateDto
            {
                ProductName = new string('P', StandardOrderItemConsts.ProductNameMaxLength + 1),
                ArtDescript1 = new string('A', StandardOrderItemConsts.ArtDescript1MaxLength + 1)
            }).OrderBy(n => n));
            // An empty create DTO leaves OrderId null; other members may fail too, so only
            // containment is checked.
            Assert.Contains("OrderId", Errors(new StandardOrderCreateDto()));
            // 30 characters pass and 31 fail, which pins the OrderId length bound at 30.
            Assert.DoesNotContain("OrderId", Errors(new StandardOrderCreateDto { OrderId = new string('W', 30) }));
            Assert.Contains("OrderId", Errors(new StandardOrderCreateDto { OrderId = new string('W', 31) }));
        }

        // The rule screen finds a rule's entity by module id, and takes the proofing order tables
        // for the entity of the engineering second routing.
        [Fact]
        public void The_engineering_rule_engines_answer_to_their_module_ids()
        {
            // Only the contracts module and its dependencies are started, so the engines listed
            // are those they register.
            using (var application = AbpApplicationFactory.Create<EngineeringOrderApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                // GetServices resolves every IDataRuleEngine registration, not just the last one.
                var engines = application.ServiceProvider.GetServices<IDataRuleEngine>().ToList();

                var ids = new[] { RuleModuleType.EngineerProductionSolution, RuleModuleType.EngineerRouting, RuleModuleType.EngineerSecondRouting, RuleModuleType.EngineerStandardSecondRouting };
                // The expected side is not sorted, so this passes only if the four enum values
                // ascend in the order listed; the engines' ids are sorted before the comparison.
                Assert.Equal(ids.Select(t => (int)t), engines.Select(e => e.RuleModuleId).OrderBy(i => i));
                // Equal counts mean no two engines share a Key.
                Assert.Equal(engines.Count, engines.Select(e => e.Key).Distinct().Count());
                // Single also requires exactly one engine for each of these module ids.
                Assert.IsType<ProofingOrderItemDetailCreateDto>(engines.Single(e => e.RuleModuleId == (int)RuleModuleType.EngineerSecondRouting).RuleEntity);
                Assert.IsType<StandardOrderItemDetailCreateDto>(engines.Single(e => e.RuleModuleId == (int)RuleModuleType.EngineerStandardSecondRouting).RuleEntity);
            }
        }

        /// <summary>
        /// Walks Parent links upward, excluding the permission itself; a top-level permission
        /// yields nothing, because its Parent is null and groups are not part of the chain.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        /// <summary>
        /// With validateAllProperties set to true, every attribute such as StringLength is checked,
        /// not only Required; each result is flattened into its member names, so a result that
        /// names two members adds both.
        /// </summary>
        private static List<string> Errors(object input)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(input, new ValidationContext(input), results, true);
            return results.SelectMany(r => r.MemberNames).ToList();
        }
    }
}
