/*
 * Holds the OrderId length limit and builds the default ordering text, OrderId ascending, prefixed
 * with "IXCheckResult." when withEntityName is true.
 */
namespace Fentavan.SplitOrder.IXCheckResults
{
    public static class IXCheckResultConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "IXCheckResult." : string.Empty);
        }
    }
}
