/*
 * Empty marker type that names the "Dictionary" localization resource.
 */
using Volo.Abp.Localization;

namespace Fentavan.Dictionary.Localization
{
    [LocalizationResourceName("Dictionary")]
    public class DictionaryResource
    {
    }
}
