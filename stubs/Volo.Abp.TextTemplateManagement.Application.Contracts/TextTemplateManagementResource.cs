// Stand-in for Volo.Abp.TextTemplateManagement.Domain.Shared and .Application.Contracts: the module's localization resource (its texts are the server's).
using Volo.Abp.Localization;

namespace Volo.Abp.TextTemplateManagement.Localization
{
    [LocalizationResourceName("TextTemplateManagement")]
    public class TextTemplateManagementResource
    {
    }
}
