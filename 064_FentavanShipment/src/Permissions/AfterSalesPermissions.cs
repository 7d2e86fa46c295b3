/*
 * Builds the dotted permission names for the after-sales features. Each nested class derives its
 * names from GroupName through its own Default, so every name starts with "AfterSales.<Section>".
 * The values are compile-time constants, so editing a prefix renames every permission below it at
 * once. Grants stored under the old strings would then no longer match.
 * AfterSalesPermissionsDefinitionProvider registers these names in a tree, and that tree's shape
 * is set there, not by the nesting here.
 */
namespace Fentavan.Shipment.Permissions;

public class AfterSalesPermissions
{
    /// <summary>
    /// Used only as the leading text of the names below; the definition provider registers its
    /// permission groups under other literal names.
    /// </summary>
    public const string GroupName = "AfterSales";

    public class AfterSalesSettings
    {
        /// <summary>
        /// Expands to "AfterSales.AfterSalesSettings", and Save then becomes
        /// "AfterSales.AfterSalesSettings.Save".
        /// </summary>
        public const string Default = GroupName + ".AfterSalesSettings";
        public const string Save = Default + ".Save";
    }

    public class InstallationException
    {
        public const string Default = GroupName + ".InstallationException";
        public const string Process = Default + ".Process";
        public const string Supplement = Default + ".Supplement";
        public const string NewSalesOrder = Default + ".NewSalesOrder";
        public const string Search = Default + ".Search";
    }

    public class AfterSalesOrders
    {
        public const string Default = GroupName + ".AfterSalesOrders";
        public const string Edit = Default + ".Edit";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class AfterOrderCreate
    {
        /// <summary>
        /// Every other constant in this class extends this value, e.g. Audit becomes
        /// "AfterSales.AfterOrderCreate.Audit". The provider registers each of them as a direct
        /// child of this one.
        /// </summary>
        public const string Default = GroupName + ".AfterOrderCreate";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
        public const string Edit = Default + ".Edit";
        public const string OpenRule = Default + ".OpenRule";
        public const string CreateRule = Default + ".CreateRule";
        public const string DeleteRule = Default + ".DeleteRule";
        public const string AfterOrderGenerate = Default + ".AfterOrderGenerate";
        public const string CopyMpr = Default + ".CopyMpr";

        public const string AfterOrderPrint = Default + ".AfterOrderPrint";
        public const string AfterOrderExport = Default + ".AfterOrderExport";
        public const string Search = Default + ".Search";
        public const string Append = Default + ".Append";
        public const string DeleteDetail = Default + ".DeleteDetail";
        public const string EditDetail = Default + ".EditDetail";
        public const string ShowAllAfterSalesOrders = Default + ".ShowAllAfterSalesOrders";
        public const string EditAllAfterSalesOrders = Default + ".EditAllAfterSalesOrders";
        public const string Layout = Default + ".Layout";
        public const string ChangeSecondDeliveryDate = Default + ".ChangeSecondDeliveryDate";
        public const string Audit = Default + ".Audit";
        public const string GenesisQuote = Default + ".GenesisQuote";
        public const string AfterFactoryOrderGenerate = Default + ".AfterFactoryOrderGenerate";
        public const string DistributionSolution = Default + ".DistributionSolution";
        public const string HandlerAuditCheck = Default + ".HandlerAuditCheck";
    }

    public class AfterOrderHistory
    {
        /// <summary>
        /// Several leaf names here repeat those in AfterOrderCreate, such as Search, OpenRule,
        /// Layout and ChangeSecondDeliveryDate. They stay distinct only because of this prefix:
        /// "AfterSales.AfterOrderHistory.Layout" versus "AfterSales.AfterOrderCreate.Layout".
        /// </summary>
        public const string Default = GroupName + ".AfterOrderHistory";
        public const string Rule = Default + ".Rule";
        public const string Search = Default + ".Search";
        public const string OpenRule = Default + ".OpenRule";
        public const string CreateRule = Default + ".CreateRule";
        public const string DeleteRule = Default + ".DeleteRule";
        public const string Reject = Default + ".Reject";
        public const string ShowAllAfterSalesOrders = Default + ".ShowAllAfterSalesOrders";
        public const string EditAllAfterSalesOrders = Default + ".EditAllAfterSalesOrders";
        public const string Layout = Default + ".Layout";
        public const string ChangeSecondDeliveryDate = Default + ".ChangeSecondDeliveryDate";
    }
}
