/*
 * Sets up the message service's shared domain module on top of ABP validation. It embeds this
 * assembly's files, registers the MessageService resource with English as default, and sends
 * MessageService error codes to it.
 */
using Fentavan.MessageService.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.MessageService
{
    [DependsOn(
        typeof(AbpValidationModule)
    )]
    public class MessageServiceDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding makes the JSON under /Localization/MessageService readable through the
                // virtual file system.
                options.FileSets.AddEmbedded<MessageServiceDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // "en" is the resource's default culture.
                options.Resources
                    .Add<MessageServiceResource>("en")
                    .AddVirtualJson("/Localization/MessageService");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the MessageService namespace take their text from this
                // resource.
                options.MapCodeNamespace("MessageService", typeof(MessageServiceResource));
            });
        }
    }
}
