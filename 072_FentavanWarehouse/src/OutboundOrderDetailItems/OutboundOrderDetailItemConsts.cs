/*
 * Maximum lengths for OutboundOrderDetailItem fields, and a default sort by Cnt. Passing true
 * gives "OutboundOrderDetailItem.Cnt asc", and false gives "Cnt asc".
 */
namespace Fentavan.Warehouse.OutboundOrderDetailItems
{
    public static class OutboundOrderDetailItemConsts
    {
        private const string DefaultSorting = "{0}Cnt asc";

        public const int CodeMaxLength = 80;

        public const int NameMaxLength = 150;

        public const int OutboundOrderNumMaxLength = 100;

        public const int PlanNoMaxLength = 30;

        public const int SpecificationsMaxLength = 150;

        public const int UnitMaxLength = 100;

        /// <summary>
        /// WHName is capped at 20, the shortest bound in this class.
        /// </summary>
        public const int WHNameMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OutboundOrderDetailItem." : string.Empty);
        }
    }
}
