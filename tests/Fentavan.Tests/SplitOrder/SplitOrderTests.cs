/*
 * Checks the split-order contracts and client without a screen: an order log written through the
 * HTTP proxy to the shared server, the permission tree, the rule-engine hooks, the DTO validation
 * limits and the stored enum values. SplitOrderClientTestModule, declared here, is the client
 * module that the screen tests start with ModuleClient.Start. The permission and hook tests build
 * their own Autofac application from the contracts module, and the DTO tests run
 * System.ComponentModel.DataAnnotations validation directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.RuleEngine.Shared;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// Combines the split-order HTTP API client with the identity-model client module, so the
    /// proxies resolved from it can call the shared server.
    /// </summary>
    [DependsOn(typeof(SplitOrderHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class SplitOrderClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// xUnit creates one StandInServer for the whole class, so records written by one test remain
    /// on it for later tests.
    /// </summary>
    public class SplitOrderTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public SplitOrderTests(StandInServer server)
        {
            _server = server;
        }

        // The import jobs log each queued file they process; the order queue screen lists the log.
        [Fact]
        public async Task An_import_log_written_through_the_module_proxy_is_listed_for_the_order_queue_screen()
        {
            using (var application = ModuleClient.Start<SplitOrderClientTestModule>(_server))
            {
                var orderLogs = application.ServiceProvider.GetRequiredService<IOrderLogAppService>();

                // The failure status and message are set so the read-back can show that they pass
                // through the proxy unchanged.
                await orderLogs.CreateAsync(new OrderLogCreateDto
                {
                    OrderId = "SO-2041",
                    FileName = "SO-2041",
                    AutomaticImportXmlStatus = AutomaticImportXmlStatus.Failure,
                    ExceptionMsg = "no order items"
                });
                // With a shared server the page may hold other logs, so a large page is read and
                // Contains looks for this one.
                var page = await orderLogs.GetListAsync(new GetOrderLogsInput { MaxResultCount = 999 });

                // l.Id != default shows that the server gave the stored log an id.
                Assert.Contains(page.Items, l => l.OrderId == "SO-2041" && l.AutomaticImportXmlStatus == AutomaticImportXmlStatus.Failure
                    && l.ExceptionMsg == "no order items" && l.Id != default);
            }
        }

        // The screens check these names: the order list's import button, the audit dialog's
        // drawing upload, the audit check items of the review settings, the order queue.
        [Fact]
        public void The_permissions_the_split_order_screens_check_hang_under_their_menu_nodes()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<SplitOrderApplicationContractsModule>(o => o.UseAutofac()))
            {
                // Initialize must run before the permission definitions can be resolved from the
                // container.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // A group's Permissions lists only its top-level permissions, so AuditOrder must
                // have exactly one root, OrderAuditOrder.
                Assert.Equal(new[] { "OrderAuditOrder" }, permissions.GetGroups().Single(g => g.Name == "AuditOrder").Permissions.Select(p => p.Name));
                // Ancestors lists the nearest parent first, so the import permission sits under
                // SplitOrder.Basic.Orders, which sits under the ManualImportOrder root.
                Assert.Equal(new[] { "SplitOrder.Basic.Orders", "ManualImportOrder" }, Ancestors(permissions.Get("SplitOrder.Basic.Orders.Import")));
                Assert.Equal(new[] { "AutoSplitOrder" }, Ancestors(permissions.Get("SplitOrder.Basic.OrderQueues")));
                Assert.Equal(new[] { "AuditOrder.AuditOrderDialog", "OrderAuditOrder" }, Ancestors(permissions.Get("AuditOrder.AuditOrderDialog.UploadDrawings")));
                Assert.Equal(new[] { "AuditOrder.OrderAuditingSettings", "SystemSplitOrderSetting" }, Ancestors(permissions.Get("AuditOrder.IXChecks")));
                Assert.Contains(permissions.GetGroups(), g => g.Name == "SystemSetting" && g.GetPermissionOrNull("SystemSplitOrderSetting") != null);
            }
        }

        // The rule engine screen lists one rule module per registered hook and finds it by id.
        [Fact]
        public void The_rule_engine_screen_finds_the_split_order_rule_modules_by_their_ids()
        {
            using (var application = AbpApplicationFactory.Create<SplitOrderApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                // GetServices returns every IDataRuleEngine registration, one per hook.
                var hooks = application.ServiceProvider.GetServices<IDataRuleEngine>().ToList();

                var ids = new[]
                {
                    RuleModuleType.ProductionSolution, RuleModuleType.Routing, RuleModuleType.PACategory, RuleModuleType.SecondRouting,
                    RuleModuleType.SalesOrderWorkflowRuleModel, RuleModuleType.CatalogOrderRouting, RuleModuleType.SecondProductionSolution
                }.Select(t => (int)t);
                // Both sides are sorted, so registration order does not matter; the count must be
                // exactly the seven module ids listed.
                Assert.Equal(ids.OrderBy(i => i), hooks.Select(h => h.RuleModuleId).OrderBy(i => i));
                // The distinct count equals the hook count only when no two hooks share a Key.
                Assert.Equal(hooks.Count, hooks.Select(h => h.Key).Distinct().Count());
                Assert.IsType<OrderItemDetailCreateDto>(hooks.Single(h => h.RuleModuleId == (int)RuleModuleType.Routing).RuleEntity);
            }
        }

        [Fact]
        public void Queued_imports_parts_and_order_statuses_keep_the_limits_the_import_jobs_cut_to()
        {
            // 50 characters of DatabaseName pass and 51 fail, which puts the limit at 50; a
            // 1024-character FileName is accepted.
            var queued = new OrderQueueCreateDto { OrderId = "SO-2041", DatabaseName = new string('D', 50), FileName = new string('F', 1024) };
            Assert.True(IsValid(queued));
            // A new queue entry starts as Queue when no status is set.
            Assert.Equal(AutomaticImportXmlStatus.Queue, queued.AutomaticImportXmlStatus);
            Assert.False(IsValid(new OrderQueueCreateDto { OrderId = "SO-2041", DatabaseName = new string('D', 51) }));
            // With only OrderId set, validation fails, so at least one other field is required.
            Assert.False(IsValid(new OrderQueueCreateDto { OrderId = "SO-2041" }));

            // A 12-character Ncno passes and the 13-character one below fails.
            Assert.True(IsValid(new OrderItemDetailCreateDto { Cpid = "P1", Discriminator = "Part", Ncno = "000000000012", Barcode = new string('B', 32) }));
            // Without Cpid the part fails validation.
            Assert.False(IsValid(new OrderItemDetailCreateDto { Discriminator = "Part" }));
            Assert.False(IsValid(new OrderItemDetailCreateDto { Cpid = "P1", Discriminator = "Part", Ncno = "0000000000013" }));

            // An empty OrderId fails, and so does one of OrderIdMaxLength + 1 characters.
            Assert.False(IsValid(new OrderStatusUpdateDto { OrderId = "" }));
            Assert.False(IsValid(new OrderStatusUpdateDto { OrderId = new string('O', OrderStatusConsts.OrderIdMaxLength + 1) }));
        }

        // Stored queue and log entries keep their numbers; the screens caption each by its name.
        [Fact]
        public void Every_import_status_and_file_type_has_its_own_stored_value()
        {
            // The distinct-value count equals the name count only when no two enum names share a
            // number.
            Assert.Equal(Enum.GetNames(typeof(AutomaticImportXmlStatus)).Length, Enum.GetValues(typeof(AutomaticImportXmlStatus)).Cast<int>().Distinct().Count());
            Assert.Equal(Enum.GetNames(typeof(ImportFileType)).Length, Enum.GetValues(typeof(ImportFileType)).Cast<int>().Distinct().Count());
            // These two numbers are fixed, because queue and log entries are stored by number.
            Assert.Equal(4, (int)AutomaticImportXmlStatus.AnalysisJson);
            Assert.Equal(2, (int)ImportFileType.Xlsx);
        }

        /// <summary>
        /// Walks up from the permission's parent to the root; a root permission yields nothing.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        /// <summary>
        /// validateAllProperties set to true makes length and range attributes count as well;
        /// without it, only Required would be checked.
        /// </summary>
        private static bool IsValid(object input)
        {
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
