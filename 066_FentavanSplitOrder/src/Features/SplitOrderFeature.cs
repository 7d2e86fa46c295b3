/*
 * Registers the split-order feature toggles in one group named by SplitOrderFeature.GroupName. ABP
 * collects definitions from each FeatureDefinitionProvider by calling Define, and this one adds
 * thirteen on/off features. Each defaults to the string "True" (what true.ToString() yields) and
 * is marked visible to clients, so every feature starts enabled and client code can read its
 * state. Feature checks and stored values refer to a feature by its exact name string, so renaming
 * one here detaches it from existing settings and checks.
 */
using Volo.Abp.Localization;
using Volo.Abp.Features;
using Volo.Abp.Validation.StringValues;
using Fentavan.SplitOrder.Localization;
 

namespace Fentavan.SplitOrder.Features
{
    /// <summary>
    /// Holds only the group-name constant so the group can be referenced without repeating a
    /// literal string.
    /// </summary>
    public class SplitOrderFeature
    {
        public const string GroupName = "SplitOrderFeature";
        
    }

    public class SplitOrderFeatureDefinitionProvider : FeatureDefinitionProvider
    {

        /// <summary>
        /// Adds every feature straight to the group. None is created as a child of "SplitOrder", so
        /// no parent-child enabling rule links them even though the names look nested.
        /// </summary>
        public override void Define(IFeatureDefinitionContext context)
        {
            var moduleGroup = context.AddGroup(SplitOrderFeature.GroupName, L("Permission:SplitOrder"));
            moduleGroup.AddFeature("SplitOrder",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:SplitOrderEnable"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            // The "Basic" segment groups these features by name only; it has no effect on how ABP
            // stores or checks the feature.
            moduleGroup.AddFeature("SplitOrder.Basic.Factorys",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:Factorys"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.ProductionSolutionConfigs",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:ProductionSolutionConfigs"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.MatRoutings",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:MatRoutings"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.OrderQueues",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:OrderQueues"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.OrderLogs",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:OrderLogs"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.ImportOrderLogs",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:ImportOrderLogs"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.ImportOrders",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:ImportOrders"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.Basic.ImportOrderSettings",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:ImportOrderSettings"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            // Features from here on drop the "Basic" segment but are registered exactly like the
            // ones above.
            moduleGroup.AddFeature("SplitOrder.OrderAssigns",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:OrderAssigns"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.ImportXmls",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:ImportXmls"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("SplitOrder.ReportDesigns",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:ReportDesigns"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            // The last of the thirteen; another feature needs one more AddFeature call with its
            // own name and localization key.
            moduleGroup.AddFeature("SplitOrder.PackageOptimizations",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:PackageOptimizations"),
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
