/*
 * Supplies abnormal parts with a default ordering by Handler and length limits of 256 for Handler
 * and 20 for Code.
 */
namespace Fentavan.StandardOrder.StandardOrderAbnormalParts
{
    public static class StandardOrderAbnormalPartConsts
    {
        private const string DefaultSorting = "{0}Handler asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderAbnormalPart." : string.Empty);
        }

        public const int HandlerMaxLength = 256;
        public const int CodeMaxLength = 20;
    }
}
