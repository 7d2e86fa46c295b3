/*
 * Material code and plan number limits for picture results, with a BigBoardM2 ascending default
 * sort that takes the entity prefix when asked.
 */
namespace Fentavan.Optimization.EngineOptimizationPictureResults
{
    public static class EngineOptimizationPictureResultConsts
    {
        private const string DefaultSorting = "{0}BigBoardM2 asc";

        public const int MatCodeMaxLength = 250;
        public const int PlanNoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineOptimizationPictureResult." : string.Empty);
        }
    }
}
