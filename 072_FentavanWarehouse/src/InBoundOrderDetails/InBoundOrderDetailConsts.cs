/*
 * Maximum lengths for inbound-order detail fields, and a default sort on InBoundOrderNo. The sort
 * gets the "InBoundOrderDetail." prefix only when withEntityName is true.
 */
namespace Fentavan.Warehouse.InBoundOrderDetails
{
    public static class InBoundOrderDetailConsts
    {
        private const string DefaultSorting = "{0}InBoundOrderNo asc";

        /// <summary>
        /// This is 30, as in InBoundOrderConsts, so the same order number fits both classes.
        /// </summary>
        public const int InBoundOrderNoMaxLength = 30;

        public const int PONumberMaxLength = 30;

        public const int ItemCodeMaxLength = 100;

        public const int ItemNameMaxLength = 150;

        public const int SpecificationsMaxLength = 150;

        public const int UnitMaxLength = 20;
        public const int SerialNumberMaxLength = 10;
        public const int ErrorMsgMaxLength = 150;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "InBoundOrderDetail." : string.Empty);
        }
    }
}
