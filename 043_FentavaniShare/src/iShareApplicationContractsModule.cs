/*
 * Declares the ABP module for this application-contracts layer: it pulls in the shared domain,
 * integration, framework and feature contract modules through DependsOn, then widens paging
 * limits. ABP starts every listed module before this one, so their service configuration has
 * already run when ConfigureServices here changes the static LimitedResultRequestDto settings.
 */
using Fentavan.CamCenter;
using Fentavan.CustomizeProject;
using Fentavan.EngineeringOrder;
using Fentavan.MessageService;
using Fentavan.Package;
using Fentavan.Report;
using Fentavan.Shipment;
using Fentavan.StandardOrder;
using Fentavan.Warehouse;
using Fentavan.WorkFlowManagement;
using Volo.Abp.Account;
using Volo.Abp.Application.Dtos;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Identity;
using Volo.Abp.LanguageManagement;
using Volo.Abp.LeptonTheme.Management;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.TextTemplateManagement;
using Volo.FileManagement;
using Volo.Saas.Host;


namespace Fentavan.iShare
{

    // ABP merges both DependsOn attributes into one dependency set, so moving a module from one
    // attribute to the other changes nothing.
    [DependsOn(
        typeof(iShareDomainSharedModule),
        typeof(Fentavan.Intergration.Domain.Shared.IntergrationDomainSharedModule),


        typeof(AbpFeatureManagementApplicationContractsModule),
        typeof(AbpIdentityApplicationContractsModule),
        typeof(AbpPermissionManagementApplicationContractsModule),
        typeof(SaasHostApplicationContractsModule),

        typeof(Volo.Abp.AuditLogging.AbpAuditLoggingApplicationContractsModule),
        typeof(Volo.Abp.IdentityServer.AbpIdentityServerApplicationContractsModule),
        typeof(AbpSettingManagementApplicationContractsModule),
        typeof(AbpAccountPublicApplicationContractsModule),
        typeof(AbpAccountAdminApplicationContractsModule),
        typeof(LanguageManagementApplicationContractsModule),
        typeof(LeptonThemeManagementApplicationContractsModule),
        typeof(TextTemplateManagementApplicationContractsModule),
        typeof(FileManagementApplicationContractsModule),
        typeof(ReportApplicationContractsModule),
        typeof(Dictionary.DictionaryApplicationContractsModule),
        typeof(CustomMenu.CustomMenuApplicationContractsModule),
        typeof(BasicSetup.BasicSetupApplicationContractsModule),
        typeof(SalesOrder.SalesOrderApplicationContractsModule),
        typeof(SplitOrder.SplitOrderApplicationContractsModule),
        typeof(PackageApplicationContractsModule),
        typeof(ProductionScheduling.ProductionSchedulingApplicationContractsModule),
        typeof(DataV.DataVApplicationContractsModule),
        typeof(DataPermission.DataPermissionApplicationContractsModule),
        typeof(Machine.MachineApplicationContractsModule),
        typeof(MessageServiceApplicationContractsModule),
        typeof(WarehouseApplicationContractsModule),
        typeof(EventHubs.EventHubsApplicationContractsModule),
        typeof(Volo.CmsKit.CmsKitProApplicationContractsModule),
        typeof(Optimization.OptimizationApplicationContractsModule),
        typeof(ShipmentApplicationContractsModule),
        typeof(CamCenterApplicationContractsModule),
        typeof(EngineeringOrderApplicationContractsModule),
        typeof(CustomizeProjectApplicationContractsModule),
        typeof(StandardOrderApplicationContractsModule)
    )]
    [DependsOn(
        typeof(WorkFlowManagement.WorkFlowManagementApplicationContractsModule)
    )]
    public class iShareApplicationContractsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // This static value is the ceiling that ABP validation checks MaxResultCount against
            // for every input based on LimitedResultRequestDto in the process, not only this
            // module's; with int.MaxValue, a request asking for 50000 rows passes validation.
            LimitedResultRequestDto.MaxMaxResultCount = int.MaxValue;
            // Input DTOs read this static default when they are constructed, so a request that
            // omits MaxResultCount gets at most 9999 rows; a module that depends on this one runs
            // its ConfigureServices later and could overwrite it.
            LimitedResultRequestDto.DefaultMaxResultCount = 9999;

        }
    }
}
