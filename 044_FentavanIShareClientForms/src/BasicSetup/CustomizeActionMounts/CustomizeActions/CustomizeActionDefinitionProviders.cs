/*
 * Builds the customize-action permission tree from eight parent entries. Each parent is keyed by a
 * Default constant from CustomizeActionMount and has one or two child entries under it. Define
 * adds each parent through the context and then chains AddChild onto the definition that Add
 * returns. Every display name is looked up through the injected localization configuration when
 * the tree is defined, so the labels come from the localization resources rather than from the key
 * strings.
 */
using Fentavan.IShare.Client.Core.CustomizeActions;
using Fentavan.iShare.Client.Core.Localizations;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.CustomizeActions
{
    public class CustomizeActionDefinitionProviders : CustomizeActionProvider
    {
        /// <summary>
        /// The indexer turns a resource key into the localized text that becomes each definition's
        /// name.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        public CustomizeActionDefinitionProviders(ILocalizationConfiguration l)
        {
            L = l;
        }

        public override void Define(ICustomizeActionDefinitionContext context)
        {
            // Child labels such as Check or Audit are reused across groups. Only the parent entry
            // above a child tells these children apart in the tree.
            context.Add(CustomizeActionMount.OrderAudit.Default, L["SplitOrder::Permission:OrderAudit"])
                .AddChild(CustomizeActionMount.OrderAudit.Check, L["SplitOrder::Permission:Check"]);
            context.Add(CustomizeActionMount.MyOrders.Default, L["SplitOrder::Permission:MyOrders"])
                .AddChild(CustomizeActionMount.MyOrders.Check, L["SplitOrder::Permission:Check"]);
            context.Add(CustomizeActionMount.MyQuoteAudits.Default, L["SplitOrder::Permission:MyQuoteAudits"])
                .AddChild(CustomizeActionMount.MyQuoteAudits.QuoteDataAudit, L["SplitOrder::Permission:QuoteDataAudit"]);
            context.Add(CustomizeActionMount.DeliveryAppointments.Default, L["Shipment::Permission:DeliveryAppointments"])
                .AddChild(CustomizeActionMount.DeliveryAppointments.Audit, L["Shipment::Permission:Audit"]);
            context.Add(CustomizeActionMount.DeliveryPlans.Default, L["Shipment::Permission:DeliveryPlans"])
                .AddChild(CustomizeActionMount.DeliveryPlans.Audit, L["Shipment::Permission:Audit"]);
            context.Add(CustomizeActionMount.AfterOrderCreate.Default, L["Shipment::Permission:AfterOrderCreate"])
                .AddChild(CustomizeActionMount.AfterOrderCreate.Audit, L["Shipment::Permission:Audit"]);
            // The order pool definition is kept in a variable because it gets two children, Edit
            // and CreateProductionSolution. The other parents have one child each and use a single
            // chained call.
            var orderPoolDefinitions = context.Add(CustomizeActionMount.OrderPools.Default, L["ProductionScheduling::Permission:OrderPools"]);
            orderPoolDefinitions.AddChild(CustomizeActionMount.OrderPools.Edit, L["ProductionScheduling::Permission:Edit"]);
            orderPoolDefinitions.AddChild(CustomizeActionMount.OrderPools.CreateProductionSolution, L["ProductionScheduling::Permission:Create"]);
            context.Add(CustomizeActionMount.MaterialCalculations.Default, L["SplitOrder::Permission:MaterialCalculations"])
                .AddChild(CustomizeActionMount.MaterialCalculations.Export, L["SplitOrder::Permission:Export"]);
        }
    }
}
