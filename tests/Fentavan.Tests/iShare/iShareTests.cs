using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Castle.DynamicProxy;
using Fentavan.iShare;
using Fentavan.Report.Reports;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;
using Xunit;

namespace Fentavan.Tests.iShare
{
    [DependsOn(typeof(iShareHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class iShareClientTestModule : AbpModule
    {
    }

    public class iShareTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public iShareTests(StandInServer server)
        {
            _server = server;
        }

        // The program's client module reaches every module's client module: each module's
        // app services resolve as HTTP proxies.
        [Fact]
        public void The_root_client_module_gives_a_proxy_of_each_modules_app_services()
        {
            // One app service interface from each module's client; a module whose client is not
            // reached would fail to resolve or resolve as a non-proxy.
            var services = new[]
            {
                typeof(Fentavan.iShare.Versions.IServerVersionAppService),
                typeof(Fentavan.BasicSetup.CustomizeActionMounts.ICustomizeActionMountAppService),
                typeof(Fentavan.CamCenter.MachiningTypes.IMachiningTypesAppService),
                typeof(Fentavan.CustomizeProject.SawSplits.ISawSplitsAppService),
                typeof(Fentavan.CustomMenu.CustomizeMenus.ICustomizeMenuAppService),
                typeof(Fentavan.DataPermission.DataPermissions.IDataPermissionAppService),
                typeof(Fentavan.DataV.DataSources.IDataSourceAppService),
                typeof(Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService),
                typeof(Fentavan.EngineeringOrder.EngineerProductionSolutions.IEngineerProductionSolutionsAppService),
                typeof(Fentavan.EventHubs.EventHubs.IEventHubJobAppService),
                typeof(Fentavan.Machine.MachineProductionHourCounters.IMachineProductionHourCountersAppService),
                typeof(Fentavan.MessageService.Notifications.IMyNotificationAppService),
                typeof(Fentavan.Optimization.ImportFiles.IImportFileAppService),
                typeof(Fentavan.Package.GeneratePackageRuleDetails.IGeneratePackageRuleDetailsAppService),
                typeof(Fentavan.ProductionScheduling.FileTransferLogs.IFileTransferLogsAppService),
                typeof(IStimulsoftReportAppService),
                typeof(Fentavan.SalesOrder.ProductOutputs.IProductOutputAppService),
                typeof(Fentavan.Shipment.AfterSalesOrderDetails.IAfterSalesOrderDetailsAppService),
                typeof(Fentavan.SplitOrder.MaterialCalculationLogs.IMaterialCalculationLogsAppService),
                typeof(Fentavan.StandardOrder.BatchMaterialPrepares.IBatchMaterialPreparesAppService),
                typeof(Fentavan.Warehouse.OutboundOrderDetailItems.IOutboundOrderDetailItemsAppService),
                typeof(Fentavan.WorkFlowManagement.WorkflowDefinition.IWorkflowDefinitionAppService)
            };
            using (var application = Start())
            {
                // The interface name is the failure message, so a failing module is named in the
                // output.
                Assert.All(services, service => Assert.True(ProxyUtil.IsProxy(application.ServiceProvider.GetRequiredService(service)), service.Name));
            }
        }

        // The report screen creates a report and pages the report list.
        [Fact]
        public async Task A_report_created_through_the_root_client_is_listed_for_the_report_screen()
        {
            using (var application = Start())
            {
                var reports = application.ServiceProvider.GetRequiredService<IStimulsoftReportAppService>();

                // The report is created and then listed with MaxResultCount 999, so it appears on
                // the first page alongside rows other tests may have stored.
                await reports.CreateStimulsoftReportAsync(new CreateOrEditStimulsoftReportInput { Name = "Packing list", ReportSettingType = ReportSettingType.Label, IsEnabled = true });
                var page = await reports.GetStimulsoftReportsAsync(new GetStimulsoftReportInput { MaxResultCount = 999 });

                // A non-empty Id shows the server assigned one on create.
                Assert.Contains(page.Items, r => r.Name == "Packing list" && r.ReportSettingType == ReportSettingType.Label && r.Id != Guid.Empty);
            }
        }
        // The role and user screens show one settings tree: the ABP modules' own groups are taken
        // apart and their permissions hang, under their stock names, below "SystemSetting".
        [Fact]
        public void The_ABP_module_permissions_hang_under_system_settings_and_the_logs_under_about()
        {
            // Snapshot of the static limits before the contracts module changes them; the finally
            // block writes them back so later tests see the defaults.
            var defaults = (LimitedResultRequestDto.DefaultMaxResultCount, LimitedResultRequestDto.MaxMaxResultCount);
            try
            {
                // Built straight from the contracts module with Autofac and no server: permission
                // definitions are read in process.
                using (var application = AbpApplicationFactory.Create<iShareApplicationContractsModule>(o => o.UseAutofac()))
                {
                    application.Initialize();
                    var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                    var groups = permissions.GetGroups().Select(g => g.Name).ToList();
                    // None of these ABP module groups survives as a top-level group.
                    Assert.Empty(groups.Intersect(new[] { "AbpIdentity", "Saas", "IdentityServer", "FeatureManagement", "AbpAccount", "LanguageManagement", "TextTemplateManagement", "FileManagement", "SettingManagement", "AuditLogging" }));
                    // The permissions directly under "SystemSetting" must include all eight names;
                    // extra ones are allowed.
                    Assert.Superset(new HashSet<string> { "AbpAccount", "FeatureManagement", "FileManagement", "IdentityServer", "LanguageManagement", "Saas", "SystemUserSetting", "TextTemplateManagement" },
                        new HashSet<string>(permissions.GetGroups().Single(g => g.Name == "SystemSetting").Permissions.Select(p => p.Name)));
                    // Ancestors lists the nearest parent first, so ForceUserOffline sits under
                    // "AbpIdentity.Users", which sits under "SystemUserSetting".
                    Assert.Equal(new[] { "AbpIdentity.Users", "SystemUserSetting" }, Ancestors(permissions.Get("AbpIdentity.Users.ForceUserOffline")));
                    Assert.Equal(new[] { "SettingManagement", "SystemUserSetting" }, Ancestors(permissions.Get("SettingManagement.Emailing")));
                    // Log permissions have one ancestor, "AboutLogs".
                    Assert.Equal(new[] { "AboutLogs" }, Ancestors(permissions.Get("AuditLogging.AuditLogs")));
                    Assert.Equal(new[] { "AboutLogs" }, Ancestors(permissions.Get("AbpIdentity.SecurityLogs")));
                    Assert.Equal(MultiTenancySides.Host, permissions.Get("Saas.Tenants.Create").MultiTenancySide);
                    // UserLookup's provider list is exactly the single entry "C".
                    Assert.Equal(new[] { "C" }, permissions.Get("AbpIdentity.UserLookup").Providers);

                    // Lists the screens fill in one call: unset counts ask for 9999 rows and no
                    // count is too large.
                    Assert.Equal(9999, new PagedAndSortedResultRequestDto().MaxResultCount);
                    Assert.Equal(int.MaxValue, LimitedResultRequestDto.MaxMaxResultCount);
                }
            }
            finally
            {
                (LimitedResultRequestDto.DefaultMaxResultCount, LimitedResultRequestDto.MaxMaxResultCount) = defaults;
            }
        }

        // The contracts module widens the paging limits for the whole process: put them back.
        private IAbpApplicationWithInternalServiceProvider Start()
        {
            var defaults = (LimitedResultRequestDto.DefaultMaxResultCount, LimitedResultRequestDto.MaxMaxResultCount);
            // The started application is returned to the caller, which disposes it through its
            // using block.
            var application = ModuleClient.Start<iShareClientTestModule>(_server);
            (LimitedResultRequestDto.DefaultMaxResultCount, LimitedResultRequestDto.MaxMaxResultCount) = defaults;
            return application;
        }

        /// <summary>
        /// Walks the Parent chain lazily, nearest first, leaving out the permission itself; a
        /// top-level permission yields an empty sequence.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }
    }
}
