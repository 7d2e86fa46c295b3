/*
 * Marker type that names the "Package" localization resource for ABP text lookup.
 */
using Volo.Abp.Localization;

namespace Fentavan.Package.Localization
{
    [LocalizationResourceName("Package")]
    public class PackageResource
    {
    }
}
