/*
 * Registers the module's ABP features. ABP calls Define when it collects feature definitions, and
 * Define adds one group and a set of on/off features to it. Every feature defaults to enabled and
 * uses a toggle value type. Every display name is a localization key that L resolves against
 * ProductionSchedulingResource.
 */
using Fentavan.ProductionScheduling.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Fentavan.ProductionScheduling.Features
{
    /// <summary>
    /// 产线下单系统功能定义
    /// </summary>
    public class ProductionSchedulingFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            // The group name is a literal with the same text as
            // ProductionSchedulingFeature.GroupName.
            var group = context.AddGroup("ProductionSchedulingFeature", L("Permission:ProductionScheduling"));

            // true.ToString() yields "True", the string form a toggle holds, so each feature
            // starts switched on wherever no other value is stored.
            group.AddFeature("ProductionScheduling", defaultValue: true.ToString(),displayName:L("Permission:ProductionSchedulingEnable"), valueType: new ToggleStringValueType { });

            // Every feature is added directly to the group as a sibling rather than as a child of
            // ProductionScheduling, so these definitions set up no parent-child link between them.
            group.AddFeature("ProductionScheduling.Basic.WorkGroups", defaultValue: true.ToString(), displayName: L("Permission:WorkGroups"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.Operations", defaultValue: true.ToString(), displayName: L("Permission:Operations"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.Machines", defaultValue: true.ToString(), displayName: L("Permission:Machines"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.ProductionSolutions", defaultValue: true.ToString(), displayName: L("Permission:ProductionSolutions"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.ProductionSchedulingPlans", defaultValue: true.ToString(), displayName: L("Permission:ProductionSchedulingPlans"), valueType: new ToggleStringValueType { });

            group.AddFeature("ProductionScheduling.Basic.OrderPool", defaultValue: true.ToString(), displayName: L("Permission:OrderPools"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.ProductionBatchs", defaultValue: true.ToString(), displayName: L("Permission:ProductionBatchs"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.WorkOrders", defaultValue: true.ToString(), displayName: L("Permission:WorkOrders"), valueType: new ToggleStringValueType { });
            group.AddFeature("ProductionScheduling.Basic.OptimizeQueues", defaultValue: true.ToString(), displayName: L("Permission:OptimizeQueues"), valueType: new ToggleStringValueType { });

            group.AddFeature("ProductionScheduling.Basic.OptimizeSettings", defaultValue: true.ToString(), displayName: L("Permission:OptimizeSettings"), valueType: new ToggleStringValueType { });

            // Personnel.Employees uses a different name prefix but still belongs to this group.
            group.AddFeature("Personnel.Employees", defaultValue: true.ToString(), displayName: L("Permission:Employees"), valueType: new ToggleStringValueType { });

            group.AddFeature("ProductionScheduling.MachineMonitors", defaultValue: true.ToString(), displayName: L("Permission:MachineMonitors"), valueType: new ToggleStringValueType { });
            
        }

        /// <summary>
        /// Wraps a key as a LocalizableString, which is translated when it is displayed rather than
        /// when it is defined, using the module's resource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionSchedulingResource>(name);
        }
    }
}
