/*
 * Defines the length caps for EngineerOptimizePart string fields and a default sort by BatchIndex
 * ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public static class EngineerOptimizePartConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        public const int EdgeBandingMaxLength = 200;
        public const int MatgridMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int PartDescriptionMaxLength = 200;
        public const int PlanNoMaxLength = 40;
        public const int ProductionQtysMaxLength = 200;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// The prefix ends in a dot, so true yields "EngineerOptimizePart.BatchIndex asc" and false
        /// leaves "BatchIndex asc" with no leading dot.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizePart." : string.Empty);
        }
    }
}
