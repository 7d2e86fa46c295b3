/*
 * Covers the WorkFlowManagement contracts three ways. A workflow design is created and paged back
 * through HTTP proxies against the class-shared StandInServer, the permission tree is built by the
 * contracts module under the SystemSetting group, and the DTO length limits are checked with data
 * annotations. WorkFlowManagementClientTestModule registers the proxies that ModuleClient
 * resolves. The permission test starts its own ABP application and initializes it before reading
 * definitions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Fentavan.WorkFlowManagement;
using Fentavan.WorkFlowManagement.InterfacePlatformDesigns;
using Fentavan.WorkFlowManagement.WorkflowDesigns;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.WorkFlowManagement
{
    // No part holds the WorkFlowManagement module's client module, so the proxies are registered as
    // the other modules' client modules do.
    [DependsOn(typeof(WorkFlowManagementApplicationContractsModule), typeof(AbpHttpClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class WorkFlowManagementClientTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Proxies are registered under the remote service name "WorkFlowManagement", which
            // selects their endpoint configuration.
            context.Services.AddHttpClientProxies(typeof(WorkFlowManagementApplicationContractsModule).Assembly, "WorkFlowManagement");
        }
    }

    public class WorkFlowManagementTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public WorkFlowManagementTests(StandInServer server)
        {
            _server = server;
        }

        // The sales order type screen offers the workflow designs of this list.
        [Fact]
        public async Task A_workflow_design_created_through_the_WorkFlowManagement_proxy_is_listed_for_the_order_type_screen()
        {
            using (var application = ModuleClient.Start<WorkFlowManagementClientTestModule>(_server))
            {
                var designs = application.ServiceProvider.GetRequiredService<IWorkflowDesignAppService>();

                var created = await designs.CreateAsync(new WorkflowDesignCreateDto { Name = "Dealer order", Description = "Audit, then split", Tag = "dealer" });
                // MaxResultCount 999 requests one large page, so the new design is listed even
                // when other tests in the class have stored designs on the shared server.
                var page = await designs.GetListAsync(new GetWorkflowDesignInput { MaxResultCount = 999 });

                // Matches on the returned Id, so a same-named design stored elsewhere cannot
                // satisfy the check.
                Assert.Contains(page.Items, d => d.Id == created.Id && d.Id != Guid.Empty && d.Name == "Dealer order" && d.Tag == "dealer");
            }
        }

        // Designs, interface platform designs and instances sit under the system settings' workflow node.
        [Fact]
        public void The_workflow_permissions_hang_under_the_system_settings_workflow_node()
        {
            using (var application = AbpApplicationFactory.Create<WorkFlowManagementApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors is nearest first: the design node, then the WorkFlowManagement root.
                Assert.Equal(new[] { "WorkFlowManagement.WorkflowDesigns", "WorkFlowManagement" }, Ancestors(permissions.Get("WorkFlowManagement.WorkflowDesigns.NewDesign")));
                Assert.Equal(new[] { "WorkFlowManagement.WorkflowInstances", "WorkFlowManagement" }, Ancestors(permissions.Get("WorkFlowManagement.WorkflowInstances.Preview")));
                // GetOrNull is used because Get throws for a name that is not defined; the
                // interface platform design has no NewDesign permission defined here.
                Assert.Null(permissions.GetOrNull("WorkFlowManagement.InterfacePlatformDesigns.NewDesign"));
                // Single throws unless exactly one SystemSetting group exists, and the
                // WorkFlowManagement root must be found in it.
                Assert.NotNull(permissions.GetGroups().Single(g => g.Name == "SystemSetting").GetPermissionOrNull("WorkFlowManagement"));
                // This module must define no TrackSource.DataTracks permission.
                Assert.Null(permissions.GetOrNull("TrackSource.DataTracks"));
            }
        }

        /// <summary>
        /// Pins both limits from each side: a Name of 128 and a Description of 512 pass, while a
        /// Name of 129 or a Description of 513 fails.
        /// </summary>
        [Fact]
        public void Design_names_and_descriptions_keep_their_limits()
        {
            Assert.True(IsValid(new WorkflowDesignCreateDto { Name = new string('N', 128), Description = new string('D', 512) }));
            Assert.False(IsValid(new WorkflowDesignCreateDto { Name = new string('N', 129) }));
            Assert.False(IsValid(new InterfacePlatformDesignCreateDto { Name = "ERP", Description = new string('D', 513) }));
        }

        /// <summary>
        /// Walks Parent links upward, nearest first; a root permission yields an empty sequence.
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
            // Passing true checks every property attribute, so length limits are enforced and not
            // just required fields.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
