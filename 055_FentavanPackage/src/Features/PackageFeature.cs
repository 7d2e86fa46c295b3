/*
 * Holds the group name under which the package feature toggles are registered.
 */
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Fentavan.Package.Localization;

namespace Fentavan.Package.Features
{
    public class PackageFeature
    {
        public const string GroupName = "PackageFeature";
    }
}
