/*
 * Pairs a localization resource name with the string localizer that serves that resource.
 */
using Microsoft.Extensions.Localization;

namespace Fentavan.iShare.Client.Core.Localizations
{
    public class ClientLocalizationConfigurationDto
    {
        public string localizedStringName { get; set; }

        public IStringLocalizer Localizer { get; set; }
    }
}
