/*
 * Length limits for optimised board records, covering plan, Wono, material code, information and
 * parameter text, with PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public static class OptimizeBoardConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int BoardsMaterialCodeMaxLength = 200;
        public const int InformationMaxLength = 200;
        public const int ParameterMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;

        /// <summary>
        /// True gives "OptimizeBoard.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeBoard." : string.Empty);
        }
    }
}
