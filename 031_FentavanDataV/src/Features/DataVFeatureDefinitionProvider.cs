/*
 * Registers one feature group with six boolean toggle features, each on by default because its
 * default value is true.ToString(), which is "True". Display names go through L against
 * DataVResource and reuse the "Permission:" keys that the permission provider also uses for its
 * labels. ABP calls Define while it builds the feature definitions.
 */
using Fentavan.DataV.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.DataV.Features
{
    public class DataVFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var dataVGroup = context.AddGroup(DataVFeature.GroupName, L("Permission:DataV"));
            // Feature names are plain strings whose text repeats permission keys such as
            // "DataV.Screens", but nothing here ties a feature to a permission.
            dataVGroup.AddFeature($"DataV", true.ToString(), L("Permission:DataVEnable"), valueType: new ToggleStringValueType());
            dataVGroup.AddFeature($"DataV.DataSources", true.ToString(), L("Permission:DataSources"), valueType: new ToggleStringValueType());
            dataVGroup.AddFeature($"DataV.DatabaseSettings", true.ToString(), L("Permission:DatabaseSettings"), valueType: new ToggleStringValueType());
            dataVGroup.AddFeature($"DataV.Projects", true.ToString(), L("Permission:Projects"), valueType: new ToggleStringValueType());
            dataVGroup.AddFeature($"DataV.Screens", true.ToString(), L("Permission:Screens"), valueType: new ToggleStringValueType());
            dataVGroup.AddFeature($"DataV.DataSourceCategories", true.ToString(), L("Permission:DataSourceCategories"), valueType: new ToggleStringValueType());
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<DataVResource>(name);
        }
    }
}
