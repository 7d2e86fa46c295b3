/*
 * Plan number and order id limits of 100 characters each for metal batch details, with PlanNo
 * ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchDetailMetals
{
    public static class ProductionBatchDetailMetalConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int OrderIdMaxLength = 100;

        /// <summary>
        /// True gives "ProductionBatchDetailMetal.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductionBatchDetailMetal." : string.Empty);
        }
    }
}
