/*
 * Holds the OrderId limit and five CheckSum limits of 50 characters each, and builds the default
 * ordering text, OrderId ascending.
 */
namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public static class ItemDetailExtendConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int CheckSum1MaxLength = 50;
        public const int CheckSum2MaxLength = 50;
        public const int CheckSum3MaxLength = 50;
        public const int CheckSum4MaxLength = 50;
        public const int CheckSum5MaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields "ItemDetailExtend.OrderId asc"; passing false yields "OrderId
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailExtend." : string.Empty);
        }
    }
}
