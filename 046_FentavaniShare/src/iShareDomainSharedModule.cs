/*
 * Defines the shared domain module, which brings in the ABP framework modules and Fentavan
 * business modules it depends on. Before any service configuration, it switches on global features
 * and object-extension properties. During service configuration, it registers the assembly's
 * embedded files, the iShare localization resource and the link from exception codes to that
 * resource. ABP runs each lifecycle method of every listed dependency before the matching method
 * of this module.
 */
using Fentavan.BasicSetup;
using Fentavan.CamCenter;
using Fentavan.CustomizeProject;
using Fentavan.Dictionary;
using Fentavan.EngineeringOrder;
using Fentavan.CustomMenu;
using Fentavan.DataPermission;
using Fentavan.Machine;
using Fentavan.MessageService;
using Fentavan.Optimization;
using Fentavan.Package;
using Fentavan.ProductionScheduling;
using Fentavan.Report;
using Fentavan.Shipment;
using Fentavan.StandardOrder;
using Fentavan.iShare.Localization;
using Volo.Abp.AuditLogging;
using Volo.Abp.BackgroundJobs;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Identity;
using Volo.Abp.IdentityServer;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.Threading;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.CmsKit;
using Volo.CmsKit.GlobalFeatures;
using Volo.Saas;
using Volo.Abp.ObjectExtending;
using Volo.Abp.LanguageManagement;
using Volo.Abp.TextTemplateManagement;
using Volo.Abp.LeptonTheme.Management;
using Fentavan.WorkFlowManagement;
using Volo.Abp.BlobStoring.Database;
using Fentavan.SalesOrder;
using Fentavan.SplitOrder;
using Fentavan.Warehouse;
using Fentavan.DataV;
using Volo.FileManagement;
using Fentavan.EventHubs;
using Fentavan.iShare.MultiTenancy;

namespace Fentavan.iShare
{
    // ABP combines both DependsOn attributes into one list, and every listed module, along with
    // its own dependencies, is configured before this module.
    [DependsOn(typeof(AbpAuditLoggingDomainSharedModule),
           typeof(AbpBackgroundJobsDomainSharedModule),
           typeof(AbpFeatureManagementDomainSharedModule),
           typeof(AbpIdentityDomainSharedModule),
           typeof(AbpIdentityServerDomainSharedModule),
           typeof(AbpPermissionManagementDomainSharedModule),
           typeof(AbpSettingManagementDomainSharedModule),
           typeof(LanguageManagementDomainSharedModule),
           typeof(SaasDomainSharedModule),
           typeof(TextTemplateManagementDomainSharedModule),
           typeof(LeptonThemeManagementDomainSharedModule),
           typeof(CmsKitProDomainSharedModule),
           typeof(BlobStoringDatabaseDomainSharedModule),
           typeof(ReportDomainSharedModule),
           typeof(DictionaryDomainSharedModule),
           typeof(CustomMenuDomainSharedModule),
           typeof(BasicSetupDomainSharedModule),
           typeof(SalesOrderDomainSharedModule),
           typeof(SplitOrderDomainSharedModule),
           typeof(PackageDomainSharedModule),
           typeof(ProductionSchedulingDomainSharedModule),
           typeof(DataVDomainSharedModule),
           typeof(WarehouseDomainSharedModule),
           typeof(DataPermissionDomainSharedModule),
           typeof(MachineDomainSharedModule),
           typeof(MessageServiceDomainSharedModule),
           typeof(FileManagementDomainSharedModule),
           typeof(EventHubsDomainSharedModule),
           typeof(OptimizationDomainSharedModule),
           typeof(ShipmentDomainSharedModule),
           typeof(CamCenterDomainSharedModule),
           typeof(EngineeringOrderDomainSharedModule),
           typeof(CustomizeProjectDomainSharedModule),
           typeof(StandardOrderDomainSharedModule)
        )]
    [DependsOn(typeof(WorkFlowManagementDomainSharedModule))]
    public class iShareDomainSharedModule : AbpModule
    {
        // ABP finishes the pre-configure phase for all modules before any ConfigureServices runs,
        // so global features and extra properties are already registered when modules read them
        // during service configuration. Both configurators use a OneTimeRunner, so a second call
        // does nothing.
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            iShareGlobalFeatureConfigurator.Configure();
            iShareModuleExtensionConfigurator.Configure();
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Exposes the files embedded in this assembly through the virtual file system,
                // which is where the /Localization/iShare JSON texts below are read from.
                options.FileSets.AddEmbedded<iShareDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // Registers iShareResource with English as its default culture. It inherits the
                // texts of AbpValidationResource so that validation messages resolve through it,
                // and it loads its own texts from the JSON files under the virtual path
                // /Localization/iShare.
                options.Resources
                    .Add<iShareResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/iShare");

                // Used when text is localized without naming a resource, so those lookups resolve
                // against the iShare texts.
                options.DefaultResourceType = typeof(iShareResource);
            });
            
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes prefixed with the iShare namespace, in the form iShare:SomeCode,
                // have their messages looked up in iShareResource.
                options.MapCodeNamespace("iShare", typeof(iShareResource));
            });
        }
    }
}
