/*
 * Sets up the shared domain module on top of ABP validation: it embeds this assembly's files,
 * registers the WorkFlowManagement resource with English default, and ties error codes to it.
 */
using Fentavan.WorkFlowManagement.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.WorkFlowManagement
{
    [DependsOn(
        typeof(AbpValidationModule)
    )]
    public class WorkFlowManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<Volo.Abp.VirtualFileSystem.AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding lets AddVirtualJson below find the JSON texts under
                // /Localization/WorkFlowManagement.
                options.FileSets.AddEmbedded<WorkFlowManagementDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<WorkFlowManagementResource>("en")
                    .AddVirtualJson("/Localization/WorkFlowManagement");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes prefixed "WorkFlowManagement:" get their messages from this
                // resource.
                options.MapCodeNamespace("WorkFlowManagement", typeof(WorkFlowManagementResource));
            });
        }
    }
}
