/*
 * Registers the edge feature toggles: when ABP collects definitions it calls Define, which adds
 * one group and four on/off features. Each one defaults to "True", the result of true.ToString(),
 * and is visible to clients. All four are added directly to the group rather than created as
 * children of "Edge", so the dotted names imply no enabling rule between them. Checks and stored
 * values refer to each feature by its exact name string.
 */
using Volo.Abp.Localization;
using Volo.Abp.Features;
using Volo.Abp.Validation.StringValues;
using Fentavan.SplitOrder.Localization;
 

namespace Fentavan.SplitOrder.Features
{
    public class EdgeFeature
    {
        public const string GroupName = "EdgeFeature";
        
    }

    public class EdgeFeatureDefinitionProvider : FeatureDefinitionProvider
    {

        public override void Define(IFeatureDefinitionContext context)
        {
            var moduleGroup = context.AddGroup(EdgeFeature.GroupName, L("Permission:Edges"));
            moduleGroup.AddFeature("Edge",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:EdgeEnable"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("Edge.EdgeProcessTemplates",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:EdgeProcessTemplates"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("Edge.EdgePrograms",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:EdgePrograms"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("Edge.EdgeGroovePrograms",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:EdgeGroovePrograms"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
        }

        /// <summary>
        /// Builds a LocalizableString bound to SplitOrderResource; the key is translated when the
        /// text is shown, not when the feature is defined.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SplitOrderResource>(name);
        }

    }
}
