/*
 * Registers one feature group with three on/off features: one for the module as a whole, and one
 * each for data dictionaries and page configurations. Display names are localised strings from
 * DictionaryResource, built through L.
 */
using System.Collections.Generic;
using Fentavan.Dictionary.Localization;
using Fentavan.Dictionary.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.Dictionary.Features
{
    public class DictionaryFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var featureGroupDefinition = context.AddGroup(DictionaryFeature.GroupName, L("Permission:Dictionary"));

            // true.ToString() yields "True", so each toggle starts enabled until an edition or
            // tenant value overrides it.
            featureGroupDefinition.AddFeature("Dictionary", true.ToString(), L("Permission:DictionaryEnable"), valueType: new ToggleStringValueType());
            // This feature name reuses the permission constant, for example
            // "Dictionary.Basic.DataDictionaries". Features and permissions are defined
            // separately, so the same string appears in both.
            featureGroupDefinition.AddFeature(DictionaryPermissions.DataDictionaries.Default, true.ToString(), L("Permission:DataDictionaries"), valueType: new ToggleStringValueType());
            featureGroupDefinition.AddFeature(DictionaryPermissions.PageConfigurations.Default, true.ToString(), L("Permission:PageConfigurations"), valueType: new ToggleStringValueType());
        }
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<DictionaryResource>(name);
        }
    }
}
