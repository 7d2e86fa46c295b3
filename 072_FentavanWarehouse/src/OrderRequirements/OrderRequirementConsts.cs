/*
 * Maximum lengths for OrderRequirement fields, and a default sort by ItemCode. The sort gets the
 * "OrderRequirement." prefix only when withEntityName is true.
 */
namespace Fentavan.Warehouse.OrderRequirements
{
    public static class OrderRequirementConsts
    {
        private const string DefaultSorting = "{0}ItemCode asc";

        public const int ItemCodeMaxLength = 80;

        public const int ItemNameMaxLength = 150;

        public const int MaterialNumberMaxLength = 30;

        public const int OrderIdMaxLength = 30;

        public const int SalesOrderIdMaxLength = 30;

        /// <summary>
        /// The unit code here allows 20, fewer than the 30 in UnitConsts, so a longer unit code
        /// does not fit.
        /// </summary>
        public const int UnitCodeMaxLength = 20;

        public const int UnitNameMaxLength = 150;

        public const int ItemTypeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OrderRequirement." : string.Empty);
        }
    }
}
