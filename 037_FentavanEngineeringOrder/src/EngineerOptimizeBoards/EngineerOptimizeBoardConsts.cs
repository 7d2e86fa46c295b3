/*
 * Defines the length caps for EngineerOptimizeBoard string fields and a default sort by BatchIndex
 * ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
    public static class EngineerOptimizeBoardConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        public const int BoardsMaterialCodeMaxLength = 200;
        public const int InformationMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int ParameterMaxLength = 200;
        /// <summary>
        /// PlanNo is capped at 30 here, while the other EngineerOptimize classes allow 40.
        /// </summary>
        public const int PlanNoMaxLength = 30;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// With withEntityName true this returns "EngineerOptimizeBoard.BatchIndex asc"; with false
        /// it returns "BatchIndex asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeBoard." : string.Empty);
        }
    }
}
