/*
 * Limits the order type name to 50, the description to 150 and the suffix to 20 characters; the
 * default order is OrderTypeName ascending, optionally prefixed with "OrderType.".
 */
namespace Fentavan.SalesOrder.OrderTypes
{
    public static class OrderTypeConsts
    {
        private const string DefaultSorting = "{0}OrderTypeName asc";
        public const int OrderTypeNameMaxLength = 50;
        public const int OrderTypeDescriptionMaxLength = 150;
        public const int OrderSuffixMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OrderType." : string.Empty);
        }
    }
}
