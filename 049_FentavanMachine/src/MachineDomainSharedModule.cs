/*
 * Sets up this assembly's shared parts in ABP. It registers its embedded files, adds the "Machine"
 * localization resource with English as the default culture and texts from the
 * /Localization/Machine JSON, and links error codes to that resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;
using Fentavan.Machine.Localization;

namespace Fentavan.Machine
{
    [DependsOn(typeof(AbpValidationModule))]
    public class MachineDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The localization JSON below is read from this embedded file set, so this
            // registration has to stay.
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<MachineDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<MachineResource>("en")
                    .AddVirtualJson("/Localization/Machine");
            });

            // Error codes in the "Machine" namespace get their messages from MachineResource.
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                options.MapCodeNamespace("Machine", typeof(MachineResource));
            });
        }
    }
}
