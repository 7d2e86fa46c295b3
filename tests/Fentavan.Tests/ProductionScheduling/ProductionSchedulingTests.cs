/*
 * Checks the production scheduling module from three sides: a client application that calls the
 * shared server through the module's HTTP proxies, the permission tree the contracts module
 * defines once it starts, and the validation limits and starting values of its input types. The
 * proxy test and the permission test each build and dispose their own ABP application; the
 * validation and default tests work on plain objects only. Two private helpers reduce a permission
 * to its chain of parent names and an input to the member names its validation rejects, so each
 * assertion compares plain string lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.Kittings;
using Fentavan.ProductionScheduling.MachineOperationLogs;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// Client module for the proxy test: it brings in the scheduling HTTP client proxies and the
    /// identity-model HTTP client module that authenticates their calls.
    /// </summary>
    [DependsOn(typeof(ProductionSchedulingHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class ProductionSchedulingClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// xUnit creates one server fixture for this class and hands the same instance to each test
    /// that needs it.
    /// </summary>
    public class ProductionSchedulingTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public ProductionSchedulingTests(StandInServer server)
        {
            _server = server;
        }

        // The operation screen lists operations, and label scanning looks an operation up by code.
        [Fact]
        public async Task An_operation_created_through_the_module_proxy_is_listed_for_the_operation_screen()
        {
            // The client application is started against the shared server and shut down when the
            // using block disposes it.
            using (var application = ModuleClient.Start<ProductionSchedulingClientTestModule>(_server))
            {
                var operations = application.ServiceProvider.GetRequiredService<IOperationAppService>();

                var created = await operations.CreateAsync(new OperationCreateDto { OPCode = "EB01", OPName = "Edge banding", IsPrint = true, Sequence = 3 });
                // The list is filtered by the code just created and given a large page size, so
                // the new row lands on the first page; Contains then picks it out by the Id the
                // create call returned.
                var page = await operations.GetListAsync(new GetOperationsInput { OPCode = "EB01", MaxResultCount = 999 });

                // A non-empty Id shows that the server assigned a key and the proxy carried it
                // back.
                Assert.NotEqual(Guid.Empty, created.Id);
                Assert.Contains(page.Items, o => o.Id == created.Id && o.OPName == "Edge banding" && o.IsPrint && o.Sequence == 3);
            }
        }

        // The workshop screens show their buttons by these names (QC scan, file-transfer log), and
        // the customize-button manager offers the scheduling and exception-supplement screens.
        [Fact]
        public void The_permissions_the_workshop_and_scheduling_screens_check_hang_under_their_menu_nodes()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<ProductionSchedulingApplicationContractsModule>(o => o.UseAutofac()))
            {
                // The module lifecycle runs here; the definition manager is read only after it.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors walks upward from the nearest parent, so each expected array lists the
                // direct parent first and the root last: BatchScan sits under WorkShop.QCScan,
                // which sits under WorkShopScan.
                Assert.Equal(new[] { "WorkShop.QCScan", "WorkShopScan" }, Ancestors(permissions.Get("WorkShop.QCScan.BatchScan")));
                Assert.Equal(new[] { "WorkShop.AbnormalParts", "WorkShopScan" }, Ancestors(permissions.Get("WorkShop.AbnormalParts.AbnormalPatchText")));
                Assert.Equal(new[] { "WorkShop.FileTransferLogs", "WorkShopFileTransfer" }, Ancestors(permissions.Get("WorkShop.FileTransferLogs.AddPartFileTransferQueue")));
                // OrderPool has a single ancestor, so it hangs directly under the
                // ProductionScheduling root; WorkGroups.Create on the next line is two levels
                // deep.
                Assert.Equal(new[] { "ProductionScheduling" }, Ancestors(permissions.Get("ProductionScheduling.Basic.OrderPool")));
                Assert.Equal(new[] { "ProductionScheduling.Basic.WorkGroups", "SystemFactorySetting" }, Ancestors(permissions.Get("ProductionScheduling.Basic.WorkGroups.Create")));

                // Single throws if the group is missing or defined twice, so these lookups also
                // check that each group exists exactly once before its top-level permissions are
                // searched.
                var workShop = permissions.GetGroups().Single(g => g.Name == "WorkShopManage");
                Assert.Contains(workShop.Permissions, p => p.Name == "WorkShopScan");
                Assert.Contains(permissions.GetGroups().Single(g => g.Name == "SchedulingManage").Permissions, p => p.Name == "ProductionScheduling");
            }
        }

        [Fact]
        public void Create_and_update_inputs_keep_the_limits_of_the_module_consts()
        {
            // The import-file setting screen validates an empty batch part to learn which columns a
            // file must map; plan number and order id are filled by the program itself.
            var required = Errors(new ProductionBatchDetailPartCreateDto());
            Assert.Contains("PlanNo", required);
            Assert.Contains("OrderId", required);
            Assert.Contains("Matid", required);
            Assert.Contains("DetailName", required);
            Assert.DoesNotContain("ProductName", required);

            // With the three required fields set, a tray code exactly TrayCodeMaxLength long
            // passes; the update input one character longer fails on TrayCode alone, so the limit
            // is inclusive on both inputs.
            Assert.Empty(Errors(new KittingCreateDto { PlanNo = "P1", OrderId = "O1", Wono = "W1", TrayCode = new string('T', KittingConsts.TrayCodeMaxLength) }));
            Assert.Equal(new[] { "TrayCode" }, Errors(new KittingUpdateDto { PlanNo = "P1", OrderId = "O1", Wono = "W1", TrayCode = new string('T', KittingConsts.TrayCodeMaxLength + 1) }));
            Assert.Equal(new[] { "MDCode" }, Errors(new MachineOperationLogUpdateDto { MDCode = new string('M', MachineOperationLogConsts.MDCodeMaxLength + 1) }));
            // Only OPCode is reported, so an empty code is an error while the unset name, print
            // flag and sequence are not.
            Assert.Equal(new[] { "OPCode" }, Errors(new OperationCreateDto { OPCode = "" }));
        }

        [Fact]
        public void New_inputs_start_from_the_defaults_the_queues_and_tracking_expect()
        {
            // A fresh queue input is an official queue that is not optimized unless the caller
            // changes these two values.
            var queue = new OptimizeQueueCreateDto();
            Assert.Equal(OptimizeQueueType.Official, queue.OptimizeQueueType);
            Assert.Equal(OptimizationType.NotOptimize, queue.OptimizationType);
            Assert.Equal(WonoStatus.Current, new GetWorkOrderTrackInput().Status);
            // A new operation log takes the first status, a sign-in.
            Assert.Equal(OperationStatus.Login, new MachineOperationLogCreateDto().OperationStatus);
        }

        /// <summary>
        /// Yields parent names from the nearest parent up to the root; a root permission yields
        /// nothing.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        /// <summary>
        /// The final true makes the validator run every attribute on every property, length limits
        /// included, not only the required checks; each failure's member names are flattened into
        /// one list, so a failure naming two members adds both.
        /// </summary>
        private static List<string> Errors(object input)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(input, new ValidationContext(input), results, true);
            return results.SelectMany(r => r.MemberNames).ToList();
        }
    }
}
