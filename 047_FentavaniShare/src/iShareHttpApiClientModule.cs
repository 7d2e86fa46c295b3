/*
 * Registers the client side of the HTTP API as an ABP module. The DependsOn attributes pull in the
 * HTTP API client modules of the ABP framework and of the application's feature modules, so ABP
 * initializes them before this module. ConfigureServices then registers dynamic HTTP client
 * proxies for the service interfaces in the application contracts assembly. Those proxies are
 * bound to the remote service named by RemoteServiceName.
 */
using Fentavan.BasicSetup;
using Fentavan.CamCenter;
using Fentavan.CustomizeProject;
using Fentavan.CustomMenu;
using Fentavan.DataPermission;
using Fentavan.DataV;
using Fentavan.Dictionary;
using Fentavan.EngineeringOrder;
using Fentavan.EventHubs;
using Fentavan.Machine;
using Fentavan.MessageService;
using Fentavan.Optimization;
using Fentavan.Package;
using Fentavan.ProductionScheduling;
using Fentavan.Report;
using Fentavan.SalesOrder;
using Fentavan.Shipment;
using Fentavan.SplitOrder;
using Fentavan.StandardOrder;
using Fentavan.Warehouse;
using Fentavan.WorkFlowManagement;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Account;
using Volo.Abp.AuditLogging;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Identity;
using Volo.Abp.IdentityServer;
using Volo.Abp.LanguageManagement;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.LeptonTheme.Management;
using Volo.Abp.TextTemplateManagement;
using Volo.CmsKit;
using Volo.FileManagement;
using Volo.Saas.Host;

namespace Fentavan.iShare
{
    // ABP combines the modules from both DependsOn attributes into one dependency set, so the
    // second attribute adds the workflow client module just as one more entry in this list would.
    [DependsOn(
        typeof(iShareApplicationContractsModule),
        typeof(AbpIdentityHttpApiClientModule),
        typeof(AbpPermissionManagementHttpApiClientModule),
        typeof(AbpFeatureManagementHttpApiClientModule),
        typeof(SaasHostHttpApiClientModule),
        typeof(AbpAuditLoggingHttpApiClientModule),
        typeof(AbpIdentityServerHttpApiClientModule),
        typeof(AbpAccountAdminHttpApiClientModule),
        typeof(AbpAccountPublicHttpApiClientModule),
        typeof(AbpSettingManagementHttpApiClientModule),
        typeof(LanguageManagementHttpApiClientModule),
        typeof(LeptonThemeManagementHttpApiClientModule),
        typeof(TextTemplateManagementHttpApiClientModule),
        typeof(ReportHttpApiClientModule),
        typeof(DictionaryHttpApiClientModule),
        typeof(CustomMenuHttpApiClientModule),
        typeof(BasicSetupHttpApiClientModule),
        typeof(SalesOrderHttpApiClientModule),
        typeof(SplitOrderHttpApiClientModule),
        typeof(PackageHttpApiClientModule),
        typeof(ProductionSchedulingHttpApiClientModule),
        typeof(DataPermissionHttpApiClientModule),
        typeof(FileManagementHttpApiClientModule),
        typeof(MachineHttpApiClientModule),
        typeof(MessageServiceHttpApiClientModule),
        typeof(WarehouseHttpApiClientModule),
        typeof(CmsKitProHttpApiClientModule),
        typeof(EventHubsHttpApiClientModule),
        typeof(OptimizationHttpApiClientModule),
        typeof(ShipmentHttpApiClientModule),
        typeof(CamCenterHttpApiClientModule),
        typeof(EngineeringOrderHttpApiClientModule),
        typeof(DataVHttpApiClientModule),
        typeof(CustomizeProjectHttpApiClientModule),
        typeof(StandardOrderHttpApiClientModule)
        )]
    [DependsOn(
    typeof(WorkFlowManagementHttpApiClientModule)
    )]
    public class iShareHttpApiClientModule : AbpModule
    {
        // ABP uses this name to look up the remote service's base URL under the RemoteServices
        // configuration section. "Default" is also the entry ABP falls back to for services
        // without their own name, so renaming it requires a matching configuration entry.
        public const string RemoteServiceName = "Default";
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Calls made through the contract interfaces are turned into HTTP requests at runtime,
            // so these interfaces need no hand-written client classes.
            context.Services.AddHttpClientProxies(
                typeof(iShareApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
