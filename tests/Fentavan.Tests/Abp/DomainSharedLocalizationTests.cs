/*
 * Checks the BasicSetup module's localization as a client reads it. A module application is
 * created and initialized, a localizer for its resource is resolved from the service provider, and
 * texts are read under switched UI cultures. The test changes the thread's UI culture, so it saves
 * the caller's culture first and restores it in the finally block.
 */
using System.Globalization;
using Fentavan.BasicSetup;
using Fentavan.BasicSetup.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Xunit;

namespace Fentavan.Tests.Abp
{
    public class DomainSharedLocalizationTests
    {
        // The BasicSetup module embeds its files and adds its resource with the JSON folder
        // "/Localization/BasicSetup"; the client reads texts through IStringLocalizer<Resource>.
        [Fact]
        public void Module_resource_reads_its_json_texts_and_answers_a_missing_key_with_the_key()
        {
            var culture = CultureInfo.CurrentUICulture;
            try
            {
                using (var application = AbpApplicationFactory.Create<BasicSetupDomainSharedModule>())
                {
                    // The module must be initialized before its services, the localizer among
                    // them, are resolved.
                    application.Initialize();
                    var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<BasicSetupResource>>();

                    // The culture is read at lookup time, so it is set before each indexer call.
                    CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                    var text = localizer["Enum:ExportFileType:Pdf"];
                    Assert.False(text.ResourceNotFound);
                    Assert.Equal("Pdf", text.Value);

                    // An unknown key is not an error: the localizer is expected to report
                    // ResourceNotFound and hand back the key itself as the value.
                    var missing = localizer["BasicSetup:NoSuchText"];
                    Assert.True(missing.ResourceNotFound);
                    Assert.Equal("BasicSetup:NoSuchText", missing.Value);

                    // A culture without its own file falls back to the resource's default "en".
                    CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("zh-Hans");
                    Assert.Equal("Report print", localizer["Enum:ButtonType:ReportPrint"].Value);
                }
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
            }
        }
    }
}
