/*
 * Keeps the length limits for the solution-order fields and a default ascending sort on
 * CompleteBatchDateTime, with an optional entity prefix.
 */
namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    /// <summary>
    /// 生产方案可生产部门信息ProductionSolutionOrder
    /// </summary>
    public static class CatalogProductionSolutionOrderConsts
    {
        private const string DefaultSorting = "{0}CompleteBatchDateTime asc";
        /// <summary>
        /// The factory code and Single fields allow 20. The solution config code allows 40, and
        /// WSCode allows 50.
        /// </summary>
        public const int FactoryCodeMaxLength = 20;
        public const int OrderNameMaxLength = 30;
        public const int SingleMaxLength = 20;
        public const int SolutionConfigCodeMaxLength = 40;
        /// <summary>
        /// The five solution-order colour slots each allow 80, the same value used for the colour
        /// fields in CatalogProductOrderExtendConsts.
        /// </summary>
        public const int SolutionOrderColour1MaxLength = 80;
        public const int SolutionOrderColour2MaxLength = 80;
        public const int SolutionOrderColour3MaxLength = 80;
        public const int SolutionOrderColour4MaxLength = 80;
        public const int SolutionOrderColour5MaxLength = 80;
        public const int WSCodeMaxLength = 50;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductionSolutionOrder.CompleteBatchDateTime asc"; false yields
            // "CompleteBatchDateTime asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductionSolutionOrder." : string.Empty);
        }
    }
}
