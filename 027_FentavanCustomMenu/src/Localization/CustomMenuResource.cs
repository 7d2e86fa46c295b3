/*
 * Empty marker type that names the "CustomMenu" localization resource.
 */
using Volo.Abp.Localization;

namespace Fentavan.CustomMenu.Localization
{
    [LocalizationResourceName("CustomMenu")]
    public class CustomMenuResource
    {
    }
}
