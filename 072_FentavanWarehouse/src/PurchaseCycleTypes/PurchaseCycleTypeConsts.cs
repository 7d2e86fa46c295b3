/*
 * Maximum lengths for PurchaseCycleType fields and a default sort by Cycles. The sort is
 * "PurchaseCycleType.Cycles asc" with the entity name and "Cycles asc" without it.
 */
namespace Fentavan.Warehouse.PurchaseCycleTypes
{
    public static class PurchaseCycleTypeConsts
    {
        private const string DefaultSorting = "{0}Cycles asc";

        public const int OrderTypeMaxLength = 50;

        public const int PurchaseCycleCodeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PurchaseCycleType." : string.Empty);
        }
    }
}
