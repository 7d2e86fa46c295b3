/*
 * Registers the basic-setup feature flags with ABP. When features are defined, the framework calls
 * Define, which adds one group and four on/off features, each enabled by default. Display names
 * come from localization keys resolved against BasicSetupResource.
 */
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;
using Fentavan.BasicSetup.Localization;

namespace Fentavan.BasicSetup.Features
{
    public class BasicSetupFeature
    {
        public const string GroupName = "BasicSetupFeature";
    }

    public class BasicSetupFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var group = context.AddGroup(
                BasicSetupFeature.GroupName,
                L("Permission:BasicSetup")
            );
            // true.ToString() gives "True", the string form a ToggleStringValueType holds, so the
            // feature reads as on wherever no other value is set.
            group.AddFeature(
               "BasicSetup",
               defaultValue: true.ToString(),
               displayName: L("Permission:BasicSetupEnable"),
               valueType: new ToggleStringValueType()
            );

            // Added to the group directly rather than as a child of "BasicSetup", so it keeps its
            // own value. Its name is the same text as BasicSetupPermissions.Calendars.Default.
            group.AddFeature(
               "BasicSetup.Calendars",
               defaultValue: true.ToString(),
               displayName: L("Permission:Calendars"),
               valueType: new ToggleStringValueType()
            );
            group.AddFeature(
               "BasicSetup.CodeRules",
               defaultValue: true.ToString(),
               displayName: L("Permission:CodeRules"),
               valueType: new ToggleStringValueType()
            );

            group.AddFeature(
               "BasicSetup.RuleEngines",
               defaultValue: true.ToString(),
               displayName: L("Permission:RuleEngines"),
               valueType: new ToggleStringValueType()
            );

        }

        /// <summary>
        /// Wraps a key as a LocalizableString bound to BasicSetupResource. The text is looked up
        /// when it is displayed, not here.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<BasicSetupResource>(name);
        }
    }
}
