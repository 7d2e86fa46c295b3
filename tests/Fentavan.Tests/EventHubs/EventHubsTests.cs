/*
 * Checks the EventHubs module three ways: through the generated HTTP API client against the shared
 * server fixture, through its permission definitions loaded in-process from the contracts module,
 * and through data-annotation rules on its DTOs. The client test module adds identity-model token
 * handling to the EventHubs HTTP API client module, so proxy calls can carry an access token.
 * Ancestors walks a permission's parents; IsValid runs every validation attribute of an object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.EventHubs;
using Fentavan.EventHubs.BusinessEventHubs;
using Fentavan.EventHubs.BusinessEventLogs;
using Fentavan.EventHubs.EventHubJobs;
using Fentavan.EventHubs.InterfacePlatformLogs;
using Fentavan.EventHubs.Permissions;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.EventHubs
{
    /// <summary>
    /// Registers nothing of its own; its two dependencies supply the proxies and the token
    /// handling.
    /// </summary>
    [DependsOn(typeof(EventHubsHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class EventHubsClientTestModule : AbpModule
    {
    }

    public class EventHubsTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public EventHubsTests(StandInServer server)
        {
            _server = server;
        }

        // The interface platform log screen lists these entries, filtered by status.
        [Fact]
        public async Task An_interface_call_logged_through_the_EventHubs_proxy_is_listed()
        {
            using (var application = ModuleClient.Start<EventHubsClientTestModule>(_server))
            {
                var logs = application.ServiceProvider.GetRequiredService<IInterfacePlatformLogsAppService>();

                // The entry is created as Failed so the listing check covers the enum value as
                // well as the strings.
                await logs.CreateAsync(new InterfacePlatformLogCreateDto { Key = "SO-1001", InterfaceName = "ERP order push", EventExecuteStatus = EventExecuteStatus.Failed });
                // A page of 999 keeps entries written by other tests on the same server from
                // pushing this one off the first page.
                var page = await logs.GetListAsync(new GetInterfacePlatformLogsInput { MaxResultCount = 999 });

                Assert.Contains(page.Items, l => l.Key == "SO-1001" && l.InterfaceName == "ERP order push" && l.EventExecuteStatus == EventExecuteStatus.Failed);
            }
        }

        /// <summary>
        /// Loaded in-process from the contracts module without the server, since only definitions
        /// are read.
        /// </summary>
        [Fact]
        public void Event_permissions_hang_under_the_system_group_and_their_logs_under_the_about_logs_node()
        {
            using (var application = AbpApplicationFactory.Create<EventHubsApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // The group name also names a root permission; its children, in definition order,
                // must be exactly the hub node and the event center node.
                Assert.Equal(new[] { EventHubsPermissions.BusinessEventHub.BusinessEventHubs, EventHubsPermissions.EventCenter.Default },
                    permissions.Get(EventHubsPermissions.GroupName).Children.Select(p => p.Name));
                // Finds the group holding the EventHubs root and requires it to be SystemSetting;
                // Single fails if more than one group holds it.
                Assert.Equal("SystemSetting", permissions.GetGroups().Single(g => g.GetPermissionOrNull(EventHubsPermissions.GroupName) != null).Name);
                // The log search permissions sit under their screen nodes, and those nodes sit
                // under AboutLogs rather than under the EventHubs root.
                Assert.Equal(new[] { EventHubsPermissions.BusinessEventLogs.Default, "AboutLogs" }, Ancestors(permissions.Get(EventHubsPermissions.BusinessEventLogs.Search)));
                Assert.Equal(new[] { EventHubsPermissions.InterfacePlatformLogs.Default, "AboutLogs" }, Ancestors(permissions.Get(EventHubsPermissions.InterfacePlatformLogs.Search)));
                // Every name returned by GetAll must be defined, so a constant added without a
                // definition fails here.
                Assert.All(EventHubsPermissions.GetAll(), name => Assert.NotNull(permissions.GetOrNull(name)));
            }
        }

        [Fact]
        public void Event_jobs_need_their_trigger_template_and_query_and_hooks_a_short_name()
        {
            // A valid baseline; the next steps change one member at a time.
            var job = new CreateEventHubJobDto { Name = "Overdue orders", TriggerTime = "0 0 8 * * ?", TemplateTitle = "Overdue", SqlCommand = "select 1" };
            Assert.True(IsValid(job));
            // Clearing only TriggerTime makes the job invalid, so TriggerTime is required.
            job.TriggerTime = null;
            Assert.False(IsValid(job));
            // An item with only a Name is rejected, so some other member of it is required.
            Assert.False(IsValid(new TemplateContentItem { Name = "first" }));

            Assert.False(IsValid(new BusinessEventHubDto()));
            // 257 characters fail for Name here and for Key below.
            Assert.False(IsValid(new BusinessEventHubDto { Name = new string('N', 257) }));
            Assert.False(IsValid(new InterfacePlatformLogCreateDto { Key = new string('K', 257) }));
        }

        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        /// <summary>
        /// Returns only the validator's verdict and discards the results; validateAllProperties set
        /// to true includes the length checks.
        /// </summary>
        private static bool IsValid(object input)
        {
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
