/*
 * Registers the audit-order feature toggles: ABP calls Define on each FeatureDefinitionProvider
 * while building feature definitions, and this one adds one group with five on/off features. Every
 * feature defaults to the string "True", so each is on until a different value is set, and all are
 * readable by clients. The dotted names are only strings, and the features are added flat to the
 * group rather than as children. Turning off "AuditOrder" therefore does not by itself turn off
 * the others.
 */
using Volo.Abp.Localization;
using Volo.Abp.Features;
using Volo.Abp.Validation.StringValues;
using Fentavan.SplitOrder.Localization;
 

namespace Fentavan.SplitOrder.Features
{
    public class AuditOrderFeature
    {
        public const string GroupName = "AuditOrderFeature";
        
    }

    public class AuditOrderFeatureDefinitionProvider : FeatureDefinitionProvider
    {

        public override void Define(IFeatureDefinitionContext context)
        {
            var moduleGroup = context.AddGroup(AuditOrderFeature.GroupName, L("Permission:AuditOrders"));
            moduleGroup.AddFeature("AuditOrder",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:AuditOrderEnable"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("AuditOrder.OrderAuditingSettings",
               defaultValue: true.ToString(),
               displayName: L("Permission:OrderAuditingSettings"),
               valueType: new ToggleStringValueType(),
               isVisibleToClients: true);
            moduleGroup.AddFeature("AuditOrder.AuditOrders",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:OrderAudit"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
            moduleGroup.AddFeature("AuditOrder.Basic.MyOrders",
                           defaultValue: true.ToString(),
                           displayName: L("Permission:MyOrders"),
                           valueType: new ToggleStringValueType(),
                           isVisibleToClients: true);
            moduleGroup.AddFeature("AuditOrder.AuditOrderDialog",
                            defaultValue: true.ToString(),
                            displayName: L("Permission:AuditOrderDialog"),
                            valueType: new ToggleStringValueType(),
                            isVisibleToClients: true);
        }

        /// <summary>
        /// Wraps a key as a LocalizableString against SplitOrderResource, so the text is looked up
        /// in the current culture when displayed rather than here.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SplitOrderResource>(name);
        }

    }
}
