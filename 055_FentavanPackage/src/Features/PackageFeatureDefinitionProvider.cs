/*
 * Registers the package module's feature toggles with the ABP feature system. It adds one group
 * named by PackageFeature.GroupName with three boolean features, each on by default. Display names
 * are localizable strings that L binds to PackageResource.
 */
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;
using Fentavan.Package.Localization;

namespace Fentavan.Package.Features
{
    public class PackageFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var packageFeature = context.AddGroup(
                PackageFeature.GroupName, L("Permission:Packages")
            );
            
            // All three features are added straight to the group as siblings, and none is created
            // as a child of another.
            packageFeature.AddFeature(
                "Package",
                defaultValue: true.ToString(),
                displayName: L("Permission:PackagesEnable"),
                valueType: new ToggleStringValueType()
            );
            
            // 基础数据
            packageFeature.AddFeature(
                "Package.Basic.Packages",
                defaultValue: true.ToString(),
                displayName: L("Permission:Packages"),
                valueType: new ToggleStringValueType()
            );
            
            packageFeature.AddFeature(
                "Package.Basic.PackageRules",
                defaultValue: true.ToString(),
                displayName: L("Permission:PackageRules"),
                valueType: new ToggleStringValueType()
            );
        }

        /// <summary>
        /// Wraps a resource key in a LocalizableString tied to PackageResource, so the text is
        /// looked up at display time rather than here.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<PackageResource>(name);
        }
    }
}
