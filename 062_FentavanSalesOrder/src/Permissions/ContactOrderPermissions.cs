/*
 * Holds the permission-name constants that the provider registers. Each one is built by
 * concatenation, so every name starts with GroupName; for example, ContractOrders.Delete is
 * "ContractOrder.ContractOrders.Delete". Because they are const, the strings are fixed at compile
 * time and copied into the code that uses them. A change therefore needs that code rebuilt, and a
 * renamed string is a different permission.
 */
namespace Fentavan.SalesOrder.Permissions
{
    public class ContactOrderPermissions
    {
        public const string GroupName = "ContractOrder";

        public class ContractOrders
        {
            public const string Default = GroupName + ".ContractOrders";
            public const string Own = Default + ".Own";
            public const string History = Default + ".History";
            public const string Close = Default + ".Close";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Restart = Default + ".Restart";
            public const string Retry = Default + ".Retry";
            public const string Logs = Default + ".Logs";
            public const string Preview = Default + ".Preview";
        }

        public class ContractOrderQuotes
        {
            public const string Default = GroupName + ".ContractOrderQuotes";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string CustomizeCoefficient = Default + ".CustomizeCoefficient";
            public const string Reject = Default + ".Reject";
            public const string CustomizeCompanyCoefficient = Default + ".CustomizeCompanyCoefficient";
        }
        /// <summary>
        /// Kept apart from ContractOrderQuotes, so its name is
        /// "ContractOrder.ContractOrderQuotesHistory" rather than a .History suffix on the quote
        /// name.
        /// </summary>
        public class ContractOrderQuotesHistory
        {
            public const string Default = GroupName + ".ContractOrderQuotesHistory";
        }

    }
}
