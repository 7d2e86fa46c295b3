/*
 * IP address and plan number limits for big board results, with a default sort on IpAddress
 * ascending that can be entity-qualified.
 */
namespace Fentavan.Optimization.EngineOptimizationBigBoardResults
{
    public static class EngineOptimizationBigBoardResultConsts
    {
        private const string DefaultSorting = "{0}IpAddress asc";

        public const int IpAddressMaxLength = 30;
        public const int PlanNoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineOptimizationBigBoardResult." : string.Empty);
        }
    }
}
