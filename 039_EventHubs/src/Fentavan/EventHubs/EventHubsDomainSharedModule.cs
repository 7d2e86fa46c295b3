/*
 * Configures the ABP framework when services are set up: embedded files, a localization resource
 * and an exception code mapping.
 */
using Fentavan.EventHubs.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.EventHubs
{
    [DependsOn(typeof(AbpValidationModule))]
    public class EventHubsDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedded files supply the virtual JSON path added below.
                options.FileSets.AddEmbedded<EventHubsDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The resource defaults to English and reads its translations from that virtual
                // folder.
                options.Resources
                    .Add<EventHubsResource>("en")
                    .AddVirtualJson("/Localization/EventHubs");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes under the EventHubs namespace get their messages from this resource.
                options.MapCodeNamespace("EventHubs", typeof(EventHubsResource));
            });
        }
    }
}
