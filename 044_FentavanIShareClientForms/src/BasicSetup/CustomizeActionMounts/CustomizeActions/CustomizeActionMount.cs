/*
 * Holds the string keys for the customize-action permissions, with one nested class per feature
 * group. Each group has a Default key, and its child keys append a dotted suffix to it, so every
 * child sits under its parent's prefix. For example, DeliveryPlans.Audit evaluates to
 * "Shipment.DeliveryPlans.Audit". Because the values are const, they are fixed at compile time and
 * can be used wherever a constant expression is required.
 */
namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.CustomizeActions
{
    public class CustomizeActionMount
    {
        public class OrderAudit
        {
            public const string Default = "AuditOrder.Basic.OrderAudit";
            public const string Check = Default + ".Check";
        }

        public class MyOrders
        {
            public const string Default = "AuditOrder.Basic.MyOrders";
            public const string Check = Default + ".Check";
        }

        public class MyQuoteAudits
        {
            public const string Default = "QuoteType.MyQuoteAudits";
            public const string QuoteDataAudit = Default + ".QuoteDataAudit";
        }

        public class DeliveryAppointments
        {
            public const string Default = "Shipment.DeliveryAppointments";
            public const string Audit = Default + ".Audit";
        }

        public class DeliveryPlans
        {
            public const string Default = "Shipment.DeliveryPlans";
            public const string Audit = Default + ".Audit";
        }

        public class AfterOrderCreate
        {
            public const string Default = "AfterSales.AfterOrderCreate";
            public const string Audit = Default + ".Audit";
        }

        public class OrderPools
        {
            /// <summary>
            /// Both child keys are built from this value, so changing Default also changes Edit and
            /// CreateProductionSolution.
            /// </summary>
            public const string Default = "ProductionScheduling.Basic.OrderPool";
            public const string Edit = Default + ".Edit";
            public const string CreateProductionSolution = Default + ".CreateProductionSolution";
        }

        public class MaterialCalculations
        {
            public const string Default = "MaterialCalculation.MaterialCalculations";
            public const string Export = Default + ".Export";
        }
    }
}
